using System;

namespace IULib
{
    /// <summary>
    /// Scan-line work on locked bitmap bits. Rows are stride bytes apart; only the pixel bytes of a row
    /// are touched.
    /// </summary>
    public static unsafe class ImagingUtilities
    {
        /// <summary>
        /// Maps every sample through lut. bpp is 8 (gray) or 24 (each of blue, green and red alike).
        /// src and dst may be the same bits.
        /// </summary>
        public static void ApplyLUT(byte[] lut, IntPtr src, IntPtr dst, int srcStride, int dstStride, int width, int height, int bpp)
        {
            int rowBytes = width * (bpp / 8);
            for (int y = 0; y < height; y++)
            {
                byte* s = (byte*)src + (long)y * srcStride;
                byte* d = (byte*)dst + (long)y * dstStride;
                for (int x = 0; x < rowBytes; x++)
                    d[x] = lut[s[x]];
            }
        }

        /// <summary>
        /// Copies the rows both images have, each as many bytes as the shorter stride holds.
        /// </summary>
        public static void CopyBitmapBits(IntPtr src, IntPtr dst, int srcHeight, int dstHeight, int srcStride, int dstStride)
        {
            int rows = Math.Min(srcHeight, dstHeight);
            int rowBytes = Math.Min(Math.Abs(srcStride), Math.Abs(dstStride));
            for (int y = 0; y < rows; y++)
            {
                Buffer.MemoryCopy((byte*)src + (long)y * srcStride, (byte*)dst + (long)y * dstStride, rowBytes, rowBytes);
            }
        }

        /// <summary>
        /// Leveling of 8-bit gray bits: loEdge is the black point and scale stretches the span up to the
        /// white point onto 0..255. Both are left as they are when the image holds a single value.
        /// </summary>
        public static void GetLevelingValues(IntPtr bits, int width, int height, int stride, ref int loEdge, ref float scale)
        {
            uint[] histogram = new uint[256];
            for (int y = 0; y < height; y++)
            {
                byte* row = (byte*)bits + (long)y * stride;
                for (int x = 0; x < width; x++)
                    histogram[row[x]]++;
            }

            int lo, hi;
            ImageOps.GetHistogramEdges(histogram, (uint)(width * height), ImageOps.LevelingClip, out lo, out hi);
            if (hi > lo)
            {
                loEdge = lo;
                scale = 255f / (hi - lo);
            }
        }
    }
}
