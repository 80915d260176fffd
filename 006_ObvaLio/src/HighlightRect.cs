/*
 * Draws highlight shapes (a rectangle and a polyline) with an optional outline pen and fill brush.
 * The shape to draw is passed to Draw each time rather than read from the stored Rect or Polyline.
 * Setting a colour with zero alpha turns it into Color.Empty, which disposes and drops the pen or
 * brush, so Draw then skips the outline or fill. Setting a visible colour again recolours the
 * existing object or creates a new one with the current width. PenWidth updates the live pen when
 * one exists.
 */
using System.Drawing;

namespace ObvaLio
{
    public class HighlightRect
    {
        /// <summary>
        /// The defaults are a blue outline 3 pixels wide and no fill, so Draw outlines but does not
        /// fill until FillColor is set.
        /// </summary>
        public HighlightRect()
        {
            m_lineColor = Color.Blue;
            m_fillColor = Color.Empty;
            m_lineWidth = 3;
            m_fillBrush = null;
            m_rect = Rectangle.Empty;
            m_pen = new Pen(m_lineColor, m_lineWidth);
        }

        /// <summary>
        /// Draw the highlight shape
        /// </summary>
        /// <param name="g">A Graphics object</param>
        /// <param name="r">Rectangle defining the highlight region</param>
        internal void Draw(Graphics g, RectangleF r)
        {
            // Rectangles half a pixel or less in either dimension are skipped entirely.
            if ((r.Width > 0.5f) && (r.Height > 0.5f))
            {
                // The fill is drawn before the outline so the outline stays on top of it.
                if (m_fillBrush != null)
                {
                    g.FillRectangle(m_fillBrush, r);
                }
                if (m_pen != null)
                {
                    g.DrawRectangle(m_pen, r.X, r.Y, r.Width, r.Height);
                }
            }
        }

        /// <summary>
        /// Get the highlight fill brush
        /// </summary>
        public Brush FillBrush
        {
            get { return m_fillBrush; }
        }
        /// <summary>
        /// Get the highlight outline pen
        /// </summary>
        public Pen OutlinePen
        {
            get { return m_pen; }
        }

        #region Properties
        /// <summary>
        /// Get/Set the highlight rectangle
        /// </summary>
        public Rectangle Rect
        {
            get { return m_rect; }
            set
            {
                // A non-positive width or height stores Rectangle.Empty rather than the given
                // rectangle.
                if (value.Width <= 0 || value.Height <= 0)
                {
                    m_rect = Rectangle.Empty;
                }
                else
                {
                    m_rect = value;
                }
            }
        }

        /// <summary>
        /// Get/Set the highlight fill color
        /// </summary>
        public Color FillColor
        {
            get { return m_fillColor; }
            set
            {
                // Any fully transparent colour is stored as Color.Empty. For example, FromArgb(0,
                // 255, 0, 0) disposes the brush, and a later visible colour creates a new one.
                if (value.A == 0)
                    value = Color.Empty;
                if (m_fillColor != value)
                {
                    m_fillColor = value;
                    if (value == Color.Empty)
                    {
                        if (m_fillBrush != null)
                        {
                            m_fillBrush.Dispose();
                            m_fillBrush = null;
                        }
                    }
                    else
                    {
                        if (m_fillBrush != null)
                        {
                            // The existing brush is recoloured rather than replaced, so the
                            // FillBrush getter keeps returning the same object.
                            m_fillBrush.Color = value;
                        }
                        else
                        {
                            m_fillBrush = new SolidBrush(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the highlight outline color
        /// </summary>
        public Color LineColor
        {
            get { return m_lineColor; }
            set
            {
                if (value.A == 0)
                    value = Color.Empty;
                if (m_lineColor != value)
                {
                    m_lineColor = value;
                    if (value == Color.Empty)
                    {
                        if (m_pen != null)
                        {
                            m_pen.Dispose();
                            m_pen = null;
                        }
                    }
                    else
                    {
                        if (m_pen != null)
                        {
                            // The pen is recoloured and kept. libgdiplus keeps a brush given to
                            // a pen without a copy of its own, so a collected brush crashed it.
                            m_pen.Color = m_lineColor;
                        }
                        else
                        {
                            // The pen is recreated with m_lineWidth, which PenWidth may have
                            // changed while no pen existed.
                            m_pen = new Pen(m_lineColor, m_lineWidth);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the highlight outline width
        /// </summary>
        public int PenWidth
        {
            get { return m_lineWidth; }
            set
            {
                // Negative widths are stored as 0.
                if (value < 0)
                    value = 0;
                if (m_lineWidth != value)
                {
                    m_lineWidth = value;
                    if (m_pen != null)
                    {
                        m_pen.Width = value;
                    }
                }
            }
        }
        #endregion

        #region Variables
        private Color m_lineColor;
        private Color m_fillColor;
        private int m_lineWidth;
        /// <summary>
        /// The pen is null whenever the line colour is Color.Empty. Draw and OutlinePen can
        /// therefore see null.
        /// </summary>
        private Pen m_pen;
        /// <summary>
        /// The brush is null until a visible fill colour is set, and again after one is cleared.
        /// </summary>
        private SolidBrush m_fillBrush;
        private Rectangle m_rect;
        #endregion
    }

    /// <summary>
    /// Holds the same pen and brush rules as HighlightRect, plus a closed flag. Drawing a polyline
    /// also needs at least two points.
    /// </summary>
    public class HighlightPolyline
    {
        public HighlightPolyline()
        {
            m_lineColor = Color.Blue;
            m_fillColor = Color.Empty;
            m_lineWidth = 3;
            m_fillBrush = null;
            m_points = null;
            m_pen = new Pen(m_lineColor, m_lineWidth);
        }

        /// <summary>
        /// Draw the highlight shape
        /// </summary>
        /// <param name="g">A Graphics object</param>
        /// <param name="points">Points defining the highlight shape</param>
        internal void Draw(Graphics g, PointF[] points)
        {
            // A null array or a single point draws nothing.
            if (points != null && points.Length > 1)
            {
                bool isClosed = m_bClosed;

                // Filling needs at least three points. A filled shape is always outlined as
                // closed, whatever IsClosed says.
                if (m_fillBrush != null && points.Length > 2)
                {
                    g.FillPolygon(m_fillBrush, points);
                    isClosed = true;
                }

                if (m_pen != null)
                {
                    // Closing also needs at least three points. Two points with IsClosed true are
                    // still drawn as one open line.
                    isClosed &= (points.Length > 2);
                    if (isClosed)
                    {
                        g.DrawPolygon(m_pen, points);
                    }
                    else
                    {
                        g.DrawLines(m_pen, points);
                    }
                }
            }
        }

        /// <summary>
        /// Get the highlight fill brush
        /// </summary>
        public Brush FillBrush
        {
            get { return m_fillBrush; }
        }
        /// <summary>
        /// Get the highlight outline pen
        /// </summary>
        public Pen OutlinePen
        {
            get { return m_pen; }
        }

        #region Properties
        /// <summary>
        /// Get/Set flag indicating whether or not polyline is closed when viewed as a highlight
        /// </summary>
        /// <remarks>Polyline will only be closed if it has at least 3 vertices</remarks>
        public bool IsClosed
        {
            get { return m_bClosed; }
            set { m_bClosed = value; }
        }

        /// <summary>
        /// Get/Set the polyline points for the highlight shape
        /// </summary>
        public Point[] Polyline
        {
            get { return m_points; }
            // The array is stored as given, so later changes by the caller to its elements show
            // through.
            set { m_points = value; }
        }

        /// <summary>
        /// Get/Set the highlight fill color
        /// </summary>
        public Color FillColor
        {
            get { return m_fillColor; }
            set
            {
                if (value.A == 0)
                    value = Color.Empty;
                if (m_fillColor != value)
                {
                    m_fillColor = value;
                    if (value == Color.Empty)
                    {
                        if (m_fillBrush != null)
                        {
                            m_fillBrush.Dispose();
                            m_fillBrush = null;
                        }
                    }
                    else
                    {
                        if (m_fillBrush != null)
                        {
                            m_fillBrush.Color = value;
                        }
                        else
                        {
                            m_fillBrush = new SolidBrush(value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the highlight outline color
        /// </summary>
        public Color LineColor
        {
            get { return m_lineColor; }
            set
            {
                // As in HighlightRect, a fully transparent colour becomes Color.Empty and removes
                // the pen, so Draw skips the outline.
                if (value.A == 0)
                    value = Color.Empty;
                if (m_lineColor != value)
                {
                    m_lineColor = value;
                    if (value == Color.Empty)
                    {
                        if (m_pen != null)
                        {
                            m_pen.Dispose();
                            m_pen = null;
                        }
                    }
                    else
                    {
                        if (m_pen != null)
                        {
                            m_pen.Color = m_lineColor;
                        }
                        else
                        {
                            // The new pen takes the current m_lineWidth, which may have changed
                            // while no pen existed.
                            m_pen = new Pen(m_lineColor, m_lineWidth);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the highlight outline width
        /// </summary>
        public int PenWidth
        {
            get { return m_lineWidth; }
            set
            {
                // Negative widths are stored as 0, and the live pen is updated only when the value
                // actually changes.
                if (value < 0)
                    value = 0;
                if (m_lineWidth != value)
                {
                    m_lineWidth = value;
                    if (m_pen != null)
                    {
                        m_pen.Width = value;
                    }
                }
            }
        }
        #endregion

        #region Variables
        private Color m_lineColor;
        private Color m_fillColor;
        private int m_lineWidth;
        private Pen m_pen;
        private SolidBrush m_fillBrush;
        private Point[] m_points;
        /// <summary>
        /// This is the requested closing only. Draw also closes when a fill is drawn and never
        /// closes fewer than three points.
        /// </summary>
        private bool m_bClosed;
        #endregion
    }
}
