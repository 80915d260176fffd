using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using ljp2;
using ObvaLio;

namespace IULib
{
    /// <summary>
    /// The image operations of the viewer. Editing images are 24 bpp colour or 8 bpp gray (indexed,
    /// with the identity gray palette); other formats are read through a 24 bpp copy. Operations that
    /// return a bitmap return a new one and leave the source alone.
    /// </summary>
    public static unsafe class ImageOps
    {
        /// <summary>
        /// Share of the pixels left out at each end of the histogram when leveling edges are taken, so
        /// a few specks do not hold the stretch back.
        /// </summary>
        internal const float LevelingClip = 0.005f;

        /// <summary>
        /// The most that adaptive contrast raises the black point of a wide range.
        /// </summary>
        private const int ExtraBlackness = 32;

        /// <summary>
        /// Side in pixels of the tiles whose black and white points adaptive contrast blends.
        /// </summary>
        private const int ContrastTileSize = 64;

        /// <summary>
        /// Luminance difference from the background that counts as content for auto crop.
        /// </summary>
        private const int CropThreshold = 48;

        #region Files and codecs
        public static ImageCodecInfo GetImageCodec(string mimeType)
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.MimeType == mimeType)
                    return codec;
            }
            return null;
        }

        /// <summary>
        /// JPEG 2000 files are decoded with OpenJPEG, all others by GDI+. A TIFF with LZW compression
        /// (tag 259 = 5) reports TifLzw.
        /// </summary>
        public static Bitmap GetBitmap(FileInfo imageFile, out ImageFileFormat fileFormat)
        {
            fileFormat = ImageFileFormat.Undefined;
            if (imageFile == null || !imageFile.Exists)
                return null;

            Bitmap bitmap = GetImageUsingOpenJpeg(imageFile.FullName);
            if (bitmap != null)
            {
                fileFormat = ImageFileFormat.J2k;
                return bitmap;
            }

            bitmap = (Bitmap)Image.FromFile(imageFile.FullName);
            Guid raw = bitmap.RawFormat.Guid;
            if (raw == ImageFormat.Jpeg.Guid)
                fileFormat = ImageFileFormat.Jpg;
            else if (raw == ImageFormat.Png.Guid)
                fileFormat = ImageFileFormat.Png;
            else if (raw == ImageFormat.Bmp.Guid)
                fileFormat = ImageFileFormat.Bmp;
            else if (raw == ImageFormat.Gif.Guid)
                fileFormat = ImageFileFormat.Gif;
            else if (raw == ImageFormat.Tiff.Guid)
            {
                fileFormat = ImageFileFormat.Tif;
                foreach (PropertyItem item in bitmap.PropertyItems)
                {
                    if (item.Id == 259 && item.Value.Length >= 2 && BitConverter.ToUInt16(item.Value, 0) == 5)
                        fileFormat = ImageFileFormat.TifLzw;
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Null when the file is not a JPEG 2000 file or does not decode.
        /// </summary>
        public static Bitmap GetImageUsingOpenJpeg(string fileName)
        {
            return new ConvertJP2().Decode(fileName, new GDISource()) as Bitmap;
        }
        #endregion

        #region Formats and copies
        /// <summary>
        /// Entry i is gray level i, so pixel bytes are the gray values themselves.
        /// </summary>
        public static bool IsGrayscalePalette(ColorPalette palette)
        {
            Color[] entries = palette.Entries;
            if (entries.Length != 256)
                return false;
            for (int i = 0; i < 256; i++)
            {
                Color c = entries[i];
                if (c.R != i || c.G != i || c.B != i)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Every entry is some gray, in any order (for example a black and white palette).
        /// </summary>
        public static bool PaletteOnlyContainsGray(ColorPalette palette)
        {
            Color[] entries = palette.Entries;
            if (entries.Length == 0)
                return false;
            foreach (Color c in entries)
            {
                if (c.R != c.G || c.G != c.B)
                    return false;
            }
            return true;
        }

        public static bool IsGrayscaleBitmap(Bitmap bitmap)
        {
            return bitmap.PixelFormat == PixelFormat.Format8bppIndexed && IsGrayscalePalette(bitmap.Palette);
        }

        public static Bitmap Clone(Bitmap bitmap)
        {
            if (bitmap == null)
                return null;
            return bitmap.Clone(new Rectangle(Point.Empty, bitmap.Size), bitmap.PixelFormat);
        }

        /// <summary>
        /// A copy with the colour transform applied; a null or identity transform gives a plain copy.
        /// </summary>
        internal static Bitmap Clone(Bitmap bitmap, ColorTransform colorTransform)
        {
            Bitmap copy = Clone(bitmap);
            if (copy != null && colorTransform != null && !colorTransform.IsIdentity)
                colorTransform.ApplyToBitmap(copy);
            return copy;
        }

        public static Bitmap ConvertTo24Bpp(Bitmap bitmap, bool disposeSource)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            Bitmap result;
            using (Bitmap drawing = NewBitmap(bitmap, width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(drawing))
                {
                    g.CompositingMode = CompositingMode.SourceCopy;
                    g.DrawImage(bitmap, new Rectangle(0, 0, width, height), 0, 0, width, height, GraphicsUnit.Pixel);
                }
                result = CopyTo24Bpp(drawing);
            }
            if (disposeSource)
                bitmap.Dispose();
            return result;
        }

        /// <summary>
        /// 8 bpp gray from the luminance of each pixel.
        /// </summary>
        public static Bitmap ConvertToGray(Bitmap bitmap, bool disposeSource)
        {
            byte[] luma = GetLuminance(bitmap);
            Bitmap result = NewBitmap(bitmap, bitmap.Width, bitmap.Height, PixelFormat.Format8bppIndexed);
            ColorPalette palette = result.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(255, i, i, i);
            result.Palette = palette;
            PutGray(result, luma);
            if (disposeSource)
                bitmap.Dispose();
            return result;
        }

        /// <summary>
        /// The part of the image inside cropRect; null when they do not overlap.
        /// </summary>
        public static Bitmap Crop(Bitmap bitmap, Rectangle cropRect)
        {
            cropRect.Intersect(new Rectangle(Point.Empty, bitmap.Size));
            if (cropRect.Width <= 0 || cropRect.Height <= 0)
                return null;
            return bitmap.Clone(cropRect, bitmap.PixelFormat);
        }
        #endregion

        #region Statistics
        /// <summary>
        /// Luminance histogram of every pixel; a null bitmap gives an empty histogram and count 0.
        /// </summary>
        public static void GetHistogram(Bitmap bitmap, uint[] histogram, out uint count)
        {
            Array.Clear(histogram, 0, histogram.Length);
            count = 0;
            if (bitmap == null)
                return;
            foreach (byte value in GetLuminance(bitmap))
                histogram[value]++;
            count = (uint)(bitmap.Width * bitmap.Height);
        }

        /// <summary>
        /// The darkest and the lightest luminance in the image.
        /// </summary>
        public static void GetEdgeValues(Bitmap bitmap, out int loEdge, out int hiEdge)
        {
            uint[] histogram = new uint[256];
            uint count;
            GetHistogram(bitmap, histogram, out count);
            GetHistogramEdges(histogram, count, 0f, out loEdge, out hiEdge);
        }

        /// <summary>
        /// Black and white points for leveling: the edges with LevelingClip of the pixels left out at
        /// each end.
        /// </summary>
        public static void GetLevelingEdgeValues(Bitmap bitmap, out int levelingStart, out int levelingEnd)
        {
            uint[] histogram = new uint[256];
            uint count;
            GetHistogram(bitmap, histogram, out count);
            GetHistogramEdges(histogram, count, LevelingClip, out levelingStart, out levelingEnd);
        }

        /// <summary>
        /// lo is the first value past the darkest clip share of count, hi the last before the lightest.
        /// An empty histogram gives lo 255 and hi 0.
        /// </summary>
        internal static void GetHistogramEdges(uint[] histogram, uint count, float clip, out int lo, out int hi)
        {
            uint limit = (uint)(count * clip);
            uint sum = 0;
            lo = 0;
            while (lo < 255 && (sum += histogram[lo]) <= limit)
                lo++;
            sum = 0;
            hi = 255;
            while (hi > 0 && (sum += histogram[hi]) <= limit)
                hi--;
        }

        /// <summary>
        /// The commonest colour along the image border, where a scanned page shows its paper.
        /// </summary>
        public static Color GetBackgroundColor(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            Dictionary<int, int> counts = new Dictionary<int, int>();
            int best = Color.White.ToArgb();
            int bestCount = 0;
            for (int i = 0; i < 2 * (width + height); i++)
            {
                int x, y;
                if (i < width) { x = i; y = 0; }
                else if (i < 2 * width) { x = i - width; y = height - 1; }
                else if (i < 2 * width + height) { x = 0; y = i - 2 * width; }
                else { x = width - 1; y = i - 2 * width - height; }

                int argb = bitmap.GetPixel(x, y).ToArgb();
                int n;
                counts.TryGetValue(argb, out n);
                counts[argb] = ++n;
                if (n > bestCount)
                {
                    bestCount = n;
                    best = argb;
                }
            }
            return Color.FromArgb(best);
        }

        /// <summary>
        /// The smallest rectangle holding every pixel that stands out from the background; the whole
        /// image when none does.
        /// </summary>
        public static Rectangle GetAutoCropRect(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            int background = Luminance(GetBackgroundColor(bitmap));
            byte[] luma = GetLuminance(bitmap);
            int left = width, top = height, right = -1, bottom = -1;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (Math.Abs(luma[y * width + x] - background) > CropThreshold)
                    {
                        if (x < left) left = x;
                        if (x > right) right = x;
                        if (y < top) top = y;
                        if (y > bottom) bottom = y;
                    }
                }
            }
            if (right < 0)
                return new Rectangle(0, 0, width, height);
            return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }
        #endregion

        #region Geometry
        /// <summary>
        /// Turns the image clockwise by the angle whose sine and cosine are given. The result is the
        /// bounding box of the turned image, the uncovered corners filled with backgroundColor; srcRect
        /// is where a rectangle of the source's size sits, centred, in the result.
        /// </summary>
        public static Bitmap Rotate(Bitmap bitmap, double sin, double cos, Color backgroundColor, out Rectangle srcRect)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            // The small allowance keeps rounding error from adding a whole row or column.
            int newWidth = (int)Math.Ceiling(Math.Abs(width * cos) + Math.Abs(height * sin) - 0.001);
            int newHeight = (int)Math.Ceiling(Math.Abs(width * sin) + Math.Abs(height * cos) - 0.001);
            srcRect = new Rectangle((newWidth - width) / 2, (newHeight - height) / 2, width, height);

            // Turns about the source's centre and puts that centre on the result's centre.
            float dx = (float)(newWidth / 2.0 - cos * width / 2 + sin * height / 2);
            float dy = (float)(newHeight / 2.0 - sin * width / 2 - cos * height / 2);
            using (Matrix transform = new Matrix((float)cos, (float)sin, (float)-sin, (float)cos, dx, dy))
            {
                return Redraw(bitmap, newWidth, newHeight, backgroundColor, transform);
            }
        }

        /// <summary>
        /// Resizes to dstWidth x dstHeight. Keeping the aspect ratio fits the whole image and fills the
        /// margins with backgroundColor, or with bCropToSize fills the whole size and cuts off the
        /// overflow.
        /// </summary>
        public static Bitmap Scale(Bitmap bitmap, int dstWidth, int dstHeight, bool bKeepAspectRatio, bool bCropToSize, Color backgroundColor)
        {
            RectangleF dstRect = new RectangleF(0, 0, dstWidth, dstHeight);
            if (bKeepAspectRatio)
            {
                float scaleX = (float)dstWidth / bitmap.Width;
                float scaleY = (float)dstHeight / bitmap.Height;
                float scale = bCropToSize ? Math.Max(scaleX, scaleY) : Math.Min(scaleX, scaleY);
                float width = bitmap.Width * scale;
                float height = bitmap.Height * scale;
                dstRect = new RectangleF((dstWidth - width) / 2f, (dstHeight - height) / 2f, width, height);
            }
            using (Matrix transform = new Matrix(dstRect.Width / bitmap.Width, 0, 0, dstRect.Height / bitmap.Height, dstRect.X, dstRect.Y))
            {
                return Redraw(bitmap, dstWidth, dstHeight, backgroundColor, transform);
            }
        }

        /// <summary>
        /// Draws the whole source through transform into a new image filled with backgroundColor. A
        /// gray source gives a gray result. (The source is drawn as a rectangle under a world transform
        /// because libgdiplus misplaces destination parallelograms under one.)
        /// </summary>
        private static Bitmap Redraw(Bitmap bitmap, int width, int height, Color backgroundColor, Matrix transform)
        {
            Bitmap result;
            using (Bitmap drawing = NewBitmap(bitmap, width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(drawing))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    g.Clear(backgroundColor);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.Transform = transform;
                    // Stops the edge pixels from being blended with transparent black.
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, attributes);
                }
                result = CopyTo24Bpp(drawing);
            }
            if (IsGrayscaleBitmap(bitmap))
                return ConvertToGray(result, true);
            return result;
        }
        #endregion

        #region Tone
        /// <summary>
        /// Local contrast stretch of a gray image, in place. Each tile gets its own black point and
        /// scale from its histogram; every pixel blends those of the four nearest tile centres, so no
        /// tile edges show. Images that are not gray are left alone.
        /// </summary>
        public static void AdaptiveContrast(Bitmap bitmap)
        {
            if (!IsGrayscaleBitmap(bitmap))
                return;

            int width = bitmap.Width;
            int height = bitmap.Height;
            byte[] pixels = GetLuminance(bitmap);
            int tilesX = (width + ContrastTileSize - 1) / ContrastTileSize;
            int tilesY = (height + ContrastTileSize - 1) / ContrastTileSize;
            float[] tileLo = new float[tilesX * tilesY];
            float[] tileScale = new float[tilesX * tilesY];
            uint[] histogram = new uint[256];

            for (int ty = 0; ty < tilesY; ty++)
            {
                for (int tx = 0; tx < tilesX; tx++)
                {
                    Array.Clear(histogram, 0, 256);
                    int x1 = Math.Min(width, (tx + 1) * ContrastTileSize);
                    int y1 = Math.Min(height, (ty + 1) * ContrastTileSize);
                    for (int y = ty * ContrastTileSize; y < y1; y++)
                        for (int x = tx * ContrastTileSize; x < x1; x++)
                            histogram[pixels[y * width + x]]++;

                    int lo, hi;
                    uint count = (uint)((x1 - tx * ContrastTileSize) * (y1 - ty * ContrastTileSize));
                    GetHistogramEdges(histogram, count, LevelingClip, out lo, out hi);
                    float scale;
                    ComputeContrastRange(ExtraBlackness, lo, hi, out lo, out hi, out scale);
                    // lo 256 means the tile keeps its values.
                    tileLo[ty * tilesX + tx] = lo > 255 ? 0f : lo;
                    tileScale[ty * tilesX + tx] = lo > 255 ? 1f : scale;
                }
            }

            for (int y = 0; y < height; y++)
            {
                int ty0, ty1;
                float fy = TileBlend(y, tilesY, out ty0, out ty1);
                for (int x = 0; x < width; x++)
                {
                    int tx0, tx1;
                    float fx = TileBlend(x, tilesX, out tx0, out tx1);
                    float lo = Bilinear(tileLo, tilesX, tx0, tx1, ty0, ty1, fx, fy);
                    float scale = Bilinear(tileScale, tilesX, tx0, tx1, ty0, ty1, fx, fy);
                    int i = y * width + x;
                    pixels[i] = StretchValue(pixels[i], lo, scale);
                }
            }
            PutGray(bitmap, pixels);
        }

        /// <summary>
        /// The two tiles whose centres lie either side of position, and the weight of the second.
        /// </summary>
        private static float TileBlend(int position, int tiles, out int first, out int second)
        {
            float t = (position + 0.5f) / ContrastTileSize - 0.5f;
            first = Math.Max(0, Math.Min(tiles - 1, (int)Math.Floor(t)));
            second = Math.Min(tiles - 1, first + 1);
            float weight = t - first;
            return weight < 0f ? 0f : (weight > 1f ? 1f : weight);
        }

        private static float Bilinear(float[] values, int stride, int x0, int x1, int y0, int y1, float fx, float fy)
        {
            float top = values[y0 * stride + x0] * (1 - fx) + values[y0 * stride + x1] * fx;
            float bottom = values[y1 * stride + x0] * (1 - fx) + values[y1 * stride + x1] * fx;
            return top * (1 - fy) + bottom * fy;
        }

        /// <summary>
        /// Chooses the black and white points for a contrast stretch. A returned lo of 256, hi of 0 and
        /// scale of 1 mean leave the image unchanged. This happens when the range stays at 250 or more,
        /// or when a narrow range lies wholly in the middle.
        /// </summary>
        private static void ComputeContrastRange(int extraBlackness, int loEdge, int hiEdge, out int newLoEdge, out int newHiEdge, out float scale)
        {
            // A range wider than 128 first raises the black point by at most extraBlackness.
            int range = hiEdge - loEdge;
            if (range > 128)
            {
                loEdge += Math.Min(range - 128, extraBlackness);
                range = hiEdge - loEdge;
            }
            bool keepOriginal = false;
            if (range < 128)
            {
                // Ranges under 55 are stretched to one end of the scale. A bright range (hi above 200)
                // extends down to 0, and a dark range (lo below 55) extends up to 255.
                if (range < 55)
                {
                    if (hiEdge > 200)
                        loEdge = 0;
                    else if (loEdge >= 55)
                        keepOriginal = true;
                    else
                        hiEdge = 255;
                    range = hiEdge - loEdge;
                }
                else
                {
                    // Ranges from 55 to 127 are widened evenly to 128, with the odd unit going to the
                    // top. Any shortfall at one end is pushed onto the other end.
                    int missing = 128 - range;
                    int lowerWiden = missing / 2;
                    int upperWiden = (missing + 1) / 2;
                    if (lowerWiden > loEdge)
                    {
                        loEdge = 0;
                        hiEdge += lowerWiden;
                    }
                    else
                    {
                        loEdge -= lowerWiden;
                    }
                    if (upperWiden + hiEdge > 255)
                    {
                        hiEdge = 255;
                        loEdge -= upperWiden;
                    }
                    else
                    {
                        hiEdge += upperWiden;
                    }
                }
            }
            if (!keepOriginal && range < 250)
            {
                scale = 255f / (hiEdge - loEdge);
                newLoEdge = loEdge;
                newHiEdge = hiEdge;
                return;
            }
            scale = 1f;
            newLoEdge = 256;
            newHiEdge = 0;
        }

        /// <summary>
        /// Maps a value through (value - lo) * scale, rounds half up, and clamps to 0..255.
        /// </summary>
        private static byte StretchValue(byte value, float lo, float scale)
        {
            return ClampToByte((int)((value - (double)lo) * scale + 0.5));
        }

        /// <summary>
        /// Unsharp mask, in place on gray or 24 bpp images: each sample is pushed away from the mean
        /// of its (2 * radius + 1) square by the strength of the composite mode, and the result laid
        /// over the original with the given opacity (0 to 1).
        /// </summary>
        public static void Sharpen(Bitmap bitmap, int radius, CompositeMode compositeMode, float opacity)
        {
            int channels;
            if (bitmap.PixelFormat == PixelFormat.Format24bppRgb)
                channels = 3;
            else if (IsGrayscaleBitmap(bitmap))
                channels = 1;
            else
                return;
            if (radius < 1)
                return;

            int strength;
            switch (compositeMode)
            {
                case CompositeMode.SoftLight: strength = 34; break;
                case CompositeMode.MediumSoftLight: strength = 50; break;
                case CompositeMode.MediumHardLight: strength = 67; break;
                default: strength = 100; break;
            }
            int alpha = ClampToByte((int)(opacity * 255f + 0.5f));

            int width = bitmap.Width;
            int height = bitmap.Height;
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, bitmap.PixelFormat);
            try
            {
                int rowBytes = width * channels;
                byte[] src = new byte[rowBytes * height];
                for (int y = 0; y < height; y++)
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, src, y * rowBytes, rowBytes);

                // Box sums, rows first and then columns; the edge samples repeat past the border.
                int[] rows = new int[src.Length];
                for (int y = 0; y < height; y++)
                    for (int c = 0; c < channels; c++)
                        for (int x = 0; x < width; x++)
                        {
                            int sum = 0;
                            for (int k = -radius; k <= radius; k++)
                                sum += src[y * rowBytes + Math.Max(0, Math.Min(width - 1, x + k)) * channels + c];
                            rows[y * rowBytes + x * channels + c] = sum;
                        }

                int area = (2 * radius + 1) * (2 * radius + 1);
                for (int y = 0; y < height; y++)
                {
                    byte* row = (byte*)data.Scan0 + (long)y * data.Stride;
                    for (int i = 0; i < rowBytes; i++)
                    {
                        int sum = 0;
                        for (int k = -radius; k <= radius; k++)
                            sum += rows[Math.Max(0, Math.Min(height - 1, y + k)) * rowBytes + i];
                        int value = src[y * rowBytes + i];
                        int sharpened = ClampToByte(value + (value - sum / area) * strength / 100);
                        row[i] = BlendPixel(alpha, value, sharpened);
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        /// <summary>
        /// Mixes the source and composite values by alpha out of 255. The alpha values 0 and 255 return
        /// the exact input, avoiding rounding.
        /// </summary>
        private static byte BlendPixel(int alpha, int srcPixel, int compositePixel)
        {
            if (alpha == 0)
                return (byte)srcPixel;
            if (alpha == 255)
                return (byte)compositePixel;
            // Each term is rounded separately, so the sum can reach 256, hence the clamp.
            return ClampToByte(((255 - alpha) * srcPixel + 128 >> 8) + (alpha * compositePixel + 128 >> 8));
        }
        #endregion

        #region Pixels
        private static byte ClampToByte(int value)
        {
            if (value > 255)
                return 255;
            if (value < 0)
                return 0;
            return (byte)value;
        }

        /// <summary>
        /// Rec. 709 luma weights, which sum to about 1. With the +0.5 rounding, white maps to 255.
        /// </summary>
        private static byte Luminance(int r, int g, int b)
        {
            return (byte)((uint)(g * 0.7151600122451782 + r * 0.21267099678516388 + b * 0.0721689984202385 + 0.5) & 255u);
        }

        private static byte Luminance(Color c)
        {
            return Luminance(c.R, c.G, c.B);
        }

        /// <summary>
        /// One luminance byte a pixel, row after row. 8 bpp images are read through their palette.
        /// </summary>
        private static byte[] GetLuminance(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            PixelFormat pf = bitmap.PixelFormat;
            int bytesPerPixel;
            if (pf == PixelFormat.Format8bppIndexed)
                bytesPerPixel = 1;
            else if (pf == PixelFormat.Format24bppRgb)
                bytesPerPixel = 3;
            else if (pf == PixelFormat.Format32bppArgb || pf == PixelFormat.Format32bppRgb || pf == PixelFormat.Format32bppPArgb)
                bytesPerPixel = 4;
            else
            {
                using (Bitmap copy = ConvertTo24Bpp(bitmap, false))
                    return GetLuminance(copy);
            }

            byte[] map = new byte[256];
            if (bytesPerPixel == 1)
            {
                Color[] entries = bitmap.Palette.Entries;
                for (int i = 0; i < entries.Length && i < 256; i++)
                    map[i] = Luminance(entries[i]);
            }

            byte[] luma = new byte[width * height];
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, pf);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* row = (byte*)data.Scan0 + (long)y * data.Stride;
                    for (int x = 0; x < width; x++)
                    {
                        byte* p = row + x * bytesPerPixel;
                        luma[y * width + x] = bytesPerPixel == 1 ? map[*p] : Luminance(p[2], p[1], p[0]);
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return luma;
        }

        /// <summary>
        /// Writes one byte a pixel, row after row, into an 8 bpp image.
        /// </summary>
        private static void PutGray(Bitmap bitmap, byte[] values)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try
            {
                for (int y = 0; y < height; y++)
                    System.Runtime.InteropServices.Marshal.Copy(values, y * width, data.Scan0 + y * data.Stride, width);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }

        /// <summary>
        /// A 24 bpp copy of a 32 bpp drawing, made through locked bits: libgdiplus keeps a 24 bpp image
        /// that a Graphics has drawn on in a form its RotateFlip cannot handle, so images are drawn at
        /// 32 bpp and copied.
        /// </summary>
        private static Bitmap CopyTo24Bpp(Bitmap drawing)
        {
            int width = drawing.Width;
            int height = drawing.Height;
            Rectangle bounds = new Rectangle(0, 0, width, height);
            Bitmap result = NewBitmap(drawing, width, height, PixelFormat.Format24bppRgb);
            BitmapData src = drawing.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData dst = result.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)src.Scan0 + (long)y * src.Stride;
                    byte* d = (byte*)dst.Scan0 + (long)y * dst.Stride;
                    for (int x = 0; x < width; x++)
                    {
                        d[3 * x] = s[4 * x];
                        d[3 * x + 1] = s[4 * x + 1];
                        d[3 * x + 2] = s[4 * x + 2];
                    }
                }
            }
            finally
            {
                result.UnlockBits(dst);
                drawing.UnlockBits(src);
            }
            return result;
        }

        /// <summary>
        /// A new image of the given size and format with the source's resolution, where it has one.
        /// </summary>
        private static Bitmap NewBitmap(Bitmap source, int width, int height, PixelFormat format)
        {
            Bitmap result = new Bitmap(width, height, format);
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
                result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            return result;
        }
        #endregion
    }
}
