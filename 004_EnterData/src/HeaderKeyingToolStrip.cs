/*
 * A tool strip for header keying that turns button clicks into events for its host form and shows
 * how many fields still need review. InitializeComponent creates the buttons, so it must run
 * before WireButtonEvents, which replaces the designer tooltips with resource strings and hooks
 * each button's Click. Most click handlers simply re-raise a matching public event. The status
 * button instead opens a dialog itself. The host form pushes the current error count in through
 * NumErrors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnterData.Properties;
using KeyingToolUtilities;

namespace EnterData {
	public partial class HeaderKeyingToolStrip : ToolStrip {
		#region Properties
		/// <summary>
		/// Write-only: the host sets the count and the strip keeps no copy. The number is formatted
		/// into the Resources.NumInvalid text, so a count of 3 shows that text with 3 filled in.
		/// Any count above zero turns the status button LightSalmon. Zero or a negative count sets
		/// Color.Empty, which removes the custom color.
		/// </summary>
		public Int32 NumErrors {
			set {
				string numInvalidText = String.Format(Resources.NumInvalid, value);
				btnStatus.Text = numInvalidText;
				if (value > 0) {
					btnStatus.BackColor = Color.LightSalmon;
				} else {
					btnStatus.BackColor = Color.Empty;
				}
				// Refresh repaints the strip right away, so the new count shows even while the
				// caller is still busy.
				this.Refresh();
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Every event is raised with this strip as sender and EventArgs.Empty, so handlers get no
		/// field or row and must find the current position themselves.
		/// </summary>
		public event EventHandler<System.EventArgs> OverrideClicked;
		public event EventHandler<System.EventArgs> NavigateToNextInvalid;
		public event EventHandler<System.EventArgs> NavigateToPrevInvalid;
		public event EventHandler<System.EventArgs> MarkCellBlank;
		public event EventHandler<System.EventArgs> MarkCellIllegible;
		public event EventHandler<System.EventArgs> MarkRowBlank;
		public event EventHandler<System.EventArgs> MarkRowIllegible;
		public event EventHandler<System.EventArgs> AddSection;
		public event EventHandler<System.EventArgs> RemoveSection;
		public event EventHandler<System.EventArgs> ShowHandwriting;
		public event EventHandler<System.EventArgs> ShowSymbols;
		#endregion

		/// <summary>
		/// Both constructors call WireButtonEvents, so a strip built with this constructor gets
		/// the resource tooltips and its buttons raise their events.
		/// </summary>
		public HeaderKeyingToolStrip() {
			InitializeComponent();
			WireButtonEvents();
		}

		public HeaderKeyingToolStrip(IContainer container) {
			// The strip is added to the container before its items are built, so the container
			// disposes it along with the other components.
			container.Add(this);
			InitializeComponent();
			WireButtonEvents();
		}

		/// <summary>
		/// Calling this a second time would attach each Click handler again, so one click would
		/// raise its event twice.
		/// </summary>
		private void WireButtonEvents() {
			btnAddSection.ToolTipText = Resources.Tsb_AddSection_ToolTip;
			btnHandwriting.ToolTipText = Resources.Tsb_Handwriting_ToolTip;
			btnMarkCellBlank.ToolTipText = Resources.Tsb_MarkCellBlank_ToolTip;
			btnMarkCellIllegible.ToolTipText = Resources.Tsb_MarkCellIllegible_ToolTip;
			btnMarkRowBlank.ToolTipText = Resources.Tsb_MarkRowBlank_ToolTip;
			btnMarkRowIllegible.ToolTipText = Resources.Tsb_MarkRowIllegible_ToolTip;
			btnNavNextInvalid.ToolTipText = Resources.Tsb_NextInvalid_ToolTip;
			btnNavPreviousInvalid.ToolTipText = Resources.Tsb_PrevInvalid_ToolTip;
			btnOverride.ToolTipText = Resources.Tsb_Override_ToolTip;
			btnRemoveSection.ToolTipText = Resources.Tsb_RemoveSection_ToolTip;
			btnStatus.ToolTipText = Resources.Tsb_Status_ToolTip;
			btnSymbols.ToolTipText = Resources.Tsb_Symbols_ToolTip;
			btnAddSection.Click += new EventHandler(btnAddSection_Click);
			btnHandwriting.Click += new EventHandler(btnHandwriting_Click);
			btnMarkCellBlank.Click += new EventHandler(btnMarkCellBlank_Click);
			btnMarkCellIllegible.Click += new EventHandler(btnMarkCellIllegible_Click);
			btnMarkRowBlank.Click += new EventHandler(btnMarkRowBlank_Click);
			btnMarkRowIllegible.Click += new EventHandler(btnMarkRowIllegible_Click);
			btnNavNextInvalid.Click += new EventHandler(btnNavNextInvalid_Click);
			btnNavPreviousInvalid.Click += new EventHandler(btnNavPreviousInvalid_Click);
			btnOverride.Click += new EventHandler(btnOverride_Click);
			btnRemoveSection.Click += new EventHandler(btnRemoveSection_Click);
			btnStatus.Click += new EventHandler(btnStatus_Click);
			btnSymbols.Click += new EventHandler(btnSymbols_Click);
		}

		private void btnSymbols_Click(object sender, EventArgs e) {
			// When no handler is subscribed, the click does nothing.
			if (ShowSymbols != null) {
				ShowSymbols(this, EventArgs.Empty);
			}
		}

		private void btnHandwriting_Click(object sender, EventArgs e) {
			if (ShowHandwriting != null) {
				ShowHandwriting(this, EventArgs.Empty);
			}
		}

		private void btnStatus_Click(object sender, EventArgs e) {
			// The dialog is modal, owned by the strip, and disposed once it closes. No event is
			// raised, so the host is not told about status clicks.
			using (frmInvalidField formInvalid = new frmInvalidField()) {
				formInvalid.ShowDialog(this);
			}
		}

		private void btnAddSection_Click(object sender, EventArgs e) {
			if (AddSection != null) {
				AddSection(this, EventArgs.Empty);
			}
		}

		private void btnRemoveSection_Click(object sender, EventArgs e) {
			if (RemoveSection != null) {
				RemoveSection(this, EventArgs.Empty);
			}
		}

		private void btnOverride_Click(object sender, EventArgs e) {
			if (OverrideClicked != null) {
				OverrideClicked(this, EventArgs.Empty);
			}
		}

		private void btnNavPreviousInvalid_Click(object sender, EventArgs e) {
			if (NavigateToPrevInvalid != null) {
				NavigateToPrevInvalid(this, EventArgs.Empty);
			}
		}

		private void btnNavNextInvalid_Click(object sender, EventArgs e) {
			if (NavigateToNextInvalid != null) {
				NavigateToNextInvalid(this, EventArgs.Empty);
			}
		}

		private void btnMarkRowIllegible_Click(object sender, EventArgs e) {
			if (MarkRowIllegible != null) {
				MarkRowIllegible(this, EventArgs.Empty);
			}
		}

		private void btnMarkRowBlank_Click(object sender, EventArgs e) {
			if (MarkRowBlank != null) {
				MarkRowBlank(this, EventArgs.Empty);
			}
		}

		private void btnMarkCellIllegible_Click(object sender, EventArgs e) {
			if (MarkCellIllegible != null) {
				MarkCellIllegible(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Like the other handlers, this one only forwards the click. Marking the field blank is
		/// left to the subscriber.
		/// </summary>
		private void btnMarkCellBlank_Click(object sender, EventArgs e) {
			if (MarkCellBlank != null) {
				MarkCellBlank(this, EventArgs.Empty);
			}
		}

	}
}
