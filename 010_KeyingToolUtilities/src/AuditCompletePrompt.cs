/*
 * Shows the outcome of an audit: callers set DidAuditPass and AuditSummary before the form loads,
 * and the Load handler turns them into a coloured result box and summary text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
	public partial class AuditCompletePrompt : Form
	{
		bool m_DidAuditPass = true;
		string m_auditSummary = "";

		public AuditCompletePrompt()
		{
			InitializeComponent();
		}

		public bool DidAuditPass
		{
			set { m_DidAuditPass = value; }
		}
		public string AuditSummary
		{
			set { m_auditSummary = value; }
		}
		/// <summary>
		/// Runs once on Load, so later setter calls do not change the display; if neither setter
		/// was called, the form shows "Passed" with an empty summary.
		/// </summary>
		private void AuditCompletePrompt_Load( object sender, EventArgs e )
		{
			if ( m_DidAuditPass )
			{
				textBoxResult.Text = "Passed";
				textBoxResult.BackColor = Color.LightGreen;
			}
			else
			{
				textBoxResult.Text = "Failed";
				textBoxResult.BackColor = Color.Red;
			}

			textBoxSummary.Text = m_auditSummary;
		}
	}
}
