namespace ljp2
{
    public unsafe partial class BitmapBase
    {
        /// <summary>
        /// Attaches a decoded image. The first component is at full resolution, so it gives the size.
        /// </summary>
        public void SetImage(opj_image* img)
        {
            _img = img;
            _w = 0;
            _h = 0;
            if (img != null && OpenJpeg.NumComps(img) > 0) {
                opj_image_comp* comp = OpenJpeg.Comps(img);
                _w = comp->w;
                _h = comp->h;
            }
        }

        /// <summary>
        /// Stores one 8-bit sample at the cursor and moves the cursor to the next byte.
        /// </summary>
        public virtual void IncrementCurrentPixelWithFinalValue(int finalValue)
        {
            *_currentPixel = (byte)finalValue;
            ++_currentPixel;
        }

        /// <summary>
        /// Moves the cursor to the start of the next row; the padding at the end of a row is skipped.
        /// </summary>
        public void NextLine()
        {
            _currentLine += _stride;
            _currentPixel = _currentLine;
        }
    }
}
