using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ljp2
{
    /// <summary>
    /// One component of a decoded image, laid out as OpenJPEG 2.x declares opj_image_comp_t (64 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct opj_image_comp
    {
        public uint dx;
        public uint dy;
        public uint w;
        public uint h;
        public uint x0;
        public uint y0;
        public uint prec;
        public uint bpp;
        public uint sgnd;
        public uint resno_decoded;
        public uint factor;
        public int* data;
        public ushort alpha;
    }

    /// <summary>
    /// The calls of the OpenJPEG library (libopenjp2) that the decode needs.
    /// </summary>
    internal static unsafe class OpenJpeg
    {
        private const string Library = "libopenjp2.so.7";

        public const int OPJ_CODEC_J2K = 0;
        public const int OPJ_CODEC_JP2 = 2;
        public const int OPJ_CLRSPC_SYCC = 3;

        /// <summary>
        /// Room for opj_dparameters_t, which is a little over 8 KB.
        /// </summary>
        public const uint DecoderParametersSize = 16384;

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr opj_stream_create_default_file_stream([MarshalAs(UnmanagedType.LPStr)] string fname, int p_is_read_stream);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void opj_stream_destroy(IntPtr p_stream);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr opj_create_decompress(int format);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void opj_destroy_codec(IntPtr p_codec);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void opj_set_default_decoder_parameters(void* parameters);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int opj_setup_decoder(IntPtr p_codec, void* parameters);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int opj_read_header(IntPtr p_stream, IntPtr p_codec, opj_image** p_image);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int opj_decode(IntPtr p_codec, IntPtr p_stream, opj_image* p_image);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int opj_end_decompress(IntPtr p_codec, IntPtr p_stream);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void opj_image_destroy(opj_image* image);

        // opj_image_t: x0, y0, x1, y1 and numcomps are 32-bit, color_space follows, then the comps pointer.
        public static uint NumComps(opj_image* img)
        {
            return *(uint*)((byte*)img + 16);
        }

        public static int ColorSpace(opj_image* img)
        {
            return *(int*)((byte*)img + 20);
        }

        public static opj_image_comp* Comps(opj_image* img)
        {
            return *(opj_image_comp**)((byte*)img + 24);
        }

        /// <summary>
        /// The codec for the file's signature: a JP2 signature box or a bare J2K codestream (SOC then
        /// SIZ marker). -1 for anything else.
        /// </summary>
        public static int CodecFormatOf(string fileName)
        {
            byte[] head = new byte[12];
            int read;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                read = fs.Read(head, 0, head.Length);

            if (read >= 12 && head[0] == 0 && head[1] == 0 && head[2] == 0 && head[3] == 0x0C &&
                head[4] == 0x6A && head[5] == 0x50 && head[6] == 0x20 && head[7] == 0x20)
                return OPJ_CODEC_JP2;
            if (read >= 4 && head[0] == 0xFF && head[1] == 0x4F && head[2] == 0xFF && head[3] == 0x51)
                return OPJ_CODEC_J2K;
            return -1;
        }
    }
}
