/*
 * Builds a WPF BitmapSource from the pixels that ConvertJP2.Convert writes: gray images become
 * Gray8 and color images Bgra32, matching the blue, green, red, alpha byte order Convert uses.
 * CalculateImageParameters pads each row to a multiple of 4 bytes, and CreateImage hands the
 * filled native buffer to BitmapSource.Create and then frees it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ljp2
{
    public unsafe class WPFSource : BitmapBase
    {
        private PixelFormat _imagePixelFormat;
        private BitmapSource _finalBitmap;

        public WPFSource()
        {
            // PixelFormats.Default marks that no format has been chosen yet, which IsIllegalFormat
            // rejects.
            _imagePixelFormat = PixelFormats.Default;
            _finalBitmap = null;
        }

        public override void SetPixelFormat([MarshalAs(UnmanagedType.U1)] bool is32bitARGB)
        {
            if (is32bitARGB) {
                _imagePixelFormat = PixelFormats.Bgra32;
            } else {
                _imagePixelFormat = PixelFormats.Gray8;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsIllegalFormat()
        {
            return (_img == null || _imagePixelFormat == PixelFormats.Default);
        }

        public override void CalculateImageParameters()
        {
            if (_img != null) {
                // Rows round up to 4 bytes: a Gray8 width of 3 gives (3+3)>>2<<2 = 4, while a
                // Bgra32 row is always exactly 4 times the width.
                int bytespp = (_imagePixelFormat.BitsPerPixel + 7) / 8;
                // stride is the length in byte a single row has.
                long rowBytes = ((long)_w * bytespp + 3) >> 2 << 2;
                if (rowBytes > int.MaxValue) {
                    throw new OverflowException("Image width is too large.");
                }
                _stride = (int)rowBytes;
            }
        }

        public override object GetImage()
        {
            return _finalBitmap;
        }

        public override void CreateImage()
        {
            uint h = _h;
            int stride = _stride;
            IntPtr p = new IntPtr((void*)_dataOfImage);
            // The size h times stride matches what PrepareBuffer allocated, at 96 dpi on both
            // axes.
            _finalBitmap = BitmapSource.Create((int)_w, (int)h, 96.0, 96.0, _imagePixelFormat,
                null, p, (int)h * stride, stride);
            // release the non automatically memory managed memory.
            NativeHeap.Free((void*)_dataOfImage);
        }
    }
}
