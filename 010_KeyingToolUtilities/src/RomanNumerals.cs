/*
 * Converts between integers and Roman numerals, with the private Numeral enum as the table of
 * symbols and subtractive pairs: parsing looks up member names, and formatting works greedily from
 * the largest value down.
 */
using System;

namespace KeyingToolUtilities
{
    public static class RomanNumerals
    {
        /// <summary>
        /// The numeral values, with the subtractive pairs, in ascending order. None (0) sits at
        /// index 0, which ConvertToRomanNumeral's loop stops before.
        /// </summary>
        private enum Numeral
        {
            None = 0, I = 1, IV = 4, V = 5, IX = 9, X = 10, XL = 40, L = 50,
            XC = 90, C = 100, CD = 400, D = 500, CM = 900, M = 1000
        }

        public static int ParseRomanNumeral(string numeral)
        {
            numeral = numeral.ToUpper();
            char[] charArray = numeral.ToCharArray();
            int[] values = new int[numeral.Length];
            int number = 0;
            bool skipSubTraction = false;

            for (int i = (numeral.Length - 1); i >= 0; i--)
            {
                if (skipSubTraction)
                {
                    skipSubTraction = false;
                    continue;
                }

                values[i] = (int)Enum.Parse(typeof(Numeral), charArray[i].ToString());

                if (values[i] % 5 == 0 && i > 0)
                {
                    string subTractionChar = charArray[i - 1].ToString() + charArray[i].ToString();
                    try
                    {
                        values[i] = (int)Enum.Parse(typeof (Numeral), subTractionChar);
                        skipSubTraction = true;
                    }
                    catch (ArgumentException)
                    { // do nothing - cannot be subtracted
                    }
                }
            }

            for (int i = 0; i < numeral.Length; i++)
            {
                number += values[i];
            }
            return number;
        }

        public static string ConvertToRomanNumeral(int num)
        {
            string romanNumeral = "";

            // Exact member values return their name directly, so 4 gives "IV".
            romanNumeral = Enum.GetName(typeof(Numeral), num);

            if (romanNumeral == null)
            {
                string[] nums = Enum.GetNames(typeof(Numeral));
                int[] vals = (int[]) Enum.GetValues(typeof(Numeral));

                // Names and values both come in ascending value order, so index i pairs them.
                // 1994: M leaves 994, CM leaves 94, XC leaves 4, IV leaves 0, giving "MCMXCIV".
                for (int i = nums.Length - 1; i > 0; i--)
                {
                    int times = num / vals[i];
                    num -= times * vals[i];

                    for (int j = 0; j < times; j++)
                    {
                        romanNumeral += nums[i];
                    }
                }
            }
            return romanNumeral;
        }
    }
}
