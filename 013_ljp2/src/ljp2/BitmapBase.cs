/*
 * Holds the state shared by the pixel sinks that ConvertJP2.Convert fills: the decoded image, its
 * size and row stride, and a native pixel buffer with line and pixel cursors. Convert calls
 * SetPixelFormat, IsIllegalFormat, CalculateImageParameters and PrepareBuffer in that order, then
 * feeds samples through IncrementCurrentPixelWithValue and finishes with CreateImage and GetImage.
 * A plain BitmapBase is always rejected because IsIllegalFormat returns true.
 */
using System;
using System.Runtime.InteropServices;

namespace ljp2
{
    public unsafe partial class BitmapBase
    {
        protected opj_image* _img;
        protected uint _w;
        protected uint _h;
        protected int _stride;
        /// <summary>
        /// Start of the native pixel buffer from PrepareBuffer; _currentLine and _currentPixel
        /// begin there too.
        /// </summary>
        protected byte* _dataOfImage;
        protected byte* _currentLine;
        protected byte* _currentPixel;

        public BitmapBase()
        {
            _img = null;
            _w = 0;
            _h = 0;
            _stride = 0;
            _dataOfImage = null;
            _currentLine = null;
            _currentPixel = null;
        }

        public virtual void SetPixelFormat([MarshalAs(UnmanagedType.U1)] bool is32bitARGB)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsIllegalFormat()
        {
            return true;
        }

        public virtual void CalculateImageParameters()
        {
        }

        public virtual object GetImage()
        {
            return null;
        }

        public virtual void CreateImage()
        {
        }

        public uint GetWidth()
        {
            return _w;
        }

        public uint GetHeight()
        {
            return _h;
        }

        public int GetStride()
        {
            return _stride;
        }

        /// <summary>
        /// Needs _h and _stride set first, which CalculateImageParameters does; height 1000 and
        /// stride 4000 allocate 4,000,000 bytes, while a negative stride or a size above
        /// int.MaxValue throws instead of wrapping.
        /// </summary>
        public virtual void PrepareBuffer()
        {
            int stride = _stride;
            long size = (long)_h * stride;
            if (stride < 0 || size > int.MaxValue) {
                throw new OverflowException("Image dimensions are too large.");
            }
            void* buffer = NativeHeap.Allocate((uint)size);
            _dataOfImage = (byte*)buffer;
            _currentLine = (byte*)buffer;
            _currentPixel = (byte*)buffer;
        }

        /// <summary>
        /// Scales one sample to 8 bits, shifting signed values up by half their range first. With
        /// prec 12 unsigned, 4095*256&gt;&gt;12 gives 255; signed -2048 plus 2048 gives 0. A
        /// precision above 16 is passed on unchanged.
        /// </summary>
        public virtual void IncrementCurrentPixelWithValue(int originalValue, int prec, int sgnd)
        {
            int finalValue = originalValue;
            if (prec <= 8) {
                if (sgnd == 1) {
                    finalValue = (byte)(originalValue + 128);
                }
                else {
                    finalValue = (byte)originalValue;
                }
            }
            else if (prec <= 16) {
                if (sgnd == 1) {
                    finalValue = (byte)(((ushort)(originalValue + (1 << (prec - 1))) * 256) >> prec);
                }
                else {
                    finalValue = (byte)((originalValue * 256) >> prec);
                }
            }
            IncrementCurrentPixelWithFinalValue(finalValue);
        }
    }
}
