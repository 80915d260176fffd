/*
 * Holds a 256-entry byte lookup table that remaps 8-bit intensity or colour-channel values, plus a
 * flag that marks the table as the identity. Each SetFrom method rebuilds the table from one
 * adjustment: gamma, inverse gamma, levels, low edge, brightness or contrast. Brightness and
 * contrast sample cubic Bezier curves into points, and LutFromBezier interpolates those points
 * into table entries. Tables can be chained with PreConcatenate or PostConcatenate. The
 * ApplyToBitmap methods then run the table over 8-bit grayscale or 24-bit pixel bytes, or over the
 * palette colours of other indexed bitmaps. AutoLevel builds a temporary table from edge values
 * measured on a grayscale bitmap and applies it in place.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using IULib;

namespace ObvaLio
{
    #region ColorTransform

    internal class ColorTransform
    {
        public ColorTransform()
        {
            m_lut = new byte[256];
            // m_isIdentity still holds its default false at this point, so Clear really writes the
            // i-to-i values instead of skipping them.
            Clear();
        }

        public void Clear()
        {
            // The flag is trusted: when it is already true, the table is assumed to hold i-to-i
            // and is not rewritten.
            if (!m_isIdentity)
            {
                for (int i = 0; i < 256; i++)
                {
                    m_lut[i] = (byte)i;
                }
                m_isIdentity = true;
            }
        }

        public bool IsIdentity { get { return m_isIdentity; } }

        public void GetLut(byte[] lut)
        {
            (m_lut).CopyTo(lut, 0);
        }

        /// <summary>
        /// Arrays of any length other than 256 are ignored, and the table and flag are left as they
        /// were. The flag is set to false even if the copied values happen to be the identity.
        /// </summary>
        public void Set(Byte[] lut)
        {
            if (lut.Length == 256)
            {
                lut.CopyTo(m_lut, 0);
                m_isIdentity = false;
            }
        }

        public void PostConcatenate(ColorTransform transform)
        {
            if (IsIdentity)
            {
                // An identity table composed with another table is just that other table, so its
                // contents and flag are copied.
                Set(transform);
            }
            else
            {
                if (!transform.IsIdentity)
                {
                    Byte[] thisLut = m_lut;
                    Byte[] lut = transform.m_lut;
                    for (int i = 0; i < 256; i++)
                    {
                        // This table is applied first and the argument second. For example, if
                        // this table maps 10 to 20 and the other maps 20 to 30, the result maps 10
                        // to 30. The update can work in place because each entry reads only
                        // itself.
                        thisLut[i] = lut[thisLut[i]];
                    }
                    m_isIdentity = false;
                }
            }
        }

        public void PreConcatenate(ColorTransform transform)
        {
            if (IsIdentity)
            {
                Set(transform);
            }
            else
            {
                if (!transform.IsIdentity)
                {
                    // The entries are read from a copy, so none is read after it has been rewritten.
                    Byte[] thisLut = (Byte[])m_lut.Clone();
                    Byte[] lut = transform.m_lut;
                    for (int i = 0; i < 256; i++)
                    {
                        // Here the argument is applied first and this table second: new[i] =
                        // old[other[i]]. For example, if the other table maps 10 to 20 and this
                        // one maps 20 to 30, the result maps 10 to 30.
                        m_lut[i] = thisLut[lut[i]];
                    }
                    m_isIdentity = false;
                }
            }
        }

        public void Set(ColorTransform transform)
        {
            if (!transform.IsIdentity)
            {
                transform.m_lut.CopyTo(m_lut, 0);
                m_isIdentity = false;
            }
            else
            {
                Clear();
            }
        }

        /// <summary>
        /// The flags are compared before the contents. A table flagged as non-identity but holding
        /// i-to-i values therefore compares unequal to a cleared one.
        /// </summary>
        public bool IsEqualTo(ColorTransform transform)
        {
            if (m_isIdentity != transform.IsIdentity)
                return false;

            if (m_isIdentity)
                return true;

            for (int i = 0; i < 256; i++)
            {
                if (m_lut[i] != transform.m_lut[i])
                    return false;
            }
            return true;
        }

        private float GammaFromMidtone(int midtone)
        {
            // The sign is dropped, and magnitudes above 100 are capped, so the index stays inside
            // the 101-entry table. The result is the reciprocal of the table value, so 0 gives 1.0
            // and 50 gives 1 / 2.00 = 0.5.
            midtone = Math.Abs(midtone);
            if (midtone > 100)
                midtone = 100;

            return 1 / s_gammaValues[midtone];
        }

        /// <summary>
        /// Positive values build out = 255 * (in / 255)^gamma, rounded. For 50 (gamma 0.5), input
        /// 64 maps to 128. Negative values of the same size build the point-mirrored curve, and 0
        /// clears the table.
        /// </summary>
        public void SetFromGamma(int scaledGamma)
        {
            if (scaledGamma == 0)
            {
                Clear();
            }
            else
            {
                m_isIdentity = false;
                float gamma = GammaFromMidtone(scaledGamma);

                // The end points are pinned, and only entries 1 to 254 are computed below.
                m_lut[0] = 0;
                m_lut[255] = 255;

                int newVal;
                int i;
                if (scaledGamma >= 0)
                {
                    for (i = 1; i < 255; ++i)
                    {
                        newVal = (int)((float)Math.Pow(i / 255f, gamma) * 255f + 0.5f);
                        if (newVal > 255)
                            newVal = 255;
                        m_lut[i] = (byte)newVal;
                    }
                }
                else
                {
                    for (i = 1; i < 255; ++i)
                    {
                        newVal = (int)((float)Math.Pow(i / 255f, gamma) * 255f + 0.5f);
                        if (newVal > 255)
                            newVal = 255;
                        int ii = 255 - i;
                        // This reduces to lut[255 - i] = 255 - newVal. It mirrors the positive
                        // curve through the centre. With -50 and i = 64, newVal is 128, so entry
                        // 191 becomes 127.
                        m_lut[ii] = (byte)(ii - (newVal - i));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the inverse of the curve that SetFromGamma makes for a negative value of the same
        /// magnitude. Each entry at 255 - f(i) is set to 255 - i. The sign of scaledGamma makes no
        /// difference apart from zero.
        /// </summary>
        public void SetFromInverseGamma(int scaledGamma)
        {
            if (scaledGamma == 0)
            {
                Clear();
            }
            else
            {
                m_isIdentity = false;
                float gamma = GammaFromMidtone(scaledGamma);

                m_lut[0] = 0;
                m_lut[255] = 255;

                int newVal;
                int i;
                int j, k;

                k = 255;
                for (i = 1; i < 255; ++i)
                {
                    newVal = (int)((float)Math.Pow(i / 255f, gamma) * 255f + 0.5f);
                    if (newVal > 255)
                        newVal = 255;
                    // As i rises, the mirrored newVal falls, so the loop writes the table from the
                    // top downward.
                    newVal = 255 - newVal;

                    // Entries skipped between this newVal and the previous one (k) take the
                    // previous step's output, 256 - i. With magnitude 50 and i = 1, newVal is 255
                    // - 16 = 239. Entries 240 to 254 get 255, and entry 239 gets 254.
                    for (j = newVal + 1; j < k; ++j)
                    {
                        m_lut[j] = (byte)(255 - i + 1);
                    }
                    m_lut[newVal] = (byte)(255 - i);
                    k = newVal;
                }
            }
        }

        private static byte LevelCurValue(int curValue, int lo, float scale)
        {
            // Shifts the input down by lo, multiplies by scale and rounds, clamped to 0..255.
            return Saturate((int)(((curValue - lo) * scale) + 0.5f));
        }

        /// <summary>
        /// Builds two straight segments through (0,0), (point, point2) and (255,255). Here point2 =
        /// (leveling + 100) * 1.275, so leveling -100..100 spans 0..255. If point already lies
        /// within 1 of point2, the line would be the identity, so the table is cleared instead.
        /// </summary>
        public void SetFromLeveling(int leveling, float point)
        {
            float point2 = (leveling + 100f) * 1.275f;
            if (Math.Abs(point2 - point) < 1.0)
            {
                Clear();
                return;
            }

            m_isIdentity = false;

            // The clamp keeps both segment divisors (point and 255 - point) at least 2.
            if (point < 2)
            {
                point = 2;
            }
            else if (point > 253)
            {
                point = 253;
            }

            int p1i = (int)Math.Ceiling(point);

            m_lut[0] = 0;
            m_lut[255] = 255;

            int i;

            // With leveling 0 (point2 127.5) and point 100, the ratio is 1.275, so input 50 gives
            // 63.75 + 0.5, which rounds to 64. Entries from ceil(point) upward use the second
            // segment.
            float ratio = (float)point2 / point;
            for (i = 1; i < p1i; i++)
            {
                m_lut[i] = Saturate((int)(i * ratio + 0.5f));
            }

            ratio = (255 - (float)point2) / (255 - point);
            for (; i < 255; i++)
            {
                m_lut[i] = Saturate((int)((i - point) * ratio + point2 + 0.5f));
            }
        }

        public void SetFromLevelingEdge(int loEdge, float scale)
        {
            // The table is built only for a low edge of 0 to 254 and a stretch factor above 1 and
            // up to 255. Anything else leaves the identity. With loEdge 20 and scale 1.2, input
            // 120 maps to 120, inputs up to 20 map to 0, and inputs of 233 and above saturate at
            // 255.
            if (loEdge < 255 && loEdge >= 0 && scale > 1f && scale <= 255)
            {
                m_isIdentity = false;

                for (int i = 0; i < 256; i++)
                {
                    m_lut[i] = LevelCurValue(i, loEdge, scale);
                }
            }
            else
            {
                Clear();
            }

        }

        public void SetFromLoEdge(int loEdge)
        {
            // For loEdge 10, each value drops by 10, clamping at 0. For example, 255 maps to 245.
            // Values of 0 or less, or 255 or more, clear the table.
            if (loEdge > 0 && loEdge < 255)
            {
                m_isIdentity = false;

                for (int i = 0; i < 256; i++)
                {
                    m_lut[i] = Saturate(i - loEdge);
                }
            }
            else
            {
                Clear();
            }

        }

        /// <summary>
        /// Keeps the identity below point and bends the part from point to 255 with a Bezier curve.
        /// Positive brightness lifts that part and negative brightness lowers it.
        /// </summary>
        public void SetFromBrightness(int brightness, float point)
        {
            //If the brightness amount is negligible, clear settings
            if (brightness == 0 || point > 253)
            {
                Clear();
                return;
            }

            m_isIdentity = false;
            // Points below 2 are treated as 0, so the whole range is curved and no identity prefix
            // is written.
            if (point < 2)
            {
                point = 0;
            }
            int pi = (int)Math.Ceiling(point);

            // The track holds pi identity points followed by one sampled curve, and LutFromBezier
            // reads them in order.
            PointF[] track = new PointF[numBezierPoints + pi];

            //First draw an identity line at the start
            for (int i = 0; i < pi; i++)
            {
                track[i] = new PointF(i, i);
            }

            float r2 = 255 - point;
            // The pull is the brightness percentage of the span above point. With brightness 50
            // and point 55, the span is 200 and the range is 100. That gives control points
            // (55,155) and (155,255).
            float range = Math.Abs((float)brightness) / 100f * r2;
            PointF p1, p2;

            if (brightness >= 0)//Move up and to the left
            {
                p1 = new PointF(point, point + range);
                p2 = new PointF(255 - range, 255);
            }
            else                //Move right and down
            {
                p1 = new PointF(point + range, point);
                p2 = new PointF(255, 255 - range);
            }

            PointF[] curve1;
            curve1 = GetCubicBezierCurve(new PointF(point, point), p1, p2, new PointF(255, 255));

            curve1.CopyTo(track, pi);

            LutFromBezier(track);
        }

        /// <summary>
        /// Sums i * count over bins 1 to 255, since bin 0 adds nothing, and divides by the caller's
        /// count. Pixels at 100 and 200 with a count of 2 give 150. A zero count or a histogram
        /// shorter than 256 returns the midpoint 127.5.
        /// </summary>
        public static float HistogramIntensityMean(UInt32[] histogram, UInt32 count)
        {
            float result = 255f / 2f;
            if (count > 0 && histogram.Length >= 256)
            {
                double average = 0.0;
                for (int i = 1; i < 256; i++)
                {
                    average += (double)i * (double)histogram[i];
                }
                result = (float)(average / (double)count);
            }
            return result;
        }

        /// <summary>
        /// Builds an S-shaped curve through (pt, pt). Positive contrast pulls values below pt down
        /// and values above it up, and negative contrast does the reverse.
        /// </summary>
        public void SetFromContrast(int contrast, float point)
        {
            //If the contrast amount is negligible, clear settings
            if (contrast == 0)
            {
                Clear();
                return;
            }

            m_isIdentity = false;

            //Get floating point "point" value
            float pt = point;
            // Points near either end snap to 0 or 255. That removes one of the two curve pieces,
            // which is handled by the null checks below.
            if (pt < 2)
            {
                pt = 0;
            }
            else if (pt > 253)
            {
                pt = 255;
            }
            //Create as subset of (255, 255) to get the right side lut
            float point2 = 255f - pt;

            float r1, r2, r3, r4;

            // Up to 66, the first control points slide along the axes by |contrast| / 66 of each
            // side's span, and the inner control points stay on (pt, pt). Above 66, the outer
            // pulls are full, and the inner control points move off the diagonal by (|contrast| -
            // 66) / 34. For example, contrast 33 at pt 100 gives r1 = 50 and r3 = 77.5.
            if (Math.Abs(contrast) <= 66)
            {
                r1 = (Math.Abs(contrast) / 66.0F) * pt;
                r2 = 0;
                r3 = (Math.Abs(contrast) / 66.0F) * point2;
                r4 = 0;
            }
            else
            {
                r1 = pt;
                r2 = ((Math.Abs(contrast) - 66) / 34.0F) * pt;
                r3 = point2;
                r4 = ((Math.Abs(contrast) - 66) / 34.0F) * point2;
            }

            PointF p1, p2;
            PointF[] curve1 = null;
            PointF[] curve2 = null;

            if (contrast >= 0)  //Move line toward 0,0
            {
                //Draw left part of the curve
                if (pt > 0)
                {
                    p1 = new PointF(r1, 0);
                    p2 = new PointF(pt, pt - r2);
                    curve1 = GetCubicBezierCurve(new PointF(0, 0), p1, p2, new PointF(pt, pt));
                }

                //Draw right part of the curve
                if (point2 > 0)
                {
                    p1 = new PointF(pt, pt + r4);
                    p2 = new PointF(255 - r3, 255);
                    curve2 = GetCubicBezierCurve(new PointF(pt, pt), p1, p2, new PointF(255, 255));
                }
            }
            else    //Move line toward 255,255
            {
                //Draw left part of the curve
                if (pt > 0)
                {
                    p1 = new PointF(0, r1);
                    p2 = new PointF(pt - r2, pt);
                    curve1 = GetCubicBezierCurve(new PointF(0, 0), p1, p2, new PointF(pt, pt));
                }

                //Draw right part of the curve
                if (point2 > 0)
                {
                    p1 = new PointF(pt + r4, pt);
                    p2 = new PointF(255, 255 - r3);
                    curve2 = GetCubicBezierCurve(new PointF(pt, pt), p1, p2, new PointF(255, 255));
                }
            }

            PointF[] track;
            // The track is sized for one or two sampled pieces, and the left piece goes first so
            // that X keeps increasing.
            if (null != curve1 && null != curve2)
                track = new PointF[2 * numBezierPoints];
            else
                track = new PointF[numBezierPoints];

            int j = 0;
            if (curve1 != null)
            {
                curve1.CopyTo(track, j);
                j = numBezierPoints;
            }
            if (curve2 != null)
            {
                curve2.CopyTo(track, j);
            }

            LutFromBezier(track);
        }

        #region Generate CubicBezierCurves

        /// <summary>
        /// Converts the four control points into power-basis cubic coefficients for x and y. It
        /// then evaluates them at 512 evenly spaced u values from 0 to 1. The end points are stored
        /// exactly as given rather than evaluated.
        /// </summary>
        private PointF[] GetCubicBezierCurve(PointF c0, PointF c1, PointF c2, PointF c3)
        {
            PointF[] track = new PointF[numBezierPoints];

            track[0] = c0;
            track[numBezierPoints - 1] = c3;

            // calculate x(u) = bx*u*u*u + cx*u*u + dx*u + c0.X
            float bx, cx;
            float dx = 3 * (c1.X - c0.X);
            cx = 3 * (c2.X - c1.X) - dx;
            bx = c3.X - c0.X - dx - cx;

            // calculate y(u) = by*u*u*u + cy*u*u + dy*u + c0.Y
            float by, cy;
            float dy = 3 * (c1.Y - c0.Y);
            cy = 3 * (c2.Y - c1.Y) - dy;
            by = c3.Y - c0.Y - dy - cy;

            // With 512 points, the step is 1/511, so k = 511 would be u = 1. That last slot is
            // already filled with c3.
            const float deltaU = 1.0f / (numBezierPoints - 1);
            float u, uu, uuu, x, y;
            for (int k = 1; k < numBezierPoints - 1; k++)
            {
                u = k * deltaU;
                uu = u * u;
                uuu = uu * u;
                x = bx * uuu + cx * uu + dx * u + c0.X;
                y = by * uuu + cy * uu + dy * u + c0.Y;
                track[k].X = x;
                track[k].Y = y;
            }

            return track;
        }
        #endregion

        #region SetFromBezierCurve

        private static byte Saturate(int pixelValue)
        {
            if (pixelValue <= 0)
                return 0;
            if (pixelValue >= 255)
                return 255;

            return (byte)pixelValue;
        }

        /// <summary>
        /// Walks consecutive curve points. Each integer j in (prev.X, next.X] gets Y interpolated
        /// linearly between them, weighted by how close j is to each X. For example, prev (10,20)
        /// and next (12,30) give entry 11 the value 25. Entries 0 and 255 are pinned.
        /// </summary>
        private void LutFromBezier(PointF[] curve)
        {
            //Assume curve.Length > 0
            PointF prev = curve[0];
            m_lut[0] = 0;
            m_lut[255] = 255;

            PointF next;
            int j = 1, i;
            for (i = 1; i < curve.Length && j < 255; i++)
            {
                next = curve[i];

                // The inner while loop fills every integer j that this segment passes, so several
                // table entries can come from one pair of points.
                while (next.X >= j && j < 255)
                {
                    float h1 = next.X - j;
                    float h2 = j - prev.X;

                    float scale = 1.0f / (next.X - prev.X);
                    float u3 = 1.0F - scale * h1;
                    float u2 = 1.0F - scale * h2;
                    //Undo the scale effects
                    float pixelValue = u3 * next.Y + u2 * prev.Y;

                    // Adding slightly more than 0.5 before truncating rounds halves upward even
                    // after small float error.
                    m_lut[j] = Saturate((int)(pixelValue + 0.5000001f));
                    ++j;
                }
                prev = next;
            }
        }
        #endregion

        // =========================================================
        #region ApplyToBitmap functions

        private void ApplyToPalette(Bitmap srcBitmap, Bitmap dstBitmap)
        {
            // Only the palette colours are mapped; the pixel indices are not touched here. Alpha
            // is preserved.
            ColorPalette pal = srcBitmap.Palette;
            // A bitmap with no palette entries leaves the destination palette untouched.
            if (pal != null && pal.Entries.Length != 0)
            {
                if (!IsIdentity)
                {
                    for (int i = 0; i < pal.Entries.Length; i++)
                    {
                        Color c = pal.Entries[i];
                        int a = c.A;
                        int r = m_lut[c.R];
                        int g = m_lut[c.G];
                        int b = m_lut[c.B];
                        pal.Entries[i] = Color.FromArgb(a, r, g, b);
                    }
                }
                // The Palette getter hands back a copy, so the mapped colours only take effect
                // once they are assigned to the destination.
                dstBitmap.Palette = pal;
            }
        }

        /// <summary>
        /// Maps the source pixels into a separate destination of the same size and pixel format.
        /// The call returns without writing anything if either bitmap is null or the two differ.
        /// </summary>
        public void ApplyToBitmap(Bitmap srcBitmap, Bitmap dstBitmap)
        {
            if (null == srcBitmap || null == dstBitmap)
                return;

            int bpp = 8;
            bool paletteOnly = false;
            int width = srcBitmap.Width;
            int height = srcBitmap.Height;
            PixelFormat pf = srcBitmap.PixelFormat;

            // src and dst bmps must have same size and format
            if (width != dstBitmap.Width || height != dstBitmap.Height || pf != dstBitmap.PixelFormat)
            {
                return;
            }

            switch (pf)
            {
                case PixelFormat.Format1bppIndexed:
                case PixelFormat.Format4bppIndexed:
                    ApplyToPalette(srcBitmap, dstBitmap);
                    paletteOnly = true; // the pixel indices are copied unchanged below
                    break;

                case PixelFormat.Format8bppIndexed:
                    {
                        // An 8-bit bitmap with a grayscale palette has pixel indices that stand
                        // for intensities, so the table is applied to the pixel bytes. Any other
                        // 8-bit palette is mapped through its colours instead.
                        if (!ImageOps.IsGrayscalePalette(dstBitmap.Palette))
                        {
                            ApplyToPalette(srcBitmap, dstBitmap);
                            paletteOnly = true; // this palette maps 256 indexes, so the indices are copied unchanged below
                        }
                        bpp = 8;
                    }
                    break;

                case PixelFormat.Format24bppRgb:
                    // For 24-bit pixels, the same table is applied to each of the three channel
                    // bytes.
                    bpp = 24;
                    break;

                default:
                    // Any other pixel format returns here, before the bitmaps are locked, and the
                    // destination is left unchanged.
                    return;
            }

            Rectangle fullBounds = new Rectangle(0, 0, width, height);

            BitmapData srcData = srcBitmap.LockBits(fullBounds, ImageLockMode.ReadOnly, pf);
            try
            {
                // Both locks are nested in try/finally blocks, so each bitmap is unlocked even if
                // the copy or mapping throws.
                BitmapData dstData = dstBitmap.LockBits(fullBounds, ImageLockMode.WriteOnly, pf);
                try
                {
                    if (!IsIdentity && !paletteOnly)
                    {
                        ImagingUtilities.ApplyLUT(m_lut, srcData.Scan0, dstData.Scan0,
                            srcData.Stride, dstData.Stride, width, height, bpp);
                    }
                    else
                    {
                        // transform defines 'no change', or the palette holds it - copy the bits unchanged
                        ImagingUtilities.CopyBitmapBits(srcData.Scan0, dstData.Scan0, height, height,
                            srcData.Stride, dstData.Stride);
                    }
                }
                finally
                {
                    dstBitmap.UnlockBits(dstData);
                }
            }
            finally
            {
                srcBitmap.UnlockBits(srcData);
            }
        }

        /// <summary>
        /// Applies the table in place, with a single ReadWrite lock used as both source and
        /// destination. Only 8-bit and 24-bit formats are handled, and any other format returns
        /// unchanged.
        /// </summary>
        public void ApplyToBitmap(Bitmap bitmap)
        {
            PixelFormat pf = bitmap.PixelFormat;
            int bpp;
            switch (pf)
            {
                case PixelFormat.Format8bppIndexed:
                    if (!ImageOps.IsGrayscalePalette(bitmap.Palette))
                    {
                        ApplyToPalette(bitmap, bitmap);
                        return; // this palette maps 256 indexes, so 256 bytes in LUT nothing more to do
                    }
                    bpp = 8;
                    break;

                case PixelFormat.Format24bppRgb:
                    bpp = 24;
                    break;

                default:
                    return;
            }

            int width = bitmap.Width;
            int height = bitmap.Height;
            Rectangle fullBounds = new Rectangle(0, 0, width, height);
            BitmapData bmpData = bitmap.LockBits(fullBounds, ImageLockMode.ReadWrite, pf);
            try
            {
                ImagingUtilities.ApplyLUT(m_lut, bmpData.Scan0, bmpData.Scan0,
                    bmpData.Stride, bmpData.Stride, width, height, bpp);
            }
            finally
            {
                bitmap.UnlockBits(bmpData);
            }
        }

        // =========================================================
        #endregion

        public static void AutoLevel(Bitmap bitmap)
        {
            // Only 8-bit grayscale bitmaps are levelled, as their indices are the intensities.
            // loEdge starts at 256, so if GetLevelingValues leaves it unchanged, the image is not
            // touched.
            if (ImageOps.IsGrayscaleBitmap(bitmap))
            {
                int width = bitmap.Width;
                int height = bitmap.Height;
                int loEdge = 256;
                float scale = 1.0f;
                BitmapData bmpData = bitmap.LockBits(new Rectangle(0, 0, width, height),
                    ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
                try
                {
                    ImagingUtilities.GetLevelingValues(bmpData.Scan0,
                        bmpData.Width, bmpData.Height, bmpData.Stride, ref loEdge, ref scale);
                    // GetLevelingValues is expected to lower loEdge from its starting value of 256
                    // when levelling applies. SetFromLevelingEdge may still fall back to the
                    // identity when scale is 1 or less.
                    if (loEdge < 255)
                    {
                        ColorTransform xform = new ColorTransform();
                        xform.SetFromLevelingEdge(loEdge, scale);
                        ImagingUtilities.ApplyLUT(xform.m_lut, bmpData.Scan0, bmpData.Scan0,
                            bmpData.Stride, bmpData.Stride, width, height, 8);
                    }
                }
                finally
                {
                    bitmap.UnlockBits(bmpData);
                }
            }
        }


        #region Variables
        /// <summary>
        /// True only while the table is known to be i-to-i. Clear and the concatenation methods
        /// rely on this flag rather than checking the table contents.
        /// </summary>
        private bool m_isIdentity;
        /// <summary>
        /// The table is indexed by an input byte value and holds the output byte. It is always 256
        /// entries, allocated once in the constructor and then rewritten in place.
        /// </summary>
        private byte[] m_lut;

        /// <summary>
        /// Indexed by the midtone magnitude 0 to 100, which gives 101 entries. GammaFromMidtone
        /// uses the reciprocal of the looked-up value as an exponent.
        /// </summary>
        private static readonly float[] s_gammaValues =
        {
            1.0F, 1.02F, 1.04F, 1.06F, 1.08F, 1.10F, 1.12F, 1.14F, 1.16F, 1.18F, 1.20F, 1.22F, 1.24F, 1.26F, 1.28F, 1.30F, 1.32F, 1.34F, 1.36F, 1.38F,
            1.40F, 1.42F, 1.44F, 1.46F, 1.48F, 1.50F, 1.52F, 1.54F, 1.56F, 1.58F, 1.60F, 1.62F, 1.64F, 1.66F, 1.68F, 1.70F, 1.72F, 1.74F, 1.76F, 1.78F,
            1.80F, 1.82F, 1.84F, 1.86F, 1.88F, 1.90F, 1.92F, 1.94F, 1.96F, 1.98F, 2.00F, 2.04F, 2.08F, 2.12F, 2.16F, 2.20F, 2.24F, 2.28F, 2.32F, 2.36F,
            2.40F, 2.44F, 2.48F, 2.52F, 2.56F, 2.60F, 2.64F, 2.68F, 2.72F, 2.76F, 2.80F, 2.84F, 2.88F, 2.92F, 2.96F, 3.00F, 3.08F, 3.16F, 3.24F, 3.32F,
            3.40F, 3.48F, 3.56F, 3.64F, 3.72F, 3.80F, 3.88F, 3.96F, 4.08F, 4.24F, 4.40F, 4.56F, 4.72F, 4.88F, 5.08F, 5.40F, 5.72F, 6.08F, 6.72F, 7.72F,
            10.0F, 
        };

        /// <summary>
        /// This is the number of samples per Bezier piece. SetFromBrightness and SetFromContrast
        /// size their tracks as multiples of it.
        /// </summary>
        private const int numBezierPoints = 512;
        #endregion
    }
    #endregion
}
