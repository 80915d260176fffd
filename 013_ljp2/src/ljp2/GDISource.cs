using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace ljp2
{
    public unsafe class GDISource : BitmapBase
    {
        private PixelFormat _imagePixelFormat;
        private Bitmap _finalBitmap;
        private ushort* _graydataOfImage;
        private ushort* _graycurrentLine;
        private ushort* _graycurrentPixel;

        public GDISource()
        {
            _graydataOfImage = null;
            _graycurrentLine = null;
            _graycurrentPixel = null;
            _imagePixelFormat = PixelFormat.Undefined;
            _finalBitmap = null;
        }

        /// <summary>
        /// true selects 32-bit ARGB. false selects 8-bit indexed, which CreateImage later gives a
        /// grey palette.
        /// </summary>
        public override void SetPixelFormat([MarshalAs(UnmanagedType.U1)] bool is32bitARGB)
        {
            if (is32bitARGB) {
                _imagePixelFormat = PixelFormat.Format32bppArgb;
            }
            else {
                _imagePixelFormat = PixelFormat.Format8bppIndexed;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsIllegalFormat()
        {
            return (_img == null || _imagePixelFormat == PixelFormat.Undefined);
        }

        /// <summary>
        /// Leaves _stride unchanged when no image is attached.
        /// </summary>
        public override void CalculateImageParameters()
        {
            if (_img != null) {
                // stride is the length in byte a single row has.
                // in the case of GDI image format, has to be a multiple of 4 
                long rowBytes = ((long)((((((int)_imagePixelFormat) >> 8) & 0xFF) + 7) / 8) * _w    // bytes per pixel
                    + 3) >> 2 << 2;                                         // ceiling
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

        /// <summary>
        /// Wraps the native buffer, copies it through an in-memory BMP so the final bitmap owns its
        /// pixels, then frees the buffer.
        /// </summary>
        public override void CreateImage()
        {
            IntPtr p = new IntPtr((void*)_dataOfImage);
            using (Bitmap _firstBitmap = new Bitmap((int)_w, (int)_h, _stride, _imagePixelFormat, p))
            // because it uses external data, it has to say here regions of memory it has "don't erase this". Bad.
            {
                // The stream stays open: GDI+ reads from it for the lifetime of _finalBitmap.
                MemoryStream ms = new MemoryStream();
                {
                    _firstBitmap.Save(ms, ImageFormat.Bmp);
                    // image object loaded from stream
                    ms.Seek(0, SeekOrigin.Begin);
                    // The bitmap is decoded from the stream here, so the native buffer can be
                    // freed right after.
                    _finalBitmap = new Bitmap(ms);
                    NativeHeap.Free((void*)_dataOfImage);
                    _dataOfImage = null;
                    // Indexed bitmaps start with a palette that does not map index to grey, so
                    // entry i is set to grey level i.
                    if (_imagePixelFormat == PixelFormat.Format8bppIndexed) {
                        ColorPalette cp = _finalBitmap.Palette;
                        for (int i = 0; i < 256; ++i) {
                            cp.Entries[i] = Color.FromArgb(255, i, i, i);
                        }
                        _finalBitmap.Palette = cp;
                    }
                }
            }
        }
    }
}
