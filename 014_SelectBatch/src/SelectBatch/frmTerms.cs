/*
 * Shows the terms page in a browser control and asks for a participation answer and a country
 * before the user can accept. On load it records the accept button's top and the form height, then
 * collapses the description area. If LocalizedStrings was set before loading, the service answers
 * replace the designer's list, and the positions of the "Other" and "Genealogy Society" codes are
 * noted. Changing the selection shows or hides the description box. Accept validates the input and
 * stores the answer ID, description and country code for the caller to read through the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using KeyingToolUtilities;
using SelectBatch.Properties;

namespace SelectBatch
{
    public partial class frmTerms : Form
    {
        /// <summary>
        /// -1 means the code was not found. The selection handler uses these service positions only
        /// when both are 0 or more.
        /// </summary>
        private int m_otherSpecifyIndex = -1;
        private int m_societyIndex = -1;
        private int m_btnTop;
        /// <summary>
        /// Captured before the form collapses so that ShowParticipationDescription can restore the
        /// full size.
        /// </summary>
        private int m_frmHeight;
        /// <summary>
        /// Stays 0, with an empty description and an empty country, unless Accept succeeds.
        /// </summary>
        private int m_participationQuestion = 0;
        private string m_participationDescription = string.Empty;
        private string m_country = string.Empty;

        public List<KeyingToolUtilities.SelnorixStatsService.localizedString> LocalizedStrings { get; set; }

        string filereadbuf;

        /// <summary>
        /// Combo entry for a service answer. ToString supplies the displayed text, and ID is what
        /// Accept returns.
        /// </summary>
        private class Answer
        {
            public string Text { get; set; }
            public int ID { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        public frmTerms()
        {
            InitializeComponent();
        }

        public int ParticipationQuestion
        {
            get { return m_participationQuestion; }
        }

        public string ParticipationDescription
        {
            get { return m_participationDescription; }
        }

        public string Country
        {
            get { return m_country; }
        }

        //
        // Reads the contents of FileName into the filereadbuf object
        //
        public void ReadFile(string FileName, int FileSize)
        {
            // FileSize counts decoded characters, not bytes, and at most that many are read.
            char[] seriesBuf = new char[FileSize];

            StreamReader kb_in = new StreamReader(new FileStream(FileName, FileMode.Open, FileAccess.Read));
            int numread = kb_in.ReadBlock(seriesBuf, 0, FileSize);
            filereadbuf = new string(seriesBuf);
            kb_in.Close();
        }

        private void frmTerms_Load(object sender, EventArgs e)
        {
            // Must run before HideParticipationDescription, which moves the buttons and shrinks
            // the form.
            m_btnTop = btnAccept.Location.Y;
            m_frmHeight = Size.Height;

            HideParticipationDescription();

            rtbTerms.Navigate(MainForm.Instance.GetLaunchLinkURL("LinkTermConditions"));

            if (LocalizedStrings != null)
            {
                cboQuestion.Items.Clear();

                int i = 0;

                foreach (KeyingToolUtilities.SelnorixStatsService.localizedString item in LocalizedStrings)
                {
                    cboQuestion.Items.Add(new Answer()
                    {
                        ID = (int)item.stringID,
                        Text = item.stringText
                    });

                    // Items are appended in list order, so i equals the combo index. If a code
                    // appears twice, the later position wins.
                    if (item.stringCode.Equals("Other"))
                    {
                        m_otherSpecifyIndex = i;
                    }
                    else if (item.stringCode.Equals("Genealogy Society"))
                    {
                        m_societyIndex = i;
                    }

                    i++;
                }
            }
        }

        private void btnDecline_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The combo is a drop-down list, so empty text means nothing has been chosen.
            if(cboQuestion.Text == string.Empty)
            {
                MessageBox.Show(Resources.ParticipationQuestionFailed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboQuestion.Focus();
            }
            else if(cboCountry.Text == string.Empty)
            {
                MessageBox.Show(Resources.CountryQuestionFailed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboCountry.Focus();
            }
            else
            {
                // Only position 4 of the designer's entries, or the service's society answer
                // when the description box is shown for it, makes a non-blank description
                // required. A description entered for any other choice is still returned as typed.
                if(cboQuestion.Items.IndexOf(cboQuestion.Text) == 4
                    || (cboQuestion.SelectedItem is Answer && m_otherSpecifyIndex >= 0
                        && cboQuestion.SelectedIndex == m_societyIndex))
                {
                    if(string.IsNullOrEmpty(rtbOther.Text.Trim()))
                    {
                        MessageBox.Show(Resources.ParticipationDescriptionFailed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        rtbOther.Focus();

                        return;
                    }
                }

                // A service answer returns its ID. A designer entry returns its position, so the
                // fifth entry gives 4.
                if (cboQuestion.SelectedItem is Answer)
                {
                    m_participationQuestion = (cboQuestion.SelectedItem as Answer).ID;
                }
                else
                {
                    m_participationQuestion = cboQuestion.Items.IndexOf(cboQuestion.Text);
                }
                
                m_participationDescription = rtbOther.Text;

                // Stores the chosen entry's code, such as "US" for United States.
                m_country = ((CountryCombo.CountryWithCode)cboCountry.SelectedItem).Code;

                // Setting DialogResult lets a ShowDialog caller see OK. Decline leaves the Cancel
                // result set on its button.
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        private void rtbOther_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both service positions must be known. Otherwise the designer's fixed positions are
            // assumed.
            if (m_otherSpecifyIndex >= 0 && m_societyIndex >= 0)
            {
                int i = cboQuestion.SelectedIndex;

                HideParticipationDescription();

                if(i == m_societyIndex)
                {
                    label2.Text = Resources.ParticipationDescriptionSociety;
                    ShowParticipationDescription();
                }
                else if(i == m_otherSpecifyIndex)
                {
                    label2.Text = Resources.ParticipationDescriptionOther;
                    ShowParticipationDescription();
                }
            }
            else
            {
                // Looks up the displayed text among the items. Position 4 asks for the society
                // description, position 8 for the other description, and every other position
                // hides the box.
                switch (cboQuestion.Items.IndexOf(cboQuestion.Text))
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                        HideParticipationDescription();
                        break;

                    case 4:
                        label2.Text = Resources.ParticipationDescriptionSociety;
                        ShowParticipationDescription();
                        break;

                    case 8:
                        label2.Text = Resources.ParticipationDescriptionOther;
                        ShowParticipationDescription();
                        break;
                }
            }
        }

        private void HideParticipationDescription()
        {
            this.SuspendLayout();

            label2.Visible = false;
            rtbOther.Visible = false;
            // Buttons move up to where the description box starts. The form height then becomes
            // the button bottom plus 44 pixels, for example a bottom of 300 gives 344.
            btnAccept.Top = rtbOther.Location.Y;
            btnDecline.Top = rtbOther.Location.Y;

            Height = (btnAccept.Location.Y + btnAccept.Size.Height) + 44;
            this.ResumeLayout();
        }

        private void ShowParticipationDescription()
        {
            this.SuspendLayout();

            label2.Visible = true;
            rtbOther.Visible = true;
            // Restores the button top and form height captured in frmTerms_Load.
            btnAccept.Top = m_btnTop;
            btnDecline.Top = m_btnTop;

            Height = m_frmHeight;
            this.ResumeLayout();
        }
    }
}
