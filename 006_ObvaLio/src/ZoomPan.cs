/*
 * Maps a region of the image (SrcRect, in image pixels) onto the client area (DstRect) from a zoom
 * percent and an image-space center point. Every zoom, pan, flip and rotate path ends in
 * ZoomToPercentSizeInternal, which clamps percent and center, derives both rectangles and stores
 * the adjusted center. Setting ImageSize or ClientRect, or rotating by 90 or 270, reruns
 * Calculate, which reapplies the current ZoomMode, so fit modes stay fitted after a resize. The
 * static Transform helpers use the resulting rectangle pair to map points, rectangles, polylines
 * and sizes from image to client coordinates.
 */
using System;
using System.Drawing;

namespace ObvaLio
{
	internal class ZoomPan
	{
		#region Private Fields

		private Size m_imageSize = new Size(0, 0);
		private RectangleF m_srcRect = new RectangleF(0, 0, 0, 0);
		private Rectangle m_clientRect = Rectangle.Empty;
		private RectangleF m_dstRect = new RectangleF(0, 0, 0, 0);
		/// <summary>
		/// Last ZoomToSrcRect argument clipped to the image bounds; Calculate reuses it while the
		/// mode is ZoomSrcRect.
		/// </summary>
		private Rectangle m_srcRectParam = Rectangle.Empty;
		/// <summary>
		/// Lowest zoom allowed, set so the larger image side still spans m_minNumPixels screen
		/// pixels.
		/// </summary>
		private float m_minPercent = 1f;
		private float m_percentSize = 100;
		/// <summary>
		/// Image-space point shown at the middle of the view, kept within the image by
		/// ZoomToPercentSizeInternal.
		/// </summary>
		private PointF m_center = new PointF(0, 0);
		private ZoomMode m_zoomMode;

		#endregion

		#region Private Constants

		private const int m_minNumPixels = 4;

		#endregion

		internal void FlipX()
		{
			if (m_imageSize.Width > 0)
			{
				// Leaving ZoomSrcRect stops Calculate from reapplying m_srcRectParam, which still
				// holds unflipped coordinates. Example: width 1000, center X 300 becomes 700.
				if (m_zoomMode == ZoomMode.ZoomSrcRect)
					m_zoomMode = ZoomMode.ZoomPercentSize;
				ZoomToPercentSizeInternal(m_percentSize, new PointF(m_imageSize.Width - m_center.X, m_center.Y));
			}
		}

		internal void FlipY()
		{
			if (m_imageSize.Height > 0)
			{
				if (m_zoomMode == ZoomMode.ZoomSrcRect)
					m_zoomMode = ZoomMode.ZoomPercentSize;
				ZoomToPercentSizeInternal(m_percentSize, new PointF(m_center.X, m_imageSize.Height - m_center.Y));
			}
		}

		internal void Rotate180()
		{
			float x = m_center.X;
			float y = m_center.Y;
			if (m_imageSize.Width > 0)
				x = ((float)m_imageSize.Width - x);
			if (m_imageSize.Height > 0)
				y = ((float)m_imageSize.Height - y);
			// Each axis is mirrored only when it has a size; with no image the center passes
			// through unchanged and is then clamped.
			if (m_zoomMode == ZoomMode.ZoomSrcRect)
				m_zoomMode = ZoomMode.ZoomPercentSize;
			ZoomToPercentSizeInternal(m_percentSize, new PointF(x, y));
		}

		internal void Rotate90()
		{
			// Swaps the sides, then maps the old center into the rotated frame: an 800x600 image
			// centered at (100,50) becomes 600x800 centered at (550,100). m_minPercent needs no
			// update because it takes the minimum over both sides.
			m_imageSize = new Size(m_imageSize.Height, m_imageSize.Width);
			float x = (float)m_imageSize.Width - m_center.Y;
			float y = m_center.X;
			m_center = new PointF(x, y);
			if (m_zoomMode == ZoomMode.ZoomSrcRect)
				m_zoomMode = ZoomMode.ZoomPercentSize;
			Calculate();
		}

		internal void Rotate270()
		{
			// Inverse of Rotate90: new X is the old Y and new Y is measured back from the new
			// height.
			m_imageSize = new Size(m_imageSize.Height, m_imageSize.Width);
			float x = m_center.Y;
			float y = (float)m_imageSize.Height - m_center.X;
			m_center = new PointF(x, y);
			if (m_zoomMode == ZoomMode.ZoomSrcRect)
				m_zoomMode = ZoomMode.ZoomPercentSize;
			Calculate();
		}

		internal PointF Center
		{
			get { return m_center; }
		}

		internal float PercentSize
		{
			get { return m_percentSize; }
		}

		internal ZoomMode Mode
		{
			get { return m_zoomMode; }
		}

		private void Calculate()
		{
			switch (m_zoomMode)
			{
				case ZoomMode.ZoomFit:
					ZoomToFit();
					break;
				case ZoomMode.ZoomFitWidth:
					ZoomToFitWidth();
					break;
				case ZoomMode.ZoomFitHeight:
					ZoomToFitHeight();
					break;
				case ZoomMode.ZoomPercentSize:
					ZoomToPercentSize(m_percentSize, m_center);
					break;
				case ZoomMode.ZoomSrcRect:
					ZoomToSrcRect(m_srcRectParam);
					break;
			}
		}

		internal Size ImageSize
		{
			get { return m_imageSize; }
			set
			{
				// Keeps the center at the same relative position: on 200x100, center (50,50) is
				// (0.25,0.5), so on 400x200 it becomes (100,100). With no previous size the center
				// starts at the middle.
				if (m_imageSize != value)
				{
					float xRelativeToSize = 0.5f;
					float yRelativeToSize = 0.5f;
					if (m_imageSize.Width != 0 && m_imageSize.Height != 0)
					{
						xRelativeToSize = m_center.X / m_imageSize.Width;
						yRelativeToSize = m_center.Y / m_imageSize.Height;
					}
					if (value.Width > 0 && value.Height > 0)
					{
						m_imageSize = value;
						// Example: 800x400 gives 0.5% and 1%, so the minimum is 0.5%, where 800
						// pixels show as 4.
						float minPercentW = (float)m_minNumPixels * 100f / (float)value.Width;
						float minPercentH = (float)m_minNumPixels * 100f / (float)value.Height;
						m_minPercent = minPercentW <= minPercentH ? minPercentW : minPercentH;
					}
					else
					{
						// A non-positive side clears the image, and the center then collapses to
						// (0,0).
						m_imageSize = new Size(0, 0);
						m_minPercent = 1f;
					}
					m_center.X = xRelativeToSize * m_imageSize.Width;
					m_center.Y = yRelativeToSize * m_imageSize.Height;
					if (m_zoomMode == ZoomMode.ZoomSrcRect)
						m_zoomMode = ZoomMode.ZoomPercentSize;
					Calculate();
				}
			}
		}

		internal Rectangle ClientRect
		{
			get { return m_clientRect; }
			set
			{
				if (m_clientRect != value)
				{
					m_clientRect = value;
					Calculate();
				}
			}
		}

		internal RectangleF SrcRect
		{
			get { return m_srcRect; }
		}

		internal RectangleF DstRect
		{
			get { return m_dstRect; }
		}

		private static PointF RectangleCenter(Rectangle rect)
		{
			return new PointF((float)rect.X + (float)rect.Width / 2f, (float)rect.Y + (float)rect.Height / 2f);
		}

		private float ZoomIncrement(int increment)
		{
			// Each step multiplies by the fourth root of two (about 1.189), so four steps double
			// or halve the zoom: 100 becomes about 118.9.
			return m_percentSize * (float)Math.Pow(2, ((double)increment * 0.25));
		}

		internal void ZoomIn()
		{
			ZoomIn(m_center);
		}

		internal void ZoomIn(PointF center)
		{
			ZoomToPercentSize(ZoomIncrement(1), center);
		}

		internal void ZoomOut()
		{
			ZoomOut(m_center);
		}

		internal void ZoomOut(PointF center)
		{
			ZoomToPercentSize(ZoomIncrement(-1), center);
		}

		internal void ZoomToPercentSize(float zoomPercent)
		{
			ZoomToPercentSize(zoomPercent, m_center);
		}

		internal void ZoomToPercentSize(float zoomPercent, PointF center)
		{
			m_zoomMode = ZoomMode.ZoomPercentSize;
			ZoomToPercentSizeInternal(zoomPercent, center);
		}

		private void ZoomToPercentSizeInternal(float zoomPercent, PointF center)
		{
			// Percent is held to [m_minPercent, 1000] and the center to [0, size-1] on each axis.
			if (zoomPercent < m_minPercent)
				zoomPercent = m_minPercent;
			else if (zoomPercent > 1000f)
				zoomPercent = 1000f;
			if (center.X < 0)
				center.X = 0;
			else if (center.X >= m_imageSize.Width)
				center.X = m_imageSize.Width - 1;
			if (center.Y < 0)
				center.Y = 0;
			else if (center.Y >= m_imageSize.Height)
				center.Y = m_imageSize.Height - 1;
			m_percentSize = zoomPercent;
			if (m_clientRect.Width <= 0 || m_clientRect.Height <= 0 || m_imageSize.Width <= 0 || m_imageSize.Height <= 0)
			{
				m_dstRect = RectangleF.Empty;
				m_srcRect = RectangleF.Empty;
				// With no drawable area both rectangles are empty, but a valid clamped center is
				// kept so a later ClientRect or ImageSize change can recompute around it.
				m_center = (m_imageSize.Width > 0 && m_imageSize.Height > 0) ? center : new PointF(0, 0);
			}
			else
			{
				float fScale = zoomPercent / 100f;
				// Client extent expressed in image pixels; the floor of 1 keeps at least one
				// source pixel visible.
				SizeF dstSizeInSrc = new SizeF(m_clientRect.Width / fScale, m_clientRect.Height / fScale);
				if (dstSizeInSrc.Width < 1)
					dstSizeInSrc.Width = 1;
				if (dstSizeInSrc.Height < 1)
					dstSizeInSrc.Height = 1;
				// When the visible span fits inside the image, the destination fills the client
				// width and the source window is centered on the point, then pushed back inside.
				// Example: image 1000, client 800 at 200% gives a span of 400; center 900 puts the
				// window at 700 to 1100, the 100 overflow moves it to 600, and the center becomes
				// 800.
				if (dstSizeInSrc.Width <= m_imageSize.Width)
				{
					m_dstRect.X = m_clientRect.X;
					m_dstRect.Width = m_clientRect.Width;
					m_srcRect.Width = dstSizeInSrc.Width;
					m_srcRect.X = center.X - dstSizeInSrc.Width / 2f;
					if (m_srcRect.X < 0)
					{
						center.X -= m_srcRect.X;
						m_srcRect.X = 0;
					}
					else
					{
						float fSrcRectRightGap = m_srcRect.Right - m_imageSize.Width;
						if (fSrcRectRightGap > 0)
						{
							center.X -= fSrcRectRightGap;
							m_srcRect.X -= fSrcRectRightGap;
						}
					}
				}
				else
				{
					// Otherwise the whole image width is drawn at the zoomed width and centered in
					// the client width: width 300 at 200% in an 800 client gives 600 starting at
					// 100, and the center is forced to the middle.
					m_srcRect.X = 0;
					m_srcRect.Width = m_imageSize.Width;
					m_dstRect.Width = m_imageSize.Width * fScale;
					m_dstRect.X = (m_clientRect.Width - m_dstRect.Width) / 2f;
					center.X = m_srcRect.Width / 2f;
				}

				// Same fit-or-center rule as the horizontal axis, applied to the vertical one.
				if (dstSizeInSrc.Height <= m_imageSize.Height)
				{
					m_dstRect.Y = m_clientRect.Y;
					m_dstRect.Height = m_clientRect.Height;
					m_srcRect.Height = dstSizeInSrc.Height;
					m_srcRect.Y = center.Y - dstSizeInSrc.Height / 2f;
					if (m_srcRect.Y < 0)
					{
						center.Y -= m_srcRect.Y;
						m_srcRect.Y = 0;
					}
					else
					{
						float fSrcRectBottomGap = m_srcRect.Bottom - m_imageSize.Height;
						if (fSrcRectBottomGap > 0)
						{
							center.Y -= fSrcRectBottomGap;
							m_srcRect.Y -= fSrcRectBottomGap;
						}
					}
				}
				else
				{
					m_srcRect.Y = 0;
					m_srcRect.Height = m_imageSize.Height;
					m_dstRect.Height = m_imageSize.Height * fScale;
					m_dstRect.Y = (m_clientRect.Height - m_dstRect.Height) / 2f;
					center.Y = m_srcRect.Height / 2f;
				}
				// The stored center is the shifted one, so later zooms and pans start from the
				// position actually shown.
				m_center = center;
			}
		}

		internal void ZoomToFit()
		{
			m_zoomMode = ZoomMode.ZoomFit;
			// Fitting the whole image is a source-rectangle zoom over its full bounds, but the
			// mode stays ZoomFit so Calculate refits after a resize.
			ZoomToSrcRectInternal(new Rectangle(new Point(0, 0), m_imageSize));
		}

		internal void ZoomToFitWidth()
		{
			m_zoomMode = ZoomMode.ZoomFitWidth;
			// Example: client width 800 and image width 1600 give 50%; X is centered and the
			// vertical position is kept.
			float zoomX = (float)m_clientRect.Width / (float)m_imageSize.Width;
			ZoomToPercentSizeInternal(zoomX * 100f, new PointF(m_imageSize.Width / 2f, m_center.Y));
		}

		internal void ZoomToFitHeight()
		{
			m_zoomMode = ZoomMode.ZoomFitHeight;
			float fZoomY = (float)m_clientRect.Height / (float)m_imageSize.Height;
			ZoomToPercentSizeInternal(fZoomY * 100f, new PointF(m_center.X, m_imageSize.Height / 2f));
		}

		internal void ZoomToSrcRect(Rectangle srcRect)
		{
			m_zoomMode = ZoomMode.ZoomSrcRect;
			// Clipping to the image means a rectangle lying wholly outside it becomes empty and
			// yields empty rectangles.
			m_srcRectParam = Rectangle.Intersect(srcRect, new Rectangle(new Point(0, 0), m_imageSize));
			ZoomToSrcRectInternal(m_srcRectParam);
		}

		private void ZoomToSrcRectInternal(Rectangle srcRect)
		{
			if (srcRect.Width <= 0 || srcRect.Height <= 0 || m_clientRect.Width <= 0 || m_clientRect.Height <= 0)
			{
				m_srcRect = RectangleF.Empty;
				m_dstRect = RectangleF.Empty;
			}
			else
			{
				float fZoomX = (float)m_clientRect.Width / (float)srcRect.Width;
				float fZoomY = (float)m_clientRect.Height / (float)srcRect.Height;
				// The smaller ratio makes the whole rectangle fit: client 800x600 and a 400x400
				// rectangle give 2 and 1.5, so 150% around the rectangle's center.
				ZoomToPercentSizeInternal(fZoomX <= fZoomY ? fZoomX * 100f : fZoomY * 100f, RectangleCenter(srcRect));
			}
		}

		/// <summary>
		/// The offset is in image pixels and is added to the current center.
		/// </summary>
		internal void PanSrcOffset(SizeF srcOffset)
		{
			switch (m_zoomMode)
			{
				case ZoomMode.ZoomFitWidth:
					// X is passed as 0 because the fitted width spans the whole image, so the
					// horizontal clamp moves it back to the middle and only vertical movement
					// remains.
					ZoomToPercentSizeInternal(m_percentSize, new PointF(0, m_center.Y + srcOffset.Height));
					break;
				case ZoomMode.ZoomFitHeight:
					ZoomToPercentSizeInternal(m_percentSize, new PointF(m_center.X + srcOffset.Width, 0));
					break;
				case ZoomMode.ZoomFit:
					// Do nothing.
					break;
				default:
					// Other modes go through the public overload, which switches ZoomSrcRect to
					// ZoomPercentSize.
					ZoomToPercentSize(m_percentSize, new PointF(m_center.X + srcOffset.Width, m_center.Y + srcOffset.Height));
					break;
			}
		}

		/// <summary>
		/// Scales by the ratio of the two rectangles and translates so that srcRect's right and
		/// bottom edges land on dstRect's. Example: src (100,0,400,300) and dst (0,0,800,600) give
		/// scale 2 and X offset -200, so image X 150 maps to 100. Any zero side yields an empty
		/// result.
		/// </summary>
		internal static RectangleF TransformRect(RectangleF srcRect, RectangleF dstRect, Rectangle rect)
		{
			if (srcRect.Width == 0 || srcRect.Height == 0 || dstRect.Width == 0 || dstRect.Height == 0)
				return RectangleF.Empty;
			float parma_scaleX = dstRect.Width / srcRect.Width;
			float parma_scaleY = dstRect.Height / srcRect.Height;
			float param_transformTransX = dstRect.Right - parma_scaleX * srcRect.Right;
			float param_transformTransY = dstRect.Bottom - parma_scaleY * srcRect.Bottom;
			float left = (float)rect.X * parma_scaleX;
			float top = (float)rect.Y * parma_scaleY;
			float right = (float)rect.Right * parma_scaleX;
			float bottom = (float)rect.Bottom * parma_scaleY;
			return new RectangleF(left + param_transformTransX, top + param_transformTransY, right - left, bottom - top);
		}

		internal static PointF TransformPoint(RectangleF srcRect, RectangleF dstRect, Point point)
		{
			if (srcRect.Width == 0 || srcRect.Height == 0 || dstRect.Width == 0 || dstRect.Height == 0)
				return PointF.Empty;
			float param_scaleX = dstRect.Width / srcRect.Width;
			float param_scaleY = dstRect.Height / srcRect.Height;
			float param_transformTransX = dstRect.Right - param_scaleX * srcRect.Right;
			float param_transformTransY = dstRect.Bottom - param_scaleY * srcRect.Bottom;
			float x = (float)point.X * param_scaleX;
			float y = (float)point.Y * param_scaleY;
			return new PointF(x + param_transformTransX, y + param_transformTransY);
		}

		internal static PointF[] TransformPolyline(RectangleF srcRect, RectangleF dstRect, Point[] points)
		{
			// Returns null, not an empty array, for an empty point list or zero-sized rectangles.
			if (srcRect.Width == 0 || srcRect.Height == 0 || dstRect.Width == 0 || dstRect.Height == 0 || points.Length == 0)
				return null;
			float param_scaleX = dstRect.Width / srcRect.Width;
			float param_scaleY = dstRect.Height / srcRect.Height;
			float param_transformTransX = dstRect.Right - param_scaleX * srcRect.Right;
			float param_transformTransY = dstRect.Bottom - param_scaleY * srcRect.Bottom;
			PointF[] dstPoints = new PointF[points.Length];
			for (int i = 0; i < points.Length; i++)
			{
				Point p = points[i];
				dstPoints[i] = new PointF((float)p.X * param_scaleX + param_transformTransX, (float)p.Y * param_scaleY + param_transformTransY);
			}
			return dstPoints;
		}

		/// <summary>
		/// Applies the scale only, with no translation, so it suits lengths and offsets rather than
		/// positions.
		/// </summary>
		internal static SizeF TransformSize(SizeF srcSize, SizeF dstSize, Size size)
		{
			if (srcSize.Width == 0 || srcSize.Height == 0 || dstSize.Width == 0 || dstSize.Height == 0)
				return new SizeF(0, 0);
			float param_scaleX = dstSize.Width / srcSize.Width;
			float param_scaleY = dstSize.Height / srcSize.Height;
			float x = (float)size.Width * param_scaleX;
			float y = (float)size.Height * param_scaleY;
			return new SizeF(x, y);
		}
	}
}
