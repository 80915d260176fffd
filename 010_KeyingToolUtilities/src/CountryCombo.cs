/*
 * A ComboBox that, when constructed, fills itself from the Iso3166Countries resource string.
 * Entries are separated by ';' and each entry has the form "country,code". Every well-formed entry
 * becomes a CountryWithCode item, and the list shows its country name.
 */
using KeyingToolUtilities.Properties;
using System;
using System.Windows.Forms;


namespace KeyingToolUtilities
{
    public class CountryCombo : ComboBox
    {
        private System.ComponentModel.IContainer components;

        public class CountryWithCode
        {
            /// <summary>
            /// The Country
            /// </summary>
            public string Country
            {
                get { return m_country; }
                set { m_country = value; }
            }

            /// <summary>
            /// The Code
            /// </summary>
            public string Code
            {
                get { return m_code; }
                set { m_code = value; }
            }


            /// <summary>
            /// The combo displays each item through ToString, so only the country name is shown
            /// while Code stays available on the selected item.
            /// </summary>
            public override string ToString()
            {
                return m_country;
            }

            private string m_country = string.Empty;
            private string m_code = string.Empty;

            public CountryWithCode()
            {
            }
        }

        public CountryCombo():base()
        {
            InitializeComponent();

            string strCountries = Resources.Iso3166Countries;
            Items.Clear();
            if (!String.IsNullOrEmpty(strCountries))
            {
                string[] strItems = strCountries.Split(';');
                foreach (string item in strItems)
                {
                    string[] strEntry = item.Split(',');
                    // Entries that do not split into exactly two parts are skipped. This covers an
                    // empty piece after a trailing ';' and a name that contains a comma.
                    if (strEntry.Length == 2)
                    {
                        CountryWithCode entry = new CountryWithCode();
                        entry.Country = strEntry[0];
                        entry.Code = strEntry[1];
                        Items.Add(entry);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
