/*
 * Shows a survey in one of two modes: a grid of radio-button options with a vote button, or a
 * results table with vote counts and gradient bars. The caller passes a userVoteInfo to
 * LoadVotingControl, which keeps it in _voteInfo and picks the mode from the remaining vote count
 * and the survey dates. The two builders read _voteInfo to create the child controls at run time.
 * rbtnVote_Click records the chosen option and enables the vote button. btnVote_Click submits the
 * vote through MainForm.StatsServer and reloads the control with fresh data. iMax is set by the
 * results builder and read later by the bar paint handler, so bars scale against the current data.
 */
using System;
using System.Windows.Forms;


using System.Drawing;
using System.Drawing.Drawing2D;

using KeyingToolUtilities;
using Newtonsoft.Json;
using SelnorixStatsService = KeyingToolUtilities.SelnorixStatsService;


namespace SelectBatch
{
    /// <summary>This class is a separated control because it should be in both Select New Batch Form and Reload Batch Form </summary>
    public class ucVotingControl : UserControl
    {
        /// <summary>
        /// Brown is used for the dashed separators, the greens for the vote bars and voting title,
        /// orange for the main title, and white to light yellow for the background gradient.
        /// </summary>
        Color clrBrown = Color.FromArgb(105, 94, 73);
        Color clrLtGreen = Color.FromArgb(106, 133, 23);
        Color clrGreen = Color.FromArgb(86, 108, 17);
        Color clrDkGreen = Color.FromArgb(61, 78, 12);
        Color clrOrange = Color.FromArgb(220, 128, 0);
        Color clrLtYellow = Color.FromArgb(250, 245, 213);
        Color clrWhite = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// Both are rebuilt for each options view. _rbtnVote is set by rbtnVote_Click and read by
        /// btnVote_Click to know which option to submit.
        /// </summary>
        Button _btnVote = null;
        RadioButton _rbtnVote = null;

        private SelnorixStatsService.userVoteInfo _voteInfo = null;
        /// <summary>
        /// Highest vote count of any option, used by lblVoteBar_Paint as the full-width reference.
        /// iTotal is the sum of all counts, shown in the instructions.
        /// </summary>
        private int iMax = 0;
        private int iTotal = 0;

        #region designer controls


        private System.ComponentModel.IContainer components = null;
        private Label lblMainTitle;
        private Label lblInstructions;
        private System.Windows.Forms.TableLayoutPanel pnlFlow;
        private System.Windows.Forms.Panel pnlLearnMore;
        private System.Windows.Forms.LinkLabel lnkLearnMore;
        private System.Windows.Forms.Label lblLearnMore;
        private System.Windows.Forms.TableLayoutPanel pnlVote;
        private System.Windows.Forms.TableLayoutPanel pnlResults;
        private Label lblVotingTitle;
        private PictureBox pictureBox1;
        private Label lblVoteDates;
        #endregion designer controls

        #region initialization

        /// <summary>This class is a separated control because it should be in both Select New Batch Form and Reload Batch Form </summary>
        public ucVotingControl()
        {
            // The labels are created in InitializeComponent, so the colours can only be set after
            // it runs.
            InitializeComponent();

            this.lblMainTitle.ForeColor = clrOrange;
            this.lblVotingTitle.ForeColor = clrGreen;
        }

        /// <summary>Set the data into the form </summary>
        /// <param name="voteInfo"></param>
        public void LoadVotingControl(SelnorixStatsService.userVoteInfo voteInfo)
        {
            // A null argument is stored, but the panels and labels keep whatever they showed
            // before.
            _voteInfo = voteInfo;

            if (_voteInfo != null)
            {
                // The flow panel is hidden while its children are cleared and rebuilt, then shown
                // again once the chosen view is in place.
                pnlFlow.Visible = false;

                this.lblVotingTitle.Text = _voteInfo.surveyDescription;
                this.lblVoteDates.Text = String.Format(Properties.Resources.Vote_Dates, _voteInfo.surveyStartDate, _voteInfo.surveyEndDate);


                // Options appear only when the user has at least one vote left and today lies
                // between the start and end dates, inclusive. For example, 3 votes inside the date
                // range gives the options view, while 0 votes or a past end date gives the results
                // view.
                if ((0 < _voteInfo.userAvailableVoteCount) && (_voteInfo.surveyStartDate <= DateTime.Today) && (DateTime.Today <= _voteInfo.surveyEndDate))
                {
                    LoadVotingControl_VotingOptions();
                }
                else
                {
                    LoadVotingControl_VotingResults();
                }

                pnlFlow.Visible = true;
            }
        }

        /// <summary>display the list of options for the user to vote on </summary>
        private void LoadVotingControl_VotingOptions()
        {
            pnlVote.Controls.Clear();
            pnlVote.Visible = true;

            pnlResults.Controls.Clear();
            pnlResults.Visible = false;

            int iTab = 0;

            // Fills a 2×5 grid column by column, with idx = col*5 + row. Options 0–4 go in column
            // 0 and 5–9 in column 1; idx 7 lands in column 1, row 2. Options past the tenth get no
            // control.
            for (int iCol = 0; iCol < 2; iCol++)
            {
                for (int iRow = 0; iRow < 5; iRow++)
                {
                    int idx = (iCol * 5) + iRow;

                    if (idx < _voteInfo.surveyOptions.Count)
                    {
                        var option = _voteInfo.surveyOptions[idx];

                        var rbtn = new RadioButton();
                        rbtn.AutoEllipsis = true;
                        rbtn.AutoSize = false;
                        rbtn.Dock = DockStyle.Fill;
                        rbtn.Height = 20;

                        // Tab order follows option order, and the vote button and link continue
                        // the sequence.
                        rbtn.TabIndex = iTab++;
                        rbtn.TabStop = true;

                        // btnVote_Click later casts this Tag back to an int to identify the option
                        // being voted for.
                        rbtn.Tag = option.surveyOptionID;
                        rbtn.Text = option.surveyOption;

                        rbtn.Click += new EventHandler(rbtnVote_Click);
                        this.pnlVote.Controls.Add(rbtn, iCol, iRow);
                    }
                }
            }

            // The button starts disabled and is enabled by the first radio click. It sits in row
            // 5, below the five option rows.
            _btnVote = new Button();
            _btnVote.Enabled = false;
            _btnVote.TabIndex = iTab++;
            _btnVote.TabStop = true;
            _btnVote.Text = Properties.Resources.Vote_Now;

            _btnVote.Click += new EventHandler(btnVote_Click);
            this.pnlVote.Controls.Add(_btnVote, 0, 5);

            lnkLearnMore.TabIndex = iTab;

            // The instructions text includes the number of votes the user still has.
            this.lblInstructions.Text = String.Format(Properties.Resources.Vote_Credits, _voteInfo.userAvailableVoteCount);
        }

        /// <summary>display the list of records voted on </summary>
        private void LoadVotingControl_VotingResults()
        {
            pnlVote.Controls.Clear();
            pnlVote.Visible = false;

            pnlResults.Controls.Clear();
            pnlResults.Visible = true;

            // Reset before summing, so a reload does not add to totals from an earlier load.
            iMax = 0;
            iTotal = 0;
            foreach (var option in _voteInfo.surveyOptions)
            {
                iMax = Math.Max(iMax, option.voteCount);
                iTotal += option.voteCount;
            }

            // Only the first ten options get a row. Each row holds the count in column 0, the bar
            // in column 1 and the option name in column 2.
            for (int iRow = 0; iRow < 10; iRow++)
            {
                if (iRow < _voteInfo.surveyOptions.Count)
                {
                    var option = _voteInfo.surveyOptions[iRow];

                    var votes = new Label();
                    votes.AutoEllipsis = true;
                    votes.AutoSize = false;
                    votes.Dock = DockStyle.Fill;
                    votes.Height = 16;
                    // The n0 format adds group separators and drops decimals, so 12345 shows as
                    // "12,345" under an en-US culture.
                    votes.Text = String.Format("{0:n0}", option.voteCount);
                    votes.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    this.pnlResults.Controls.Add(votes, 0, iRow);

                    var bar = new Label();
                    bar.Dock = DockStyle.Fill;
                    bar.Location = new Point(0, 0);
                    bar.Height = 20;
                    // lblVoteBar_Paint reads the vote count back from this Tag to size the bar.
                    bar.Tag = option.voteCount;
                    bar.Paint += new System.Windows.Forms.PaintEventHandler(lblVoteBar_Paint);
                    this.pnlResults.Controls.Add(bar, 1, iRow);

                    var name = new Label();
                    name.AutoEllipsis = true;
                    name.AutoSize = false;
                    name.Dock = DockStyle.Fill;
                    name.Height = 16;
                    name.Text = option.surveyOption;
                    name.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    this.pnlResults.Controls.Add(name, 2, iRow);
                }
            }


            // Shows the total votes cast together with the survey's records-per-vote value.
            this.lblInstructions.Text = String.Format(Properties.Resources.Vote_Results, iTotal, _voteInfo.surveyRecordsPerVote);
        }

        #endregion initialization

        #region form events


        /// <summary>handle interactivity for selecting vote options</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtnVote_Click(object sender, EventArgs e)
        {
            // Remembers the clicked option for btnVote_Click and enables the button, which stays
            // disabled until some option is picked.
            _btnVote.Enabled = true;
            _rbtnVote = sender as RadioButton;
        }

        /// <summary>draw dashed separator lines along the edges of the control</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlVote_Paint(object sender, PaintEventArgs e)
        {
            // Shared by lblMainTitle, pnlVote and pnlResults. The title gets only the bottom line,
            // while the panels get lines at both top and bottom.
            Control ctl = sender as Control;

            using (Pen clrPen = new Pen(clrBrown))
            {
                clrPen.DashStyle = DashStyle.Dash;

                if (sender != lblMainTitle)
                {
                    e.Graphics.DrawLine(clrPen, 0, 0, ctl.Width, 0);
                }
                // Height - 1 keeps the bottom line inside the client area, where it is visible.
                e.Graphics.DrawLine(clrPen, 0, ctl.Height - 1, ctl.Width, ctl.Height - 1);
            }
        }

        /// <summary>draw a bar sized by the option's share of the highest vote count</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblVoteBar_Paint(object sender, PaintEventArgs e)
        {
            Label lbl = sender as Label;

            int iVote = 0;
            // The Tag is parsed from its string form. If parsing fails, iVote stays 0.
            bool bParsed = Int32.TryParse(lbl.Tag.ToString(), out iVote);


            Rectangle rect = lbl.ClientRectangle;
            rect.Height = 15;
            // The width is scaled against the top count, with the multiply done before the integer
            // divide. For example, a width of 200 with iVote 30 and iMax 120 gives 200*30/120 = 50
            // px. Math.Max makes every bar at least 1 px wide, even at zero votes.
            rect.Width = Math.Max(1, (0 < iMax) ? (rect.Width * iVote / iMax) : 0);

            if (0 < rect.Width)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, clrLtGreen, clrDkGreen, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
        }

        /// <summary>top level gradient</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucVotingControl_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole control top to bottom from white to light yellow, behind the child
            // controls.
            Rectangle rect = this.ClientRectangle;

            using (LinearGradientBrush lgb = new LinearGradientBrush(rect, clrWhite, clrLtYellow, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(lgb, rect);
            }
        }

        /// <summary>submit vote</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVote_Click(object sender, EventArgs e)
        {
            // When offline, nothing is submitted and only a message is shown.
            bool bOnline = Auth.Singleton.IsConnectedToInternet();
            if (bOnline)
            {
                Guid id = Auth.Singleton.SelnorixUserID;
                string option = _rbtnVote.Text;
                // The cast expects the Tag set in LoadVotingControl_VotingOptions to hold a boxed
                // int.
                int voteID = (int)_rbtnVote.Tag;
                // The count is captured before the reload replaces _voteInfo, so the message
                // reports the votes just spent. All available votes are submitted together for the
                // one option.
                int credits = _voteInfo.userAvailableVoteCount;

                bool bSuccess = MainForm.StatsServer.SubmitUserVote(id, voteID, _voteInfo.userAvailableVoteCount);
                if (bSuccess)
                {
                    // Reloading with the refreshed info rebuilds the view. If the server returns
                    // null, the old view remains.
                    var newVoteInfo = MainForm.StatsServer.GetUserVoteInfo(id);
                    if (newVoteInfo != null)
                    {
                        LoadVotingControl(newVoteInfo);
                    }

                    string msg = String.Format(Properties.Resources.Vote_Submitted, credits, option);
                    MessageBox.Show(msg, Properties.Resources.Vote_Title);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Vote_SubmitFailure, Properties.Resources.Vote_Title);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.Vote_Offline, Properties.Resources.Vote_Title);
            }
        }

        #endregion form events

        #region designer interface

        private void lnkLearnMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link keyed "LinkVotingHelp" through MainForm.
            MainForm.Instance.LaunchLinkURL("LinkVotingHelp");
        }


        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVotingControl));
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.pnlFlow = new System.Windows.Forms.TableLayoutPanel();
            this.pnlVote = new System.Windows.Forms.TableLayoutPanel();
            this.pnlResults = new System.Windows.Forms.TableLayoutPanel();
            this.pnlLearnMore = new System.Windows.Forms.Panel();
            this.lblVoteDates = new System.Windows.Forms.Label();
            this.lnkLearnMore = new System.Windows.Forms.LinkLabel();
            this.lblLearnMore = new System.Windows.Forms.Label();
            this.lblVotingTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlFlow.SuspendLayout();
            this.pnlLearnMore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.AccessibleDescription = null;
            this.lblMainTitle.AccessibleName = null;
            resources.ApplyResources(this.lblMainTitle, "lblMainTitle");
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVote_Paint);
            // 
            // lblInstructions
            // 
            this.lblInstructions.AccessibleDescription = null;
            this.lblInstructions.AccessibleName = null;
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.AutoEllipsis = true;
            this.lblInstructions.Name = "lblInstructions";
            // 
            // pnlFlow
            // 
            this.pnlFlow.AccessibleDescription = null;
            this.pnlFlow.AccessibleName = null;
            resources.ApplyResources(this.pnlFlow, "pnlFlow");
            this.pnlFlow.BackgroundImage = null;
            this.pnlFlow.Controls.Add(this.pnlVote, 0, 0);
            this.pnlFlow.Controls.Add(this.pnlResults, 0, 1);
            this.pnlFlow.Controls.Add(this.pnlLearnMore, 0, 2);
            this.pnlFlow.Name = "pnlFlow";
            // 
            // pnlVote
            // 
            this.pnlVote.AccessibleDescription = null;
            this.pnlVote.AccessibleName = null;
            resources.ApplyResources(this.pnlVote, "pnlVote");
            this.pnlVote.BackgroundImage = null;
            this.pnlVote.Font = null;
            this.pnlVote.MinimumSize = new System.Drawing.Size(200, 25);
            this.pnlVote.Name = "pnlVote";
            this.pnlVote.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVote_Paint);
            // 
            // pnlResults
            // 
            this.pnlResults.AccessibleDescription = null;
            this.pnlResults.AccessibleName = null;
            resources.ApplyResources(this.pnlResults, "pnlResults");
            this.pnlResults.BackgroundImage = null;
            this.pnlResults.Font = null;
            this.pnlResults.MinimumSize = new System.Drawing.Size(200, 25);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVote_Paint);
            // 
            // pnlLearnMore
            // 
            this.pnlLearnMore.AccessibleDescription = null;
            this.pnlLearnMore.AccessibleName = null;
            resources.ApplyResources(this.pnlLearnMore, "pnlLearnMore");
            this.pnlLearnMore.BackgroundImage = null;
            this.pnlLearnMore.Controls.Add(this.lblVoteDates);
            this.pnlLearnMore.Controls.Add(this.lnkLearnMore);
            this.pnlLearnMore.Controls.Add(this.lblLearnMore);
            this.pnlLearnMore.Font = null;
            this.pnlLearnMore.MinimumSize = new System.Drawing.Size(200, 25);
            this.pnlLearnMore.Name = "pnlLearnMore";
            // 
            // lblVoteDates
            // 
            this.lblVoteDates.AccessibleDescription = null;
            this.lblVoteDates.AccessibleName = null;
            resources.ApplyResources(this.lblVoteDates, "lblVoteDates");
            this.lblVoteDates.AutoEllipsis = true;
            this.lblVoteDates.Font = null;
            this.lblVoteDates.Name = "lblVoteDates";
            // 
            // lnkLearnMore
            // 
            this.lnkLearnMore.AccessibleDescription = null;
            this.lnkLearnMore.AccessibleName = null;
            resources.ApplyResources(this.lnkLearnMore, "lnkLearnMore");
            this.lnkLearnMore.Font = null;
            this.lnkLearnMore.Name = "lnkLearnMore";
            this.lnkLearnMore.TabStop = true;
            this.lnkLearnMore.Tag = "LinkVotingHelp";
            this.lnkLearnMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLearnMore_LinkClicked);
            // 
            // lblLearnMore
            // 
            this.lblLearnMore.AccessibleDescription = null;
            this.lblLearnMore.AccessibleName = null;
            resources.ApplyResources(this.lblLearnMore, "lblLearnMore");
            this.lblLearnMore.Font = null;
            this.lblLearnMore.Name = "lblLearnMore";
            // 
            // lblVotingTitle
            // 
            this.lblVotingTitle.AccessibleDescription = null;
            this.lblVotingTitle.AccessibleName = null;
            resources.ApplyResources(this.lblVotingTitle, "lblVotingTitle");
            this.lblVotingTitle.AutoEllipsis = true;
            this.lblVotingTitle.Name = "lblVotingTitle";
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = null;
            this.pictureBox1.AccessibleName = null;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Font = null;
            this.pictureBox1.Image = global::SelectBatch.Properties.Resources.VoteNow;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // ucVotingControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.lblVotingTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.pnlFlow);
            this.Font = null;
            this.Name = "ucVotingControl";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVotingControl_Paint);
            this.pnlFlow.ResumeLayout(false);
            this.pnlFlow.PerformLayout();
            this.pnlLearnMore.ResumeLayout(false);
            this.pnlLearnMore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion designer interface

    }
}
