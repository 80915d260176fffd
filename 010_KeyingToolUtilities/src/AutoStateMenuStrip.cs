/*
 * A MenuStrip that lets callers reach AutoEnableToolStripItem entries by their Name instead of
 * holding references. Every lookup goes through GetChildItem, a depth-first search of the items
 * and their nested drop-downs. With the found item, callers can attach or clear click handlers,
 * change the enabled, checked or visible state, and read or set the text and shortcut. Each public
 * method returns false when no item has that name, and the strip is refreshed after a successful
 * lookup. Items of any other type are skipped, and their drop-downs are never searched.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;

namespace KeyingToolUtilities
{
	public partial class AutoStateMenuStrip : MenuStrip
	{
		public AutoStateMenuStrip()
		{
			InitializeComponent();
		}

		public void ClearSubscribers()
		{
			ClearSubscribersRecursive( this.Items );
			this.Refresh();
		}

		/// <summary>
		/// Clears handlers and calls ShowState on every AutoEnableToolStripItem at every depth,
		/// recursing only through drop-downs owned by such items.
		/// </summary>
		private static void ClearSubscribersRecursive( ToolStripItemCollection collection )
		{
			foreach ( Object obj in collection )
			{
				if ( obj is AutoEnableToolStripItem )
				{
					AutoEnableToolStripItem aeItem = obj as AutoEnableToolStripItem;

					aeItem.ClearSubscribers();
					aeItem.ShowState();

					if ( aeItem.HasDropDownItems )
					{
						ClearSubscribersRecursive( aeItem.DropDownItems );
					}
				}
			}
		}

		/// <summary>
		/// Adds the handler only while ClickSubscribed is false. A second subscription to the same
		/// item returns false and keeps the first handler, so callers must unsubscribe before they
		/// rebind.
		/// </summary>
		public bool SubscribeMenuClick( string menuItemName, EventHandler eventTarget )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null && foundItem.ClickSubscribed == false )
			{
				foundItem.Click += eventTarget;
				bSuccess = true;
				foundItem.ShowState();
				this.Refresh();
			}

			return bSuccess;
		}

		/// <summary>
		/// Returns true when the item exists and ends up with no subscription, which includes an
		/// item that was never subscribed; it returns false only when the name is missing or the
		/// clear did not take effect.
		/// </summary>
		public bool UnsubscribeMenuClick( string menuItemName )
		{
			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null && foundItem.ClickSubscribed == true )
			{
				foundItem.ClearSubscribers();
				foundItem.ShowState();
				this.Refresh();
			}

			return foundItem != null && !foundItem.ClickSubscribed;
		}

		public bool SetItemEnabledState( string menuItemName, bool bEnabled )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				foundItem.Enabled = bEnabled;
				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}

		public bool SetItemDisplayString( string menuItemName, string str )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				foundItem.Text = str;
				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}

		public bool SetItemShortcutKeyDisplayString( string menuItemName, string str )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				foundItem.ShortcutKeyDisplayString = str;
                bSuccess = true;
                this.Refresh();
			}

			return bSuccess;
		}

		/// <summary>
		/// When the name is not found, bIsChecked is false, so only the return value tells a
		/// missing item from an unchecked one.
		/// </summary>
		public bool GetItemIsChecked( string menuItemName, out bool bIsChecked )
		{
			bool bSuccess = false;
			bIsChecked = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				bIsChecked = foundItem.Checked;
				bSuccess = true;
                this.Refresh();
			}

			return bSuccess;
		}

		public bool SetItemCheckedState( string menuItemName, bool bChecked )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				foundItem.Checked = bChecked;
				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}

		public bool GetItemShortcutKeyDisplay( string menuItemName, out string sShortcut )
		{
			bool bSuccess = false;
			sShortcut = string.Empty;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				// Getting this directly from ShortcutKeys gets us a nonsensical string ("A, Control" instead of "Control+A")
				// so we reformat it here...
				sShortcut = foundItem.ShortcutKeys.ToString();
				if ( sShortcut.Contains( ',' ) )
				{
					// Each trimmed term is put in front of what has been built so far, which
					// reverses their order; the leading '+' is then trimmed off.
					string[] terms = sShortcut.Split( ',' );
					string sReformat = string.Empty;
					foreach ( string term in terms )
					{
						string trimmedTerm = term.Trim();
						sReformat = "+" + trimmedTerm + sReformat;
					}

					sShortcut = sReformat.Trim( '+' );
				}

				// ...unless the shortcut is assigned in the UI rather than in the code, in which
				// case ShortcutKeys will be empty.
				if ( string.IsNullOrEmpty( sShortcut ) || foundItem.ShortcutKeys == Keys.None )
				{
					// Keys.None formats as "None", not as an empty string, so it is the Keys.None
					// test that sends items with no key set in code to the display string.
					sShortcut = foundItem.ShortcutKeyDisplayString;
				}

				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}

		public bool GetItemShortcutKey( string menuItemName, out Keys key )
		{
			bool bSuccess = false;
			// If the item is not found, key stays F7 rather than None, so callers must check the
			// return value before they use key.
			key = Keys.F7;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				key = foundItem.ShortcutKeys;
				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}

		/// <summary>
		/// Searches in pre-order: an item is checked before its drop-down, and the search stops at
		/// the first match. If two items share a name, the one found first hides the other. Returns
		/// null when nothing matches.
		/// </summary>
		private static AutoEnableToolStripItem GetChildItem( string menuItemName, ToolStripItemCollection collection )
		{
			foreach ( Object obj in collection )
			{
				if ( obj is AutoEnableToolStripItem )
				{
					AutoEnableToolStripItem aeItem = obj as AutoEnableToolStripItem;

					if ( aeItem.Name == menuItemName )
					{
						return aeItem;
					}

					if ( aeItem.HasDropDownItems )
					{
						AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, aeItem.DropDownItems );
						if ( foundItem != null )
						{
							return foundItem;
						}
					}
				}
			}
			return null;
		}

		public bool SetItemVisible( string menuItemName, bool visible )
		{
			bool bSuccess = false;

			AutoEnableToolStripItem foundItem = GetChildItem( menuItemName, this.Items );

			if ( foundItem != null )
			{
				foundItem.Visible = visible;
				bSuccess = true;
				this.Refresh();
			}

			return bSuccess;
		}
	}
}
