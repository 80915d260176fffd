/*
 * Collects the results of one QC audit in dictionaries keyed by field name, together with the raw
 * attribute pairs in Attribs and the pass, count and type values. The dictionary properties have
 * only getters, so callers fill and read the same instances in place. Sysop, Station, ElapsedTime,
 * PausedTime and DateTime are worked out from Attribs on every read, so Attribs must be filled
 * before they are used. SetPassed turns a text flag into the nullable Passed byte.
 */
using StatsTracker.StatisticsXml;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text.RegularExpressions;

namespace StatsTracker
{
    public class AuditResults
    {
        #region Fields
        /// <summary>
        /// Lookups below use exact, case-sensitive keys such as "userid", "stationid",
        /// "elapsedtime", "pausetime" and "datetime".
        /// </summary>
        private Dictionary<string, string> m_Attribs;
        private Dictionary<string, double> m_FieldFailPercents;
        private Dictionary<string, double> m_FieldFailPercentAllowed;
        private Dictionary<string, int> m_FieldCounts;
        private Dictionary<string, FormType> m_FormTypes;
        private Dictionary<string, string> m_FieldGroup;
        private Dictionary<string, Int64> m_DetailedAuditResultGroupID;
        private Dictionary<string, List<FailedField>> m_FailedFields;
        private string m_AuditPassText;
        /// <summary>
        /// Stays SqlByte.Null until SetPassed runs, so an audit with no pass flag reads as a
        /// database null rather than as a fail.
        /// </summary>
        private SqlByte m_Passed;
        private int m_MisclassifiedCount;
        private string m_AuditType;
        private string m_AuditCategory;
        private DateTime m_DateTime;
        private int m_ResultCount;
        private bool m_Skip = false;
        #endregion

        #region Constructor
        public AuditResults()
        {
            m_Attribs = new Dictionary<string, string>();
            m_FieldFailPercents = new Dictionary<string,double>();
            m_FieldFailPercentAllowed = new Dictionary<string, double>();
            m_FieldCounts = new Dictionary<string, int>();
            m_FormTypes = new Dictionary<string,FormType>();
            m_FieldGroup = new Dictionary<string,string>();
            m_DetailedAuditResultGroupID = new Dictionary<string, Int64>();
            m_FailedFields = new Dictionary<string, List<FailedField>>();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Holds attributes from the Details element of our Audit stats XML file.
        /// </summary>
        public Dictionary<string, string> Attribs
        {
            get { return m_Attribs; }
        }
        /// <summary>
        /// Holds the failure percent of a field as specified by the Summary element in
        /// our Audit stats XML file.
        /// </summary>
        public Dictionary<string, double> FieldFailPercents
        {
            get
            {
                return m_FieldFailPercents;
            }
        }

        public Dictionary<string, double> FieldFailPercentAllowed
        {
            get
            {
                return m_FieldFailPercentAllowed;
            }
        }

        public Dictionary<string, int> FieldCounts
        {
            get
            {
                return m_FieldCounts;
            }
        }

        public Dictionary<string, FormType> FormTypes
        {
            get
            {
                return m_FormTypes;
            }
        }

        public Dictionary<string, List<FailedField>> FailedFields
        {
            get
            {
                return m_FailedFields;
            }
        }

        /// <summary>
        /// Gets a fail locations that is associated with a field name.
        /// </summary>
        public Dictionary<string, string> FieldGroup
        {
            get
            {
                return m_FieldGroup;
            }
        }
        public Dictionary<string, Int64> DetailedAuditResultGroupID {
            get {
                return m_DetailedAuditResultGroupID;
            }
        }

        public string AuditPassText
        {
            get { return m_AuditPassText; }
            set{m_AuditPassText = value;}
        }

        public SqlByte Passed
        {
            get { return m_Passed; }
        }

        public int MisclassifiedCount
        {
            get
            {
                return m_MisclassifiedCount;
            }
            set
            {
                m_MisclassifiedCount = value;
            }
        }

        public bool Skip
        {
            get
            {
                return m_Skip;
            }
            set
            {
                m_Skip = value;
            }
        }

        public string AuditType
        {
            get
            {
                return m_AuditType;
            }
            set
            {
                m_AuditType = value;
            }
        }
        public string AuditCategory
        {
            get
            {
                return m_AuditCategory;
            }
            set
            {
                m_AuditCategory = value;
            }
        }

        /// <summary>
        /// Returns the audit date contained in an XML Statistics file.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                // HasDateTime parses the attribute and ParseAuditTime parses it again, so each
                // read parses twice. When parsing fails, the last cached value is returned, which
                // is DateTime.MinValue unless an earlier read succeeded.
                if (HasDateTime())
                {
                    m_DateTime = ParseAuditTime();
                }

                return m_DateTime;
                
            }
        }
        /// <summary>
        /// Number of form types
        /// </summary>
        public int ResultCount
        {
            get
            {
                return m_ResultCount;
            }
            set
            {
                m_ResultCount = value;
            }
        }
        /// <summary>
        /// Name of Person doing the QC - associated with audit
        /// </summary>
        public string Sysop
        {
            get
            {
                // A missing key yields an empty string, not null.
                string val = "";
                if (m_Attribs.ContainsKey("userid"))
                {
                    val = m_Attribs["userid"];
                }
                return val;
            }
        }
        /// <summary>
        /// Name of the computer that the QC Audit took place on
        /// </summary>
        public string Station
        {
            get
            {
                string val = "";
                if (m_Attribs.ContainsKey("stationid"))
                {
                    val = m_Attribs["stationid"];
                }

                return val;
            }
        }

        public SqlInt32 ElapsedTime
        {
            get
            {
                SqlInt32 val = SqlInt32.Null;
                if (m_Attribs.ContainsKey("elapsedtime"))
                {
                    // int.Parse throws FormatException for non-numeric text and OverflowException
                    // beyond the Int32 range. A missing key gives SqlInt32.Null instead.
                    val = (SqlInt32)int.Parse(m_Attribs["elapsedtime"]);
                }

                return val;
            }
        }
        public SqlInt32 PausedTime
        {
            get
            {
                SqlInt32 val = SqlInt32.Null;
                if (m_Attribs.ContainsKey("pausetime"))
                {
                    // Same rule as ElapsedTime, read from the "pausetime" key.
                    val = (SqlInt32)int.Parse(m_Attribs["pausetime"]);
                }

                return val;
            }
        }
        #endregion

        #region Helper Structures
        public struct FormType
        {
            private Dictionary<string, ControlGroup> m_FormGroups;
            public int misclassifiedCount;

            public Dictionary<string, ControlGroup> FormGroups
            {
                get
                {
                    // FormType is a value type, so the dictionary created here is kept only by the
                    // copy whose getter ran. A FormType read out of FormTypes must be stored back
                    // after first access, or every later read starts again with a new empty
                    // dictionary.
                    if (m_FormGroups == null)
                    {
                        m_FormGroups = new Dictionary<string, ControlGroup>();
                    }
                    return m_FormGroups;
                }
            }
        }

        public struct ControlGroup
        {
            public string groupType;
            public string name;
            public SqlDouble auditPercent;
            public int auditedCount;
            public int totalCount;
            public SqlDouble ExpectedQuality;
            public SqlDouble Confidence;
            public SqlDouble ConfidenceMargin;
        }

        public struct FailedField
        {
            public int documentNumber;
            public int recordNumber;
            public string keyedValue;
            public string correctedValue;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Parses the pass/fail value from a statistics xml item.
        /// </summary>
        /// <param name="passed">The value of the pass/fail to be parsed</param>
        public void SetPassed(string passed)
        {
            // passed must not be null, since ToUpper is called on it first. Uppercasing makes the
            // match case-insensitive: "true", "True" and "TRUE" all give 1, "false" gives 0, and
            // any other text, such as "yes", gives SqlByte.Null.
            passed = passed.ToUpper();
            if (passed == "TRUE")
            {
                m_Passed = 1;
            }
            else if (passed == "FALSE")
            {
                m_Passed = 0;
            }
            else
            {
                m_Passed = SqlByte.Null;
            }
        }

        /// <summary>
        /// Check if <see cref="DateTime"/> has a valid value.
        /// </summary>
        public bool HasDateTime()
        {
            // Returns false both when the datetime attribute is missing and when its text matches
            // neither accepted form.
            return ParseAuditTime() != DateTime.MinValue;
        }

        private DateTime ParseAuditTime()
        {
            DateTime result = DateTime.MinValue;

            // First accepts anything DateTime.TryParse reads under the current culture. Otherwise
            // it falls back to a compact form: four-digit year, two-digit month and day, a hyphen,
            // then hours:minutes.
            if (Attribs.ContainsKey("datetime"))
            {
                string sTime = m_Attribs["datetime"];

                if (!DateTime.TryParse(sTime, out result))
                {
                    // The pattern is anchored at both ends, so each Replace below swaps the whole
                    // string for one captured group; for example, "$1" gives the year digits. The
                    // groups are read in reverse order and passed as year, month, day, hour and
                    // minute, with seconds set to zero.
                    Regex re = new Regex("^(\\d{4})(\\d{2})(\\d{2})-(\\d{2}):(\\d{2})$");

                    int[] timeNums = null;
                    if (re.IsMatch(sTime))
                    {
                        timeNums = new int[5];
                        timeNums[0] = int.Parse(re.Replace(sTime, "$5"));
                        timeNums[1] = int.Parse(re.Replace(sTime, "$4"));
                        timeNums[2] = int.Parse(re.Replace(sTime, "$3"));
                        timeNums[3] = int.Parse(re.Replace(sTime, "$2"));
                        timeNums[4] = int.Parse(re.Replace(sTime, "$1"));

                        // Text that fits the pattern but holds an impossible value, such as month
                        // 13 or hour 25, makes this constructor throw ArgumentOutOfRangeException
                        // instead of returning MinValue.
                        result = new DateTime(timeNums[4], timeNums[3], timeNums[2],
                            timeNums[1], timeNums[0], 0, 0);
                    }
                }
            }

            // When both forms fail this is DateTime.MinValue, because a failed TryParse sets its
            // out value to MinValue and nothing else assigns it.
            return result;
        }
        #endregion
    }
}
