/*
 * Four IComparer classes compare pairs of values: as case-insensitive text, word by word as names,
 * as numbers, or as dates. Every constructor reads the culture from the DefaultCulture value under
 * HKLM\SOFTWARE\TaldaTor\ValidationCOM. The alpha, numeric and date comparers can also validate a
 * sequence. Given a SortDirection, they throw OrderException when a pair is out of that order.
 * Given a positive maxGap, they throw GapException when the pair is too far apart. Error messages
 * come from resource strings, and DateComparer uses a different resource base name from the
 * others.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;

namespace KeyingToolUtilities
{
    /// <summary>
    /// Summary description for AlphaComparer.
    /// </summary>
    internal class AlphaComparer : IComparer
    {
        /// <summary>
        /// Culture comes from HKLM\SOFTWARE\TaldaTor\ValidationCOM, value DefaultCulture.
        /// OpenSubKey returns null for a missing key, so a missing key or value throws
        /// NullReferenceException here. An unknown culture name throws from CultureInfo.
        /// </summary>
        public AlphaComparer()
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();
            m_formatProvider = new CultureInfo(m_sCulture);
        }

        /// <summary>
        /// A maxGap of 0 or less disables the gap check. SortDirection.None disables the order
        /// check.
        /// </summary>
        public AlphaComparer(int maxGap, SortDirection direction)
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();
            m_formatProvider = new CultureInfo(m_sCulture);

            m_maxGap = maxGap;
            m_direction = direction;
        }

        /// <summary>
        /// Compares case-insensitively in the configured culture. An OrderException means x sorts
        /// after y when Ascending, or before y when Descending. A GapException means the comparer
        /// result is further from 0 than maxGap, as the numeric and date comparers measure theirs.
        /// </summary>
        public int Compare(object x, object y)
        {
            // A new CaseInsensitiveComparer is built on each call, using the culture read in the
            // constructor.
            int result = new CaseInsensitiveComparer(m_formatProvider).Compare(x, y);

            if ((result < 0) && (m_direction == SortDirection.Descending))
                throw new OrderException(m_Rm.GetString("OutOfOrder"));

            if ((result > 0) && (m_direction == SortDirection.Ascending))
                throw new OrderException(m_Rm.GetString("OutOfOrder"));

            if ((m_maxGap > 0) && (Math.Abs(result) > m_maxGap))
                throw new GapException(m_Rm.GetString("Gap"));

            return result;
        }
        
        #region Fields
        private string m_sCulture = "en-US";
        #endregion

        #region Fields

        // Specifies the culture, case, and numeric format.
        private CultureInfo m_formatProvider;
        private int m_maxGap;
        /// <summary>
        /// None is kept by the parameterless constructor, so that instance never throws
        /// OrderException or GapException.
        /// </summary>
        private SortDirection m_direction = SortDirection.None;
        private ResourceManager m_Rm = new ResourceManager("ValidationCom.Strings" , Assembly.GetCallingAssembly() ); 

        #endregion
    }

    /// <summary>
    /// Compares names word by word in the configured culture. It performs no order or gap
    /// validation.
    /// </summary>
    internal class NameComparer : System.Collections.IComparer
    {
        #region Fields

        // Specifies the culture, case, and numeric format.
        private ResourceManager m_Rm = new ResourceManager("ValidationCom.Strings", Assembly.GetCallingAssembly());
        private string m_sCulture = "en-US";
        private CultureInfo m_formatProvider;
 
        #endregion

        #region Methods

        public NameComparer()
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();

            m_formatProvider = new CultureInfo(m_sCulture);
        }

        public int Compare(object x, object y)
        {
            // A non-string argument throws InvalidCastException here. A null passes the cast, but
            // Regex.Replace then throws ArgumentNullException.
            string xs = (string)x;
            string ys = (string)y;
            // The pattern removes every character that is neither a word character nor whitespace.
            // Example: "O'Brien, J." becomes "OBrien J".
            xs = Regex.Replace(xs, @"[^\w\s]*", "");
            ys = Regex.Replace(ys, @"[^\w\s]*", "");
            // Runs of two or more whitespace characters collapse to one space, so Split(' ')
            // yields no empty words between names. Example: "Smith   John" becomes "Smith John",
            // giving ["Smith","John"].
            xs = Regex.Replace(xs, @"\s{2,}", " ");
            ys = Regex.Replace(ys, @"\s{2,}", " ");

            string[] xsplit = xs.Split(' ');
            string[] ysplit = ys.Split(' ');
            int iret = 0;
            int i = 0;
            // Word i of x is compared with word i of y, using "" when y has fewer words, and the
            // loop stops at the first difference. Example: "Ann Lee" vs "Ann" compares "Lee" with
            // "" and returns a positive value. "Ann" vs "Ann Lee" returns 0, because only x's
            // words are walked.
            foreach (string s in xsplit)
            {
                string t = "";
                if (ysplit.Length >= i + 1)
                {
                    t = ysplit[i];
                }
                iret = new CaseInsensitiveComparer(m_formatProvider).Compare(s, t);

                if (iret != 0)
                {
                    break;
                }
                i++;
            }

            return iret;
        }

        #endregion

    }

    /// <summary>
    /// Summary description for NumericComparer.
    /// </summary>
    internal class NumericComparer : IComparer
    {
        public NumericComparer()
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();
            m_formatProvider = new CultureInfo(m_sCulture);
        }

        public NumericComparer(int maxGap, SortDirection direction)
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();

            m_formatProvider = new CultureInfo(m_sCulture);

            m_maxGap = maxGap;
            m_direction = direction;
        }



        /// <summary>
        /// Both values are converted with the configured culture; in de-DE, for example, "1,5"
        /// becomes 1.5. A null argument converts to 0. Equal values return 0.
        /// </summary>
        public int Compare(object x, object y)
        {
            int intReturn = 0;

            try
            {
                double oldVal = Convert.ToDouble(x, m_formatProvider);
                double newVal = Convert.ToDouble(y, m_formatProvider);
                if (oldVal < newVal)
                {
                    if (m_direction == SortDirection.Descending)
                        throw new OrderException(m_Rm.GetString("OutOfOrder"));
                    intReturn = -1;
                }
                else if (oldVal > newVal)
                {
                    if (m_direction == SortDirection.Ascending)
                        throw new OrderException(m_Rm.GetString("OutOfOrder"));
                    intReturn = 1;
                }


                // The gap is the absolute numeric difference, checked after the order check, so an
                // out-of-order pair reports OrderException first. Example: 10 and 25 with maxGap
                // 10 give diff 15, which throws GapException.
                double diff = Math.Abs(oldVal - newVal);

                if ((m_maxGap > 0) && (diff > m_maxGap))
                    throw new GapException( m_Rm.GetString("Gap") );

            }
            catch (FormatException e)
            {
               throw new ArgumentException( m_Rm.GetString("CantConvertParam"), e );
            }
            catch (InvalidCastException e)
            {
                throw new ArgumentException( m_Rm.GetString("CantConvertParam"), e );
            }

            return intReturn;
        }

        #region Fields

        // Specifies the culture, case, and numeric format.
        private CultureInfo m_formatProvider;
        private int m_maxGap;
        private SortDirection m_direction = SortDirection.None;
        private ResourceManager m_Rm = new ResourceManager("ValidationCom.Strings", Assembly.GetCallingAssembly());
        private string m_sCulture = "en-US";


        #endregion
    }


    internal class DateComparer : IComparer
    {
        #region Fields

        // Specifies the culture, case, and numeric format.
        private CultureInfo m_formatProvider;
        private int m_maxGap;
        private SortDirection m_direction = SortDirection.None;
        private ResourceManager m_Rm = new ResourceManager("Validator.Strings", Assembly.GetCallingAssembly());
        private string m_sCulture = "en-US";


        #endregion

    
        public DateComparer()
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();

            m_formatProvider = new CultureInfo(m_sCulture);
        }

        public DateComparer(int maxGap, SortDirection direction)
        {
            RegistryKey key = Registry.LocalMachine;

            key = key.OpenSubKey("SOFTWARE");
            key = key.OpenSubKey("TaldaTor");
            key = key.OpenSubKey("ValidationCOM");

            m_sCulture = key.GetValue("DefaultCulture").ToString();

            m_formatProvider = new CultureInfo(m_sCulture);

            m_maxGap = maxGap;
            m_direction = direction;
        }

        /// <summary>
        /// Both arguments must be strings; any other type becomes an ArgumentException through the
        /// InvalidCastException catch. A null string makes DateTime.Parse throw
        /// ArgumentNullException, which is not caught here.
        /// </summary>
        public int Compare(object x, object y)
        {
            int intReturn = 0;

            try
            {
                System.DateTime oldVal = System.DateTime.Parse((string)x, m_formatProvider);
                System.DateTime newVal = System.DateTime.Parse((string)y, m_formatProvider);
                if (oldVal < newVal)
                {
                    if (m_direction == SortDirection.Descending)
                        throw new OrderException(m_Rm.GetString("OutOfOrder"));
                    intReturn = -1;
                }
                else if (oldVal > newVal)
                {
                    if (m_direction == SortDirection.Ascending)
                        throw new OrderException(m_Rm.GetString("OutOfOrder"));
                    intReturn = 1;
                }

                // The gap counts calendar years only and ignores month and day. Example:
                // 2019-12-31 vs 2020-01-01 is a gap of 1. 1990 vs 2005 with maxGap 10 is 15, which
                // throws GapException.
                int oldInt = oldVal.Year;
                int newInt = newVal.Year;

                double diff = Math.Abs(oldInt - newInt);

                if ((m_maxGap > 0) && (diff > m_maxGap))
                    throw new GapException(m_Rm.GetString("Gap"));

            }
            catch (FormatException e)
            {
                throw new ArgumentException(m_Rm.GetString("CantConvertParam"), e);
            }
            catch (InvalidCastException e)
            {
                throw new ArgumentException(m_Rm.GetString("CantConvertParam"), e);
            }

            return intReturn;
        }

    }
}
