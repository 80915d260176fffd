/*
 * Decodes a JPEG 2000 file with the native OpenJPEG library and writes its samples, scaled to 8
 * bits, into a BitmapBase subclass that builds the final image object. Decode owns the native
 * stream, codec, decoder parameters and decoded image, and its finally block releases each one on
 * every return path. Convert reads each output pixel from each component through Sample, turning
 * YCbCr into RGB when the image says so.
 */
using System;

namespace ljp2
{
    public class ConvertJP2
    {
        public ConvertJP2()
        {
        }

        /// <summary>
        /// Decodes a JPEG 2000 file (JP2 or bare J2K codestream) with OpenJPEG and converts it through
        /// target. Returns target's image, or null when the file is not JPEG 2000 or does not decode.
        /// </summary>
        public unsafe object Decode(string fileName, BitmapBase target)
        {
            // A negative format means CodecFormatOf did not recognise the file as JPEG 2000, so
            // nothing native is allocated.
            int format = OpenJpeg.CodecFormatOf(fileName);
            if (format < 0) {
                return null;
            }
            // These start empty so the finally block frees only what was created before a failure.
            IntPtr stream = IntPtr.Zero;
            IntPtr codec = IntPtr.Zero;
            opj_image* img = null;
            void* parameters = NativeHeap.Allocate(OpenJpeg.DecoderParametersSize);
            try {
                // The second argument 1 opens the stream for reading.
                stream = OpenJpeg.opj_stream_create_default_file_stream(fileName, 1);
                codec = OpenJpeg.opj_create_decompress(format);
                if (stream == IntPtr.Zero || codec == IntPtr.Zero) {
                    return null;
                }
                OpenJpeg.opj_set_default_decoder_parameters(parameters);
                // The short-circuit order matters: the header read allocates img, decode fills it,
                // and the first call returning 0 ends the chain with null.
                if (OpenJpeg.opj_setup_decoder(codec, parameters) == 0 ||
                    OpenJpeg.opj_read_header(stream, codec, &img) == 0 ||
                    OpenJpeg.opj_decode(codec, stream, img) == 0 ||
                    OpenJpeg.opj_end_decompress(codec, stream) == 0) {
                    return null;
                }
                return Convert(img, target);
            }
            finally {
                if (img != null) {
                    OpenJpeg.opj_image_destroy(img);
                }
                if (codec != IntPtr.Zero) {
                    OpenJpeg.opj_destroy_codec(codec);
                }
                if (stream != IntPtr.Zero) {
                    OpenJpeg.opj_stream_destroy(stream);
                }
                NativeHeap.Free(parameters);
            }
        }

        /// <summary>
        /// One or two components give 8-bit gray; three or more give 32-bit ARGB, written in memory
        /// order blue, green, red, alpha (the fourth component, else opaque). YCbCr images are turned
        /// into RGB sample by sample.
        /// </summary>
        private static unsafe object Convert(opj_image* img, BitmapBase target)
        {
            uint numcomps = OpenJpeg.NumComps(img);
            if (numcomps == 0) {
                return null;
            }
            opj_image_comp* comps = OpenJpeg.Comps(img);
            // One or two components are treated as gray, and only the first component is read.
            bool color = numcomps >= 3;
            bool sycc = color && OpenJpeg.ColorSpace(img) == OpenJpeg.OPJ_CLRSPC_SYCC;
            target.SetImage(img);
            target.SetPixelFormat(color);
            // Checked after SetImage and SetPixelFormat, because subclasses test both the image
            // pointer and the chosen format.
            if (target.IsIllegalFormat()) {
                return null;
            }
            target.CalculateImageParameters();
            target.PrepareBuffer();
            uint w = target.GetWidth();
            uint h = target.GetHeight();
            int prec = (int)comps[0].prec;
            // Taken from the first component: with prec 8, offset is 128 and upb is 255, the
            // centre and maximum used by sycc_to_rgb.
            int offset = 1 << (prec - 1);
            int upb = (1 << prec) - 1;
            for (uint y = 0; y < h; ++y) {
                for (uint x = 0; x < w; ++x) {
                    if (!color) {
                        target.IncrementCurrentPixelWithValue(Sample(&comps[0], x, y, w, h), prec, (int)comps[0].sgnd);
                        continue;
                    }
                    int r = Sample(&comps[0], x, y, w, h);
                    int g = Sample(&comps[1], x, y, w, h);
                    int b = Sample(&comps[2], x, y, w, h);
                    if (sycc) {
                        sycc_to_rgb(offset, upb, r, g, b, &r, &g, &b);
                    }
                    // Blue, green, red, then alpha gives BGRA byte order in memory.
                    target.IncrementCurrentPixelWithValue(b, (int)comps[2].prec, (int)comps[2].sgnd);
                    target.IncrementCurrentPixelWithValue(g, (int)comps[1].prec, (int)comps[1].sgnd);
                    target.IncrementCurrentPixelWithValue(r, prec, (int)comps[0].sgnd);
                    if (numcomps >= 4) {
                        target.IncrementCurrentPixelWithValue(Sample(&comps[3], x, y, w, h), (int)comps[3].prec, (int)comps[3].sgnd);
                    } else {
                        // Opaque alpha is already a byte, so it skips scaling.
                        target.IncrementCurrentPixelWithFinalValue(255);
                    }
                }
                target.NextLine();
            }
            target.CreateImage();
            return target.GetImage();
        }

        /// <summary>
        /// A subsampled component holds fewer samples; the one covering (x, y) is read.
        /// </summary>
        private static unsafe int Sample(opj_image_comp* comp, uint x, uint y, uint w, uint h)
        {
            // Scales output coordinates to the component's size in 64 bits so x times comp->w
            // cannot overflow; with comp->w 50 and w 100, x 99 reads column 49.
            ulong cx = (ulong)x * comp->w / w;
            ulong cy = (ulong)y * comp->h / h;
            return comp->data[cy * comp->w + cx];
        }

        /// <summary>
        /// Same 8-bit mapping as IncrementCurrentPixelWithValue, except that a precision above 16
        /// keeps only the low byte.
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
                    return (byte)((((ushort)(originalValue + (1 << (prec - 1)))) * 256) >> (prec));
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
        /// Called with components 0, 1 and 2 as y, cb and cr.
        /// </summary>
        private static unsafe void sycc_to_rgb(int offset, int upb, int y, int cb, int cr, int* out_r, int* out_g, int* out_b)
        {
            int r, g, b;

            // Chroma is centred on zero before the coefficients apply.
            cb -= offset;
            cr -= offset;
            // Casts truncate toward zero, and each channel is clamped to 0..upb: with offset 128,
            // y 200 and cr 228, r is 200+140=340, clamped to 255.
            r = y + (int)(1.402 * cr);

            if (r < 0) {
                r = 0;
            } else if (r > upb) {
                r = upb;
            }
            *out_r = r;

            // With y 100, cb 128 and cr 228 (0 and 100 after centring), g is 100-(int)71.4 = 29.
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
