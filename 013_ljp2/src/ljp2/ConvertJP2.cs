namespace ljp2
{
    public class ConvertJP2
    {
        public ConvertJP2()
        {
        }

        /// <summary>
        /// Same 8-bit scaling as BitmapBase.IncrementCurrentPixelWithValue. Precisions above 16
        /// just keep the low byte.
        /// </summary>
        private static byte GetChannel(int originalValue, int prec, int sgnd)
        {
            if (prec <= 8) {
                if (sgnd == 1) {
                    return (byte)(originalValue + 128);
                }
                else {
                    return (byte)originalValue;
                }
            }
            else if (prec <= 16) {
                if (sgnd == 1) {
                    return (byte)((((ushort)(originalValue + 32768)) * 256) >> (prec));
                }
                else {
                    return (byte)((originalValue * 256) >> prec);
                }
            }
            else {
                return (byte)originalValue;
            }
        }

        /// <summary>
        /// Converts one YCbCr sample to RGB with the usual full-range coefficients. offset is the
        /// chroma midpoint, such as 128 for 8-bit, and upb is the largest value allowed.
        /// </summary>
        private static unsafe void sycc_to_rgb(int offset, int upb, int y, int cb, int cr, int* out_r, int* out_g, int* out_b)
        {
            int r, g, b;

            cb -= offset;
            cr -= offset;
            // Each channel is clamped to 0..upb because the matrix can overshoot. Example: y=255
            // with cr=255 and offset 128 gives 433, which clamps to 255.
            r = y + (int)(1.402 * cr);

            if (r < 0) {
                r = 0;
            } else if (r > upb) {
                r = upb;
            }
            *out_r = r;

            g = y - (int)(0.344 * cb + 0.714 * cr);
            if (g < 0) {
                g = 0;
            } else if (g > upb) {
                g = upb;
            }
            *out_g = g;

            b = y + (int)(1.772 * cb);

            if (b < 0) {
                b = 0;
            } else if (b > upb) {
                b = upb;
            }
            *out_b = b;

        }
    }
}
