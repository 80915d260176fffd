/*
 * Extends Guide into a button that can also act as an "auto guide": a transparent tab drawn with
 * ruler ticks whose bottom edge can be dragged to stretch its height, rescaling
 * AutoGuideScrollAmount in proportion. It replaces the base mouse handling without calling it. A
 * press snapshots the mouse point, location, height and scroll amount. A move then either
 * stretches, if the pointer was in the bottom stretch zone, or raises BeginMove and GuideMoved,
 * hiding an auto guide while dragging. Release reports a changed scroll amount, raises a click
 * when the position along the axis is unchanged, restores visibility and raises EndMove.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AdornedViewerContainer
{
	public class GuideButton : Guide
	{
		private bool m_bAutoGuide = false;
		private int m_autoGuideScrollAmount = 0;

		public bool IsAutoGuide
		{
			get
			{
				return m_bAutoGuide;
			}
			set
			{
				m_bAutoGuide = value;
			}
		}
		
		public int AutoGuideScrollAmount
		{
			get
			{
				return m_autoGuideScrollAmount;
			}
			set
			{
				m_autoGuideScrollAmount = value;
			}
		}

		/// <summary>
		/// These shadow Guide's private fields of the same names; Guide's own press flag stays
		/// false because base.OnMouseDown is never called.
		/// </summary>
		private Point m_initMousePos = Point.Empty;
		private Point m_initLocation = Point.Empty; 
		private int m_initHeight = 0;
		private int m_initAutoScrollAmount = 0;
		private bool m_bMouseButtonDown = false;  
		private bool m_bIsInStretchZone = false;
		
		public GuideButton(Mode mode, int id) : base(mode, id)
		{
			InitializeComponent();
		}

		public GuideButton(Mode mode, int id, bool bAutoGuide, int autoGuildeScrollAmount) : base(mode, id)
		{
			m_autoGuideScrollAmount = autoGuildeScrollAmount;
			m_bAutoGuide = bAutoGuide;
			InitializeComponent();
		}

		/// <summary>
		/// This is read when the window handle is created, so changing IsAutoGuide afterwards
		/// changes the window style only if the handle is recreated.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				if (m_bAutoGuide)
				{
					CreateParams cp = base.CreateParams;
					cp.ExStyle |= 0x20; // turn on WS_EX_TRANSPARENT
					return cp;
				}
				else
				{
					return base.CreateParams;
				}
			}
		}

		public event EventHandler<GuideButtonEventArgs> GuideButtonClicked;
		protected void RaiseGuideButtonClicked()
		{
			if (null != GuideButtonClicked) GuideButtonClicked(this, new GuideButtonEventArgs(ID));
		}

		/// <summary>
		/// Invalidates the parent's region under this control, including child controls, so
		/// whatever lies behind a transparent control is repainted.
		/// </summary>
		protected void InvalidateEx()
		{
			if (null == Parent)
				return;

			Rectangle rc = new Rectangle(this.Location, this.Size);
			Parent.Invalidate(rc, true);
		}

		public event EventHandler<AutoGuideScrollAmountChangedEventArgs> AutoGuideScrollAmountChanged;
		protected void RaiseAutoGuideScrollAmountChanged(int newAmount)
		{
			if (null != AutoGuideScrollAmountChanged) AutoGuideScrollAmountChanged(this, new AutoGuideScrollAmountChangedEventArgs(newAmount, ID));
		}

		protected override void InvertBackgroundColor()
		{
			if (!m_bAutoGuide) base.InvertBackgroundColor();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Skipping the background paint lets the parent's pixels show through an auto guide.
			if (!m_bAutoGuide) base.OnPaintBackground(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if(m_bAutoGuide)
			{
				Graphics g = null;
				BufferedGraphics myBuffer = null; //Graphics that pre-buffers all the drawing commands and let you write to backbuffer then you can finish to the out Graphics
				g = pe.Graphics;
				g.SmoothingMode = SmoothingMode.Default;
				
				// Ticks are drawn against the far edge: the bottom edge for VERTICAL and the right
				// edge for HORIZONTAL.
				int middle = this.Width;
				if(this.Orientation == Mode.VERTICAL) middle = this.Height;
				
				using (SolidBrush GrayBrush = new SolidBrush(this.BackColor))
				{
					Rectangle rc = new Rectangle(Point.Empty, Size);

					//shadow
					using (Pen shadowRect = new Pen(Color.FromArgb(128,0,0,0), 3))
					{
						shadowRect.LineJoin = LineJoin.Bevel;
						Rectangle Position = new Rectangle(new Point(3, 3), 
							new Size(Width - 5, Height - 5));

						g.DrawRectangle(shadowRect, Position);
					}

					//colored
					using (Pen rectpen = new Pen(this.BackColor, 3))
					{
						rectpen.LineJoin = LineJoin.Bevel;
						Rectangle Position = new Rectangle(new Point(1, 1), 
							new Size(Width - 5, Height - 5));

						g.DrawRectangle(rectpen, Position);
					}
					
					//Fill gray
					g.FillRectangle(GrayBrush, new Rectangle(new Point(3, 3), new Size(Width - 7, Height - 7)));

					using (Pen crosspen = new Pen(this.ForeColor, 1))
					{
						if (this.Orientation == Mode.VERTICAL)
						{
							for(int i = 3; i < (rc.Width - 7); ++i)
							{
								// Every third pixel gets a short tick and every thirtieth a longer
								// one, each with a light gray line one pixel beside it; at i = 30
								// both run and the long tick overdraws the short.
								if(i % 3 == 0)
								{
									g.DrawLine(crosspen, new Point(i, middle - 4), new Point(i, middle));
									g.DrawLine(Pens.LightGray, new Point(i + 1, middle - 3), new Point(i + 1, middle - 1));
								}
								if(i % 30 == 0)
								{
									g.DrawLine(crosspen, new Point(i, middle - 7), new Point(i, middle));
									g.DrawLine(Pens.LightGray, new Point(i + 1, middle - 6), new Point(i + 1, middle - 1));
								}
							}
						}
						else if (this.Orientation == Mode.HORIZONTAL)
						{
							for (int i = 3; i < (rc.Height - 7); ++i)
							{
								if(i % 3 == 0)
								{
									g.DrawLine(crosspen, new Point(middle - 7, i), new Point(middle - 3, i));
									g.DrawLine(Pens.LightGray, new Point(middle - 6, i + 1), new Point(middle - 4, i + 1));
								}
								if(i % 30 == 0)
								{
									g.DrawLine(crosspen, new Point(middle - 9, i), new Point(middle - 3, i));
									g.DrawLine(Pens.LightGray, new Point(middle - 8, i + 1), new Point(middle - 4, i + 1));
								}
							}
						}
					}
				}
			}
			base.OnPaint(pe);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_initMousePos = e.Location;
				m_initLocation = this.Location;
				m_initHeight = this.Height;
				// The scroll amount saved here is the base for the proportional rescaling done
				// during a stretch.
				m_initAutoScrollAmount = m_autoGuideScrollAmount;
				m_bMouseButtonDown = true;
			}

			// warning, don't call base class, it handles mouse move stuff we don't want;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Raised only when a stretch actually changed the amount.
			if (m_bAutoGuide && this.Visible && m_initAutoScrollAmount != m_autoGuideScrollAmount)
			{
				this.RaiseAutoGuideScrollAmountChanged(m_autoGuideScrollAmount);
			}

			// This compares the control's position, not the mouse travel, so a click is raised
			// whenever the position along the axis matches the one at press, including after a
			// stretch.
			if (((Orientation == Mode.HORIZONTAL) && (Location.Y == m_initLocation.Y)) ||
		   		((Orientation == Mode.VERTICAL) && (Location.X == m_initLocation.X)))
			{
				RaiseGuideButtonClicked();
			}

			if (m_bMouseButtonDown)
			{
				m_initMousePos = Point.Empty;
				m_initLocation = Point.Empty;
				m_initHeight = 0;
				m_initAutoScrollAmount = 0;
				m_bMouseButtonDown = false;

				// Shows the auto guide again after it was hidden during the drag.
				if(m_bAutoGuide && !this.Visible)
				{ 
					this.Visible = true;
				}
			}

			if (m_bIsMoving)
			{
				m_bIsMoving = false;
				RaiseEndMove();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (m_bMouseButtonDown)
			{
				if(m_bAutoGuide && m_bIsInStretchZone && this.Visible)
				{
					double autoScrollPercentage = 0.0;
					// This guard avoids dividing by zero; with a zero starting height the ratio
					// stays 0 and the amount becomes 0.
					if(m_initHeight > 0)
					{
						// Example: height 100 with amount 40 gives a ratio of 0.4. Dragging down
						// 50 makes the height 150 and the amount 60. Dragging up 95 gives height
						// 5, which is raised to 10, so the amount becomes 4.
						autoScrollPercentage = (Convert.ToDouble(m_initAutoScrollAmount) / Convert.ToDouble(m_initHeight));
					}
					
					int downY = m_initMousePos.Y;
					int stretchDeltaY = e.Y - downY;

					this.Height = m_initHeight + stretchDeltaY;
					if(this.Height < 10)
					{
						this.Height = 10;
					}

					m_autoGuideScrollAmount = Convert.ToInt32(Math.Round(Convert.ToDouble(Height) * autoScrollPercentage));
					// Returning here means a stretch never raises BeginMove or GuideMoved.
					return;
				}

				if (!m_bIsMoving)
				{
					m_bIsMoving = true;
					RaiseBeginMove();
				}

				// An auto guide hides on its first drag move and refreshes the parent to erase its
				// image; later moves keep it hidden.
				if (m_bAutoGuide)
				{
					if (this.Visible)
					{
						this.Visible = false;
						Parent.Refresh();
					}
					else
					{
						Visible = false;
					}
				}

				int deltaX = e.X - m_initMousePos.X;
				int deltaY = e.Y - m_initMousePos.Y;

				// Unlike Guide, zero offsets are reported here too, and visibility is not checked.
				if (Orientation == Mode.HORIZONTAL)
				{
					RaiseGuideMoved(deltaY);
				}
				else if (Orientation == Mode.VERTICAL)
				{
					RaiseGuideMoved(deltaX);
				}
			}
			else
			{
				// The stretch zone is the bottom 7 pixels. It is decided only while hovering with
				// no button held, so it stays fixed for the whole drag.
				if (m_bAutoGuide && this.Visible && (e.Y > this.Height - 7))
				{
					this.Cursor = Cursors.HSplit;
					m_bIsInStretchZone = true;
				}
				else
				{
					m_bIsInStretchZone = false;
					this.Cursor = Cursors.Default;
				}
			}

			// warning, don't call base class, it handles mouse move stuff we don't want
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			//
			// GuideButton
			//
			BackColor = Color.SteelBlue;
			ResumeLayout(false);
		}

		#endregion
		#endregion

		public class GuideButtonEventArgs : EventArgs
		{
			public int ID => m_id;

			#region Class Data
			private int m_id = -1;
			#endregion Class Data
			
			public GuideButtonEventArgs(int id)
			{
				m_id = id;
			}
		}

		public class AutoGuideScrollAmountChangedEventArgs : EventArgs
		{
			public int NewValue => m_newValue;

			public int ID => m_id;

			#region Class Data
			private int m_newValue;

			private int m_id = -1;
			#endregion Class Data

			public AutoGuideScrollAmountChangedEventArgs(int newValue, int id)
			{
				m_newValue = newValue;
				m_id = id;
			}
		}
	}
}
