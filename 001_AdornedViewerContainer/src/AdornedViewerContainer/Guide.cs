/*
 * Implements a Windows Forms control that acts as a draggable horizontal or vertical guide and
 * turns left-button drags into events without moving itself. A left press records the press point.
 * The first move while the button is held raises BeginMove, and each later move raises GuideMoved
 * with the offset from that point along the axis the guide travels. Mouse up clears the press
 * state and raises EndMove if a drag was under way. Entering or leaving the control inverts its
 * background colour, so each enter/leave pair restores it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AdornedViewerContainer
{
	public class Guide : Control
	{
		/// <summary>
		/// Listeners receive the pixel offset from the press point and this guide's ID;
		/// repositioning the control is left to them.
		/// </summary>
		public event EventHandler<GuideMovedEventArgs> GuideMoved;
		public event EventHandler<EventArgs> BeginMove;
		public event EventHandler<EventArgs> EndMove;

		public int ID { get; set; } = -1;
		public Mode Orientation => m_mode;

		private Mode m_mode;

		private bool m_bMouseButtonDown = false;
		private Point m_initMousePos = Point.Empty;
		/// <summary>
		/// Protected so GuideButton, which replaces the mouse handlers, can share the same drag
		/// flag with RaiseEndMove.
		/// </summary>
		protected bool m_bIsMoving = false;

		public enum Mode
		{
			HORIZONTAL,
			VERTICAL
		}

		public Guide(Mode mode, int id)
		{
			m_mode = mode;
			ID = id;

			InitializeComponent();
		}

		public bool MoveEventIsSubscribed => GuideMoved != null;

		protected void RaiseGuideMoved(int delta)
		{
			if (null != GuideMoved) GuideMoved(this, new GuideMovedEventArgs(delta, ID));
		}

		protected void RaiseBeginMove()
		{
			if (null != BeginMove) BeginMove(this, new EventArgs());
		}

		protected void RaiseEndMove()
		{
			if (null != EndMove) EndMove(this, new EventArgs());
		}

		/// <summary>
		/// OnMouseUp here only reads the state flags, so the argument values do not matter; this
		/// ends any drag in progress.
		/// </summary>
		public void SimulateMouseUp()
		{
			OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);		
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_initMousePos = e.Location;
				m_bMouseButtonDown = true;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (m_bMouseButtonDown)
			{
				m_initMousePos = Point.Empty;
				m_bMouseButtonDown = false;
			}

			if (m_bIsMoving)
			{
				m_bIsMoving = false;
				RaiseEndMove();
			}

			base.OnMouseUp(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// A hidden guide reports nothing even while the button is held.
			if (m_bMouseButtonDown && Visible)
			{
				if (!m_bIsMoving)
				{
					m_bIsMoving = true;
					RaiseBeginMove();
				}

				// Example: pressed at (2,5), now at (2,12) on a HORIZONTAL guide gives deltaY 7,
				// so GuideMoved(7) is raised; a zero offset on the guide's axis raises nothing.
				int deltaX = e.X - m_initMousePos.X;
				int deltaY = e.Y - m_initMousePos.Y;
				if (Orientation == Mode.HORIZONTAL && deltaY != 0)
				{
					RaiseGuideMoved(deltaY);
				}
				else if (Orientation == Mode.VERTICAL && deltaX != 0)
				{
					RaiseGuideMoved(deltaX);
				}
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			InvertBackgroundColor();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			InvertBackgroundColor();
			base.OnMouseLeave(e);
		}

		protected virtual void InvertBackgroundColor()
		{
			// Complementing each byte gives 255 minus the value, e.g. R 70 becomes 185; the
			// three-argument FromArgb yields an opaque colour, and applying it twice returns the
			// original RGB.
			byte R = (byte)~this.BackColor.R;
			byte G = (byte)~this.BackColor.G;
			byte B = (byte)~this.BackColor.B;
			this.BackColor = Color.FromArgb((int)R, (int)G, (int)B);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		#endregion


		public class GuideMovedEventArgs : EventArgs
		{
			public int Delta => m_delta;
			public int ID => m_id;

			#region Class Data
			private int m_delta;
			private int m_id = -1;
			#endregion Class Data

			public GuideMovedEventArgs(int delta, int id)
			{
				m_delta = delta;
				m_id = id;
			}
		}
	}
}
