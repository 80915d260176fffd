/*
 * Implements a WinForms user control that shows one bitmap in a zoomable, pannable view with two
 * scrollbars, and edits that bitmap with crop, auto-crop, scale, rotate, deskew, flip, sharpen,
 * gray conversion and adaptive contrast. Bitmaps enter through the Image or ImageFile setters,
 * which hand them to SetupNewImage. Each edit then replaces or modifies m_bitmap and, when color
 * transforms are on, also the untransformed source m_bitmapWithoutColorXforms, and moves the
 * previous state into a one-step undo/redo slot. Leveling, brightness and contrast are kept as
 * separate ColorTransform stages that are combined and applied from the source into the displayed
 * bitmap. A ZoomPan object holds the image-to-client mapping; zoom, pan and resize calls update it
 * and then resynchronise the scrollbars, whose ValueChanged handlers pan it back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using IULib;

namespace ObvaLio
{
    public class ImageViewerControl : System.Windows.Forms.UserControl
    {
        // the underlying image
        private Bitmap          m_bitmap = null;
        /// <summary>
        /// File the current image was loaded from; null when the image came from a Bitmap, when
        /// loading failed, or when no image is set.
        /// </summary>
        private FileInfo        m_imageFile = null;
        /// <summary>
        /// Format the image would be saved back as, derived from the loaded bitmap's raw format in
        /// the Image setter.
        /// </summary>
        private ImageFileFormat m_imageFileFormat = ImageFileFormat.Undefined;
        /// <summary>
        /// Pixel format recorded once in SetupNewImage, after loading has converted the image to
        /// gray or 24 bpp; later edits do not update it.
        /// </summary>
        private PixelFormat     m_pixelFormat = PixelFormat.Undefined;
        /// <summary>
        /// Length in bytes of the source file when the image came from ImageFile; zero when it was
        /// set from a Bitmap or cleared.
        /// </summary>
        private long            m_initialFileSize = 0;
        /// <summary>
        /// Counts edits: each operation adds one, an undo subtracts one and a redo adds one back,
        /// so IsChanged sees zero again after undoing the only edit.
        /// </summary>
        private int             m_changeCount = 0;
        /// <summary>
        /// Width and height of the image as first loaded, kept while edits change the live size.
        /// </summary>
        private Size            m_initialSize = Size.Empty;
        /// <summary>
        /// When false, edits work without keeping a copy, and SetUndoBitmap disposes the replaced
        /// bitmaps at once.
        /// </summary>
        private bool            m_bUndoEnabled = false;
        /// <summary>
        /// Previous state for undo, always stored without color transforms when a source bitmap
        /// exists; every path that fills it clears m_bitmapRedo first, so at most one of the two is
        /// ever set.
        /// </summary>
        private Bitmap          m_bitmapUndo = null;
        /// <summary>
        /// State that UndoRedo can return to after an undo; it is filled only by the undo branch of
        /// UndoRedo.
        /// </summary>
        private Bitmap          m_bitmapRedo = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;

        // the underlying image before the color transform is applied
        private Bitmap          m_bitmapWithoutColorXforms = null;

        // the color transform operations on the image
        private bool            m_bColorXformsEnabled = false;
        /// <summary>
        /// Input level that maps to black; kept below m_levelingEnd by both leveling setters.
        /// </summary>
        private int             m_levelingStart = 0;
        /// <summary>
        /// Input level that maps to white; together with m_levelingStart it gives LevelingScale.
        /// </summary>
        private int             m_levelingEnd   = 255;
        /// <summary>
        /// Leveling stage, rebuilt from the two edges whenever either one changes.
        /// </summary>
        private ColorTransform  m_levelingXform = new ColorTransform();

        /// <summary>
        /// Brightness in the range -100 to 100; zero means the stage has no effect on the pixels.
        /// </summary>
        private int             m_brightness = 0;
        /// <summary>
        /// Level, from 0 to 255, that the brightness stage is built around.
        /// </summary>
        private float           m_brightnessPoint = 0.0f;
        private ColorTransform  m_brightnessXform = new ColorTransform();

        /// <summary>
        /// Contrast in the range -100 to 100, built into m_contrastXform around m_contrastPoint.
        /// </summary>
        private int             m_contrast = 0;
        /// <summary>
        /// Contrast pivot level; 127.5 is the middle of the 0 to 255 range and is restored by
        /// ClearColorTransforms.
        /// </summary>
        private float           m_contrastPoint = 127.5f;
        private ColorTransform  m_contrastXform = new ColorTransform();

        /// <summary>
        /// Product of the three stages, rebuilt by SetCombinedColorTransform; while it is the
        /// identity, IsChanged and HasColorTransforms ignore it.
        /// </summary>
        private ColorTransform  m_combinedXform = new ColorTransform();

        // Luma statistics for the image
        private float       m_intensityMean = -1f;  // so we can tell it hasn't been calculated yet
        /// <summary>
        /// Number of pixels counted in m_histogram; zero marks the histogram as stale, and every
        /// edit sets it to zero so that the next read recomputes it.
        /// </summary>
        private uint        m_histogramCount = 0;
        /// <summary>
        /// Cached 256-bin histogram of the displayed bitmap, filled lazily by GetHistogram and
        /// IntensityMean.
        /// </summary>
        private uint[]      m_histogram = new uint[256];

        // zoom and pan members
        private ZoomPan m_zoomPan = new ZoomPan();

        // scrollbar drag values
        private int m_smallChangeX = 1;
        /// <summary>
        /// One percent of the image height in pixels, at least 1; SetScrollChange caps it at the
        /// visible height.
        /// </summary>
        private int m_smallChangeY = 1;
        /// <summary>
        /// Cleared while code sets the scrollbar values itself, so the ValueChanged handlers do not
        /// repaint in the middle of an update.
        /// </summary>
        private bool m_scrollInvalidate = true;

        // for changing the visibility of scrollbars is a little glitchy
        private int m_scrollX = 0;
        /// <summary>
        /// Last scrollbar values already applied to the ZoomPan; the handlers pan only by the
        /// difference from these values, and code that sets them first keeps the handlers from
        /// panning twice.
        /// </summary>
        private int m_scrollY = 0;

        /// <summary>
        /// Shared drawing attributes used for both the image and the default picture.
        /// </summary>
        private ImageAttributes m_imageAttributes = new ImageAttributes();

        /// <summary>
        /// Picture drawn across the client area while no image is loaded.
        /// </summary>
        private Bitmap m_bitmapDefaultDisplay;

        // for annotation highlights, not persisted
        private List<HighlightRect> m_highlightRects = new List<HighlightRect>(1);
        /// <summary>
        /// Annotation overlays in image coordinates; callers fill these lists through the
        /// HighlightRects and HighlightPolylines properties.
        /// </summary>
        private List<HighlightPolyline> m_highlightPolys = new List<HighlightPolyline>(1);

        // for saving
        System.Drawing.Imaging.ImageCodecInfo m_jpegCodec = null;

        /// <summary>
        /// Value kept only for the RotationAngle property; the drawing and rotation code never read
        /// it.
        /// </summary>
        private int _rotationAngle;

        /// <summary>
        /// Creates the scrollbars hidden through the designer code, so the ZoomPan first gets the
        /// whole client rectangle; TurnOnScrollBars shrinks it later.
        /// </summary>
        public ImageViewerControl()
        {
            InitializeComponent();
            m_zoomPan.ClientRect = ClientRectangle;
            // Tile-flip wrapping makes GDI+ sample mirrored pixels past the image border when it
            // scales, instead of blending in transparent ones at the edges.
            m_imageAttributes.SetWrapMode(WrapMode.TileFlipXY);

            // JPEG encoder looked up by MIME type and kept for saving.
            m_jpegCodec = ImageOps.GetImageCodec("image/jpeg");

            // The default picture is read from an embedded resource in this assembly; the stream
            // is closed once the Bitmap has been created from it.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ImageViewerControl.Resources.Ancestry.bmp");
            m_bitmapDefaultDisplay = new Bitmap(stream);
            stream.Close();
        }

        /// <summary>
        /// Write-only setter that takes ownership of the given bitmap: it records a save format
        /// from its raw format, converts it to an owned gray or 24 bpp copy, disposes the bitmap it
        /// was given and installs the copy; null clears the image and shows the default picture.
        /// </summary>
        public Bitmap Image
        {
            set
            {
                // sets the file to null if we're setting with a Bitmap
                m_imageFile = null;

                // newBitmap is reused to hold the converted copy, while dst keeps the caller's
                // bitmap so that it can be disposed afterwards.
                Bitmap newBitmap = value;

                if (newBitmap != null)
                {
                    // look at Image.RawFormat to determine if file can be 
                    // overwritten with same file type
                    System.Drawing.Imaging.ImageFormat imageFormat = newBitmap.RawFormat;

                    // Formats are compared by GUID. In-memory bitmaps and any format not listed
                    // fall back to TIFF, and icons are saved as BMP.
                    if (imageFormat.Guid == ImageFormat.Jpeg.Guid)
                        m_imageFileFormat = ImageFileFormat.Jpg;
                    else if (imageFormat.Guid == ImageFormat.MemoryBmp.Guid)
                        m_imageFileFormat = ImageFileFormat.Tif;
                    else if (imageFormat.Guid == ImageFormat.Png.Guid)
                        m_imageFileFormat = ImageFileFormat.Png;
                    else if (imageFormat.Guid == ImageFormat.Bmp.Guid || 
                             imageFormat.Guid == ImageFormat.Icon.Guid)
                        m_imageFileFormat = ImageFileFormat.Bmp;
                    else
                        m_imageFileFormat = ImageFileFormat.Tif;

                    // convert to truecolor bitmap
                    Bitmap dst = newBitmap;

                    // Indexed images whose palette holds only grays become a gray bitmap, and
                    // every other format, including indexed color, is widened to 24 bpp, so that
                    // the editing code sees only these two kinds of bitmap.
                    switch (newBitmap.PixelFormat)
                    {
                        case PixelFormat.Format1bppIndexed:
                        case PixelFormat.Format4bppIndexed:
                        case PixelFormat.Format8bppIndexed:
                            if (ImageOps.PaletteOnlyContainsGray(newBitmap.Palette))
                                newBitmap = ImageOps.ConvertToGray(dst, false);
                            else
                                newBitmap = ImageOps.ConvertTo24Bpp(dst, false);
                            break;
                        default:
                            newBitmap = ImageOps.ConvertTo24Bpp(dst, false);
                            break;
                    }

                    dst.Dispose();
                }

                // A bitmap set this way has no file size; the ImageFile setter records its own
                // size after this setter returns.
                m_initialFileSize = 0;

                SetupNewImage(newBitmap);
            }
        }

        /// <summary>
        /// Loads an image from a file, first through the ImageBuffer copy and otherwise straight
        /// from disk through the Image setter; a missing file is treated as null, and a failed load
        /// leaves no image and a null ImageFile.
        /// </summary>
        public FileInfo ImageFile
        {
            get { return m_imageFile; }
            set
            {
                if (value != null)
                {
                    // A FileInfo for a missing file is treated as null, so the rest of the setter
                    // clears the image.
                    if (!value.Exists)
                        value = null;
                }

				Bitmap newBitmap = null;
                // The ImageBuffer route is tried first; the direct file load below runs only when
                // it returns null for an existing file.
                newBitmap = ImageBuffer.GetImageCopyByFileInfo(value);

                if (newBitmap != null)
                {
                    m_initialFileSize = value.Length;

                    // Equals on a Bitmap compares references here, so setting the same
                    // already-installed bitmap again does not reset the view or the edits.
                    if (!newBitmap.Equals(m_bitmap))
                        SetupNewImage(newBitmap);
                }
                else
                {
                    if (value != null)
                    {
                        try
                        {
                            // Fallback load from disk; any exception leaves no image, and value is
                            // set to null so that ImageFile also reads back as null.
                            newBitmap = (Bitmap)Bitmap.FromFile(value.FullName);
                        }
                        catch
                        {
                            newBitmap = null;
                            value = null;
                        }

                        // Going through the Image setter applies the same format detection and
                        // pixel conversion as a bitmap set directly; that setter clears
                        // m_imageFile, which is why the file is assigned only at the end.
                        this.Image = newBitmap;
                    }
                    else
                    {
                        m_initialFileSize = 0;
                        SetupNewImage(newBitmap);
                    }
                }

                // Assigned last because the Image setter path above resets m_imageFile to null.
                m_imageFile = value;
            }
        }

        /// <summary>
        /// Releases the owned bitmaps and GDI+ objects when called from Dispose(true), then drops
        /// the references to every other member so later access fails instead of using released
        /// objects.
        /// </summary>
        private void DisposeHelper(bool disposing)
        {
            if (disposing)
            {
                ClearBitmaps();

                if (m_bitmapDefaultDisplay != null)
                    m_bitmapDefaultDisplay.Dispose();

                if (m_imageAttributes != null)
                    m_imageAttributes.Dispose();
            }

            m_bitmap = null;
            m_bitmapWithoutColorXforms = null;
            m_bitmapUndo = null;
            m_bitmapRedo = null;

            m_bitmapDefaultDisplay = null;
            m_imageAttributes = null;

            m_imageFile = null;

            m_levelingXform = null;
            m_brightnessXform = null;
            m_contrastXform = null;
            m_combinedXform = null;
            m_histogram = null;

            m_zoomPan = null;

            m_highlightRects = null;
            m_highlightPolys = null;

            m_jpegCodec = null;
        }

        /// <summary>
        /// Disposes the displayed bitmap, its untransformed source and both undo/redo copies,
        /// leaving the control with no bitmaps.
        /// </summary>
        private void ClearBitmaps()
        {
            if (m_bitmap != null)
            {
                m_bitmap.Dispose();
                m_bitmap = null;
            }

            if (m_bitmapWithoutColorXforms != null)
            {
                m_bitmapWithoutColorXforms.Dispose();
                m_bitmapWithoutColorXforms = null;
            }

            ResetUndoRedo();
        }

        /// <summary>
        /// Installs a new owned image: it discards the old bitmaps, undo state and color stages,
        /// resets the counters and cached statistics, sizes the ZoomPan to the image (0 by 0 for
        /// null) and rebuilds the scrollbars.
        /// </summary>
        private void SetupNewImage(Bitmap image)
        {
            ClearBitmaps();
            ClearColorTransforms();

            m_changeCount = 0;
            m_pixelFormat = PixelFormat.Undefined;

            // reset the luma stats
            m_intensityMean = -1f;
            // Zero marks the histogram as stale so that the next GetHistogram or IntensityMean
            // call recomputes it for the new image.
            m_histogramCount = 0;

            int width = 0;
            int height = 0;

            m_initialSize = Size.Empty;

            m_bitmap = image;

            if (m_bitmap != null)
            {
                width = m_bitmap.Width;
                height = m_bitmap.Height;

                m_initialSize = new Size(width, height);
                m_pixelFormat = m_bitmap.PixelFormat;

                // the editing image becomes the color xform image
                if (m_bColorXformsEnabled)
                {
                    // With transforms on, the loaded bitmap becomes the untransformed source and
                    // the display gets a copy; the stages were just cleared, so the copy matches
                    // the source until a stage changes.
                    m_bitmapWithoutColorXforms = m_bitmap;
                    m_bitmap = ImageOps.Clone(m_bitmapWithoutColorXforms);
                }
            }

            // set the new image size in the zoom pan
            m_zoomPan.ImageSize = new Size(width, height);

            // enable the scrollbars, and center the image
            SetupScrollBarDimensions();
            // The scrollbar limits must be set before the values, since a value is only valid
            // inside the current range.
            UpdateScrollValues();

            Invalidate();
        }

        /// <summary>
        /// Static helper that loads a file and reports its format, without touching any control
        /// state.
        /// </summary>
        public static Bitmap GetBitmap(FileInfo imageFile, out ImageFileFormat fileFormat)
        {
            return ImageOps.GetBitmap(imageFile, out fileFormat);
        }

        /// <summary>
        /// Returns the format recorded at load time rather than the live bitmap's format, and
        /// Undefined when no image is loaded.
        /// </summary>
        public PixelFormat ImagePixelFormat
        {
            get
            {
                if (m_bitmap != null)
                    return m_pixelFormat;

                return PixelFormat.Undefined;
            }
        }

        /// <summary>
        /// Maps the stored save format back to a GDI+ ImageFormat, with TIFF as the fallback;
        /// returns null when no image is loaded.
        /// </summary>
        public ImageFormat ImageRawFormat
        {
            get
            {
                if (m_bitmap != null)
                {
                    switch(m_imageFileFormat)
                    {
                        case ImageFileFormat.Jpg:
                            return ImageFormat.Jpeg;
                        case ImageFileFormat.Png:
                            return ImageFormat.Png;
                        case ImageFileFormat.Bmp:
                            return ImageFormat.Bmp;
                        case ImageFileFormat.Tif:
                        default:
                            return ImageFormat.Tiff;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Size as tracked by the ZoomPan, which every size-changing edit updates, and 0 by 0 with
        /// no image.
        /// </summary>
        public Size ImageSize
        {
            get
            {
                return m_zoomPan.ImageSize;
            }
        }

        public bool HasBitmap
        {
            get { return m_bitmap != null; }
        }

        /// <summary>
        /// True after any edit that has not been undone, or while a non-identity color transform is
        /// in effect.
        /// </summary>
        public bool IsChanged
        {
            get { return (m_changeCount > 0 || !m_combinedXform.IsIdentity); }
        }

        private void ResetUndoRedo()
        {
            if (m_bitmapUndo != null)
            {
                m_bitmapUndo.Dispose();
                m_bitmapUndo = null;
            }
            if (m_bitmapRedo != null)
            {
                m_bitmapRedo.Dispose();
                m_bitmapRedo = null;
            }
        }

        /// <summary>
        /// Installs the bitmaps made by an edit and takes ownership of both; the second may be null
        /// when color transforms are off. With undo on, the old untransformed image becomes the
        /// undo copy, any redo is dropped and only the old transformed display is disposed; with
        /// undo off, both old bitmaps are disposed.
        /// </summary>
        private void SetUndoBitmap(Bitmap newBitmap, Bitmap newBitmapWithoutColorXforms)
        {
            // Every edit that goes through here changes the pixels, so the cached histogram is
            // marked stale.
            m_histogramCount = 0;
            if (m_bUndoEnabled)
            {
                ResetUndoRedo();
                if (m_bitmapWithoutColorXforms != null)
                {
                    m_bitmapUndo = m_bitmapWithoutColorXforms;
                    // The transformed display can always be rebuilt from the source, so only the
                    // untransformed image is kept for undo.
                    m_bitmap.Dispose();
                }
                else
                {
                    m_bitmapUndo = m_bitmap;
                }

                m_bitmap = newBitmap;
                m_bitmapWithoutColorXforms = newBitmapWithoutColorXforms;
            }
            else
            {
                if (m_bitmap != null)
                    m_bitmap.Dispose();

                if (m_bitmapWithoutColorXforms != null)
                    m_bitmapWithoutColorXforms.Dispose();

                m_bitmap = newBitmap;
                m_bitmapWithoutColorXforms = newBitmapWithoutColorXforms;
            }
        }

        public bool UndoRedoEnabled
        {
            get { return m_bUndoEnabled; }
            // Turning undo off frees any stored undo or redo copy at once; turning it on does not
            // keep anything until the next edit.
            set
            {
                m_bUndoEnabled = value;
                if (!value)
                    ResetUndoRedo();
            }
        }

        public bool HasUndo
        {
            get { return m_bitmapUndo != null; }
        }
        public bool HasRedo
        {
            get { return m_bitmapRedo != null; }
        }

        /// <summary>
        /// Swaps the current image with the single stored undo or redo image, so repeated calls
        /// toggle between the two states. For example, after one crop, the first call shows the
        /// uncropped image and keeps the cropped one as redo, and the second call restores the
        /// crop. Does nothing when no image is loaded or when neither slot is filled.
        /// </summary>
        public void UndoRedo()
        {
            if (m_bitmap != null)
            {
                bool b = false;

                // undo to redo
                if (m_bitmapUndo != null)
                {
                    if (m_bitmapWithoutColorXforms != null)
                    {
                        m_bitmapRedo = m_bitmapWithoutColorXforms;
                        m_bitmap.Dispose();
                    }
                    else
                    {
                        m_bitmapRedo = m_bitmap;
                    }

                    // With transforms on, the restored image becomes the source and the display is
                    // rebuilt with the current combined transform, so present leveling and
                    // brightness settings apply to the restored pixels.
                    if (m_bColorXformsEnabled)
                    {
                        m_bitmapWithoutColorXforms = m_bitmapUndo;
                        m_bitmap = ImageOps.Clone(m_bitmapWithoutColorXforms, m_combinedXform);
                    }
                    else
                    {
                        m_bitmap = m_bitmapUndo;
                    }

                    m_bitmapUndo = null;
                    // An undo counts as taking back one edit, so an undone single edit leaves
                    // IsChanged false while no color transform is active.
                    --m_changeCount;

                    b = true;
                }
                // redo to undo
                else if (m_bitmapRedo != null)
                {
                    if (m_bitmapWithoutColorXforms != null)
                    {
                        m_bitmapUndo = m_bitmapWithoutColorXforms;
                        m_bitmap.Dispose();
                    }
                    else
                    {
                        m_bitmapUndo = m_bitmap;
                    }

                    if (m_bColorXformsEnabled)
                    {
                        m_bitmapWithoutColorXforms = m_bitmapRedo;
                        m_bitmap = ImageOps.Clone(m_bitmapWithoutColorXforms, m_combinedXform);
                    }
                    else
                    {
                        m_bitmap = m_bitmapRedo;
                    }

                    m_bitmapRedo = null;
                    ++m_changeCount;

                    b = true;
                }

                if (b)
                {
                    m_histogramCount = 0;

                    // set the new image size in the zoom pan
                    m_zoomPan.ImageSize = m_bitmap.Size;

                    // enable the scrollbars, and center the image
                    SetupScrollBarDimensions();
                    UpdateScrollValues();

                    Invalidate();
                }
            }
        }

        /////////////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            // The managed cleanup runs only on an explicit Dispose, matching the check inside
            // DisposeHelper.
            if (disposing)
            {
                DisposeHelper(disposing);
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollBar1.Enabled = false;
            this.hScrollBar1.LargeChange = 100;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 133);
            this.hScrollBar1.Maximum = 9999;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(133, 17);
            this.hScrollBar1.TabIndex = 0;
            this.hScrollBar1.Visible = false;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBar1.Enabled = false;
            this.vScrollBar1.LargeChange = 1000;
            this.vScrollBar1.Location = new System.Drawing.Point(133, 0);
            this.vScrollBar1.Maximum = 9999;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 150);
            this.vScrollBar1.TabIndex = 1;
            this.vScrollBar1.Visible = false;
            this.vScrollBar1.ValueChanged += new System.EventHandler(this.vScrollBar1_ValueChanged);
            // 
            // ImageViewerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.DoubleBuffered = true;
            this.Name = "ImageViewerControl";
            this.ResumeLayout(false);

        }
        #endregion

        #region // Color transform methods
        /// <summary>
        /// Rewrites the displayed bitmap in place from the untransformed source through the
        /// combined transform, then paints at once with Refresh; does nothing when transforms are
        /// off and no source exists.
        /// </summary>
        private void ApplyColorTransform()
        {
            if (m_bitmapWithoutColorXforms != null)
            {
                m_combinedXform.ApplyToBitmap(m_bitmapWithoutColorXforms, m_bitmap);
                m_histogramCount = 0;
                Refresh();
            }
        }

        /// <summary>
        /// Fills the caller's lookup table from the combined transform and returns whether that
        /// transform is the identity, so a caller can skip applying it.
        /// </summary>
        public bool GetCombinedLut(byte[] lut)
        {
            m_combinedXform.GetLut(lut);
            return m_combinedXform.IsIdentity;
        }

        /// <summary>
        /// Returns the histogram of the displayed, already transformed bitmap, computing it only
        /// when the cache was marked stale; the counts are copied into the caller's array, which
        /// must have room for all 256 bins.
        /// </summary>
        public void GetHistogram(uint[] histogram, out uint count)
        {
            if (m_histogramCount == 0)
                ImageOps.GetHistogram(m_bitmap, m_histogram, out m_histogramCount);

            count = m_histogramCount;
            m_histogram.CopyTo(histogram, 0);
        }

        /// <summary>
        /// Mean level worked out from the cached histogram, which is recomputed first if stale; -1
        /// when the histogram counted no pixels.
        /// </summary>
        public float IntensityMean
        {
            get
            {
                if (m_histogramCount == 0)
                    ImageOps.GetHistogram(m_bitmap, m_histogram, out m_histogramCount);

                if (m_histogramCount > 0)
                    m_intensityMean = ColorTransform.HistogramIntensityMean(m_histogram, m_histogramCount);
                else
                    m_intensityMean = -1;

                return m_intensityMean;
            }
        }

        /// <summary>
        /// Rebuilds the combined transform from scratch in the fixed order leveling, brightness,
        /// contrast, so each setter only updates its own stage and then calls this.
        /// </summary>
        private void SetCombinedColorTransform()
        {
            m_combinedXform.Set(m_levelingXform);
            m_combinedXform.PostConcatenate(m_brightnessXform);
            m_combinedXform.PostConcatenate(m_contrastXform);
        }

        /// <summary>
        /// Restores every stage and its parameters to the values the fields start with, and clears
        /// the combined transform.
        /// </summary>
        private void ClearColorTransforms()
        {
            m_levelingStart     = 0;
            m_levelingEnd       = 255;
            m_levelingXform.Clear();

            m_brightness        = 0;
            m_brightnessPoint   = 0.0f;
            m_brightnessXform.Clear();

            m_contrast          = 0;
            m_contrastPoint     = 127.5f;
            m_contrastXform.Clear();

            m_combinedXform.Clear();
        }

        /// <summary>
        /// Switching on makes the current image the untransformed source and the display a
        /// transformed copy; switching off puts the source back on display and frees the copy.
        /// Setting the current value again does nothing.
        /// </summary>
        public bool ColorTransformsEnabled
        {
            get { return m_bColorXformsEnabled; }

            set
            {
                // only do something if there's a change
                if (m_bColorXformsEnabled != value)
                {
                    m_bColorXformsEnabled = value;

                    if (value)
                    {
                        // Any leftover source is disposed before m_bitmap takes its place, so
                        // there is only one source at a time.
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms.Dispose();

                        // copy the image to m_bitmapWithoutColorXforms
                        SetCombinedColorTransform();

                        m_bitmapWithoutColorXforms = m_bitmap;
                        m_bitmap = ImageOps.Clone(m_bitmapWithoutColorXforms, m_combinedXform);

                        // An identity transform gives a copy with the same pixels, so a repaint is
                        // needed only when the copy differs.
                        if (!m_combinedXform.IsIdentity)
                            Invalidate();
                    }
                    else
                    {
                        if (m_bitmapWithoutColorXforms != null)
                        {
                            Bitmap temp = m_bitmap;

                            m_bitmap = m_bitmapWithoutColorXforms;
                            m_bitmapWithoutColorXforms = null;

                            if (temp != null)
                                temp.Dispose();

                            if (!m_combinedXform.IsIdentity)
                                Invalidate();
                        }

                        // clear the color transform
                        m_combinedXform.Clear();
                    }
                }
            }
        }

        public bool HasColorTransforms
        {
            get { return !m_combinedXform.IsIdentity; }
        }

        // default leveling black and white edges are 0 and 255
        private float LevelingScale
        {
            // Stretch factor that maps the leveling range onto 0 to 255; for example edges 20 and
            // 220 give 255 / 200 = 1.275. Both setters keep the end above the start, so the
            // divisor is at least 1.
            get { return 255.0f / (m_levelingEnd - m_levelingStart); }
        }

        /// <summary>
        /// Black edge, clamped to 0 through 254; if it reaches the white edge, the end is pushed to
        /// start + 1. For example, with end 100, setting 150 gives start 150 and end 151.
        /// </summary>
        public int LevelingStart
        {
            get { return m_levelingStart; }
            set
            {
                if (value < 0)
                    value = 0;
                else if (value >= 255)
                    value = 254;

                if (m_levelingStart != value)
                {
                    m_levelingStart = value;

                    if (m_levelingEnd <= m_levelingStart)
                        m_levelingEnd = m_levelingStart + 1;

                    m_levelingXform.SetFromLevelingEdge(m_levelingStart, LevelingScale);

                    if (m_bColorXformsEnabled)
                    {
                        SetCombinedColorTransform();
                        ApplyColorTransform();
                    }
                }
            }
        }

        /// <summary>
        /// White edge, clamped to 1 through 255; if it falls to or below the black edge, the start
        /// is pulled to end - 1. For example, with start 200, setting 50 gives start 49 and end 50.
        /// </summary>
        public int LevelingEnd
        {
            get { return m_levelingEnd; }
            set
            {
                if (value <= 0)
                    value = 1;
                else if (value > 255)
                    value = 255;

                if (m_levelingEnd != value)
                {
                    m_levelingEnd = value;

                    if (m_levelingStart >= m_levelingEnd)
                        m_levelingStart = m_levelingEnd - 1;

                    m_levelingXform.SetFromLevelingEdge(m_levelingStart, LevelingScale);

                    if (m_bColorXformsEnabled)
                    {
                        SetCombinedColorTransform();
                        ApplyColorTransform();
                    }
                }
            }
        }
        
        /// <summary>
        /// Reads the black and white edges from the untransformed image when there is one, so that
        /// earlier adjustments do not skew the result, and uses them only when start is below end.
        /// </summary>
        public void AutoLevel()
        {
            if (m_bitmap != null)
            {
                int levelingStart;
                int levelingEnd;

                // if we're using color transforms, get the edges from the original bitmap
                if (m_bitmapWithoutColorXforms != null)
                    ImageOps.GetLevelingEdgeValues(m_bitmapWithoutColorXforms, out levelingStart, out levelingEnd);
                else
                    ImageOps.GetLevelingEdgeValues(m_bitmap, out levelingStart, out levelingEnd);

                if (levelingStart < levelingEnd)
                {
                    // Setting both fields directly and then rebuilding means one transform
                    // rebuild, even when the new end equals the old end.
                    m_levelingStart = levelingStart;
                    m_levelingEnd = levelingEnd;
                    m_levelingXform.SetFromLevelingEdge(m_levelingStart, LevelingScale);

                    if (m_bColorXformsEnabled)
                    {
                        SetCombinedColorTransform();
                        ApplyColorTransform();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the leveling stage from the image's low edge alone; the stored LevelingStart
        /// and LevelingEnd values stay as they were.
        /// </summary>
        public void TranslateLoEdgeToZero()
        {
            if (m_bitmap != null)
            {
                int loEdge;
                int hiEdge;

                // if we're using color transforms, get the edges from the original bitmap
                if (m_bitmapWithoutColorXforms != null)
                    ImageOps.GetEdgeValues(m_bitmapWithoutColorXforms, out loEdge, out hiEdge);
                else
                    ImageOps.GetEdgeValues(m_bitmap, out loEdge, out hiEdge);

                m_levelingXform.SetFromLoEdge(loEdge);

                if (m_bColorXformsEnabled)
                {
                    SetCombinedColorTransform();
                    ApplyColorTransform();
                }
            }
        }

        /// <summary>
        /// Clamped to -100 through 100; setting the current value again does nothing, otherwise the
        /// stage is rebuilt around BrightnessPoint and applied when transforms are on.
        /// </summary>
        public int Brightness
        {
            get { return m_brightness; }
            set
            {
                int newValue = value;

                if (newValue < -100)
                    newValue = -100;
                else if (newValue > 100)
                    newValue = 100;

                if (newValue != m_brightness)
                {
                    m_brightness = newValue;
                    m_brightnessXform.SetFromBrightness(newValue, m_brightnessPoint);

                    if (m_bColorXformsEnabled)
                    {
                        SetCombinedColorTransform();
                        ApplyColorTransform();
                    }
                }
            }
        }

        /// <summary>
        /// Clamped to -100 through 100 and built around ContrastPoint, in the same way as
        /// Brightness.
        /// </summary>
        public int Contrast
        {
            get { return m_contrast; }
            set
            {
                int newValue = value;

                if (newValue < -100)
                    newValue = -100;
                else if (newValue > 100)
                    newValue = 100;

                if (newValue != m_contrast)
                {
                    m_contrast = newValue;
                    m_contrastXform.SetFromContrast(newValue, m_contrastPoint);

                    if (m_bColorXformsEnabled)
                    {
                        SetCombinedColorTransform();
                        ApplyColorTransform();
                    }
                }
            }
        }

        /// <summary>
        /// Clamped to 0 through 255. While brightness is zero the point is only stored, and the
        /// next Brightness change builds the stage with it.
        /// </summary>
        public float BrightnessPoint
        {
            get { return m_brightnessPoint; }
            set
            {
                float newValue = value;

                if (newValue < 0.0f)
                    newValue = 0.0f;
                else if (newValue > 255.0f)
                    newValue = 255.0f;

                if (newValue != m_brightnessPoint)
                {
                    m_brightnessPoint = newValue;

                    if (m_brightness != 0)
                    {
                        m_brightnessXform.SetFromBrightness(m_brightness, newValue);

                        if (m_bColorXformsEnabled)
                        {
                            SetCombinedColorTransform();
                            ApplyColorTransform();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clamped to 0 through 255. While contrast is zero the point is only stored, and the next
        /// Contrast change uses it.
        /// </summary>
        public float ContrastPoint
        {
            get { return m_contrastPoint; }
            set
            {
                float newValue = value;

                if (newValue < 0.0f)
                    newValue = 0.0f;
                else if (newValue > 255.0f)
                    newValue = 255.0f;

                if (newValue != m_contrastPoint)
                {
                    m_contrastPoint = newValue;

                    if (m_contrast != 0)
                    {
                        m_contrastXform.SetFromContrast(m_contrast, newValue);

                        if (m_bColorXformsEnabled)
                        {
                            SetCombinedColorTransform();
                            ApplyColorTransform();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts the image to gray as one undoable edit, and returns without any change when the
        /// image it would convert is already gray. The size stays the same, so the zoom and
        /// scrollbars are left alone.
        /// </summary>
        public void ConvertToGray()
        {
            if (m_bitmap != null)
            {
                Bitmap newBitmapWithoutColorXforms = null;
                Bitmap newBitmap = null;
                if (m_bitmapWithoutColorXforms != null)
                {
                    if (ImageOps.IsGrayscaleBitmap(m_bitmapWithoutColorXforms))
                        return;

                    // The gray version is made from the untransformed source, and the display is
                    // rebuilt from it with the current combined transform, keeping the pair
                    // consistent.
                    newBitmapWithoutColorXforms = ImageOps.ConvertToGray(m_bitmapWithoutColorXforms, false);
                    newBitmap = ImageOps.Clone(newBitmapWithoutColorXforms, m_combinedXform);
                }
                else
                {
                    // don't bother if it's already grayscale
                    if (ImageOps.IsGrayscaleBitmap(m_bitmap))
                        return;

                    newBitmap = ImageOps.ConvertToGray(m_bitmap, false);
                }

                if (newBitmap != null)
                {
                    // set the new bitmap and dispose of old
                    SetUndoBitmap(newBitmap, newBitmapWithoutColorXforms);
                    ++m_changeCount;
                    Invalidate();
                }
            }
        }
        #endregion

        #region // Scrollbar functions
        /// <summary>
        /// Sets the scroll range to the image size and the small step to one percent of each
        /// dimension, with a minimum of 1: a 1500 pixel wide image gets steps of 15, and an 80
        /// pixel one gets 1. With no image, a range of 0 to 1 and a large change of 2 make the
        /// thumb fill the whole track.
        /// </summary>
        private void SetupScrollBarDimensions()
        {
            // clear with image
            int width = m_zoomPan.ImageSize.Width;
            int height = m_zoomPan.ImageSize.Height;

            if (width <= 0 || height <= 0)
            {
                m_smallChangeX = 1;
                m_smallChangeY = 1;

                hScrollBar1.Maximum = 1;
                hScrollBar1.SmallChange = 1;
                hScrollBar1.LargeChange = 2;
                vScrollBar1.Maximum = 1;
                vScrollBar1.SmallChange = 1;
                vScrollBar1.LargeChange = 2;

                width = 0;
                height = 0;

                return;
            }

            hScrollBar1.Maximum = width - 1;
            vScrollBar1.Maximum = height - 1;

            int change = width / 100;
            if (change == 0)
                change = 1;

            m_smallChangeX = change;

            change = height / 100;
            if (change == 0)
                change = 1;

            m_smallChangeY = change;

            SetScrollChange();
        }

        /// <summary>
        /// Moves the scrollbar thumbs to the ZoomPan's current source origin, rounded to whole
        /// pixels (12.6 gives 13). m_scrollX and m_scrollY are updated before the values are
        /// assigned, so the ValueChanged handlers see no difference and do not pan the view again.
        /// </summary>
        private void UpdateScrollValues()
        {
            m_scrollInvalidate = false;

            // Declare scroll bar values.
            // reasonable assumption that an image in the mode would never be - say - 10000 pixels
            // wide or high, allowing us to use int for these values
            m_scrollX = (int)(m_zoomPan.SrcRect.X + 0.5f);
            m_scrollY = (int)(m_zoomPan.SrcRect.Y + 0.5f);

            // Reposition scroll bars.
            hScrollBar1.Value = m_scrollX;
            vScrollBar1.Value = m_scrollY;

            m_scrollInvalidate = true;
        }

        /// <summary>
        /// Visible part of the image in image pixels, with each edge rounded by adding 0.5 and
        /// truncating.
        /// </summary>
        public Rectangle ViewRect
        {
            get
            {
                RectangleF rectangle = m_zoomPan.SrcRect;
                return Rectangle.FromLTRB((int)(rectangle.X + 0.5f), (int)(rectangle.Y + 0.5f), (int)(rectangle.Right + 0.5f), (int)(rectangle.Bottom + 0.5f));
            }
        }

        /// <summary>
        /// Client-area rectangle the image is drawn into, rounded like ViewRect.
        /// </summary>
        public Rectangle ClientDisplayRect
        {
            get
            {
                RectangleF rectangle = m_zoomPan.DstRect;
                return Rectangle.FromLTRB((int)(rectangle.X + 0.5f), (int)(rectangle.Y + 0.5f), (int)(rectangle.Right + 0.5f), (int)(rectangle.Bottom + 0.5f));
            }
        }

        /// <summary>
        /// Sets each LargeChange to the visible extent, so one page step moves by one screenful;
        /// for example a visible width of 300 with a small step of 15 gives 300 and 15, and a
        /// visible width of 10 caps the small step at 10.
        /// </summary>
        private void SetScrollChange()
        {
            // horizontal bar
            int width;
            // In fit and fit-width modes the whole width is visible, so LargeChange covers
            // the full range. Otherwise it is the width of the visible region.
            if (m_zoomPan.Mode == ZoomMode.ZoomFit || m_zoomPan.Mode == ZoomMode.ZoomFitWidth)
            {
                // In fit modes the whole width is visible, so LargeChange equals Maximum + 1 and
                // the thumb fills the track.
                width = m_zoomPan.ImageSize.Width;
            }
            else
            {
                int left = (int)(m_zoomPan.SrcRect.X + 0.5f);
                int right = (int)(m_zoomPan.SrcRect.Right + 0.5f);
                width = right - left;
            }

            // as if this means anything since scrollbar values are > 1
            if (width == 0)
                width = 1;

            // do the assignments in the right order so we never exceed maximum
            hScrollBar1.SmallChange = 1;
            hScrollBar1.LargeChange = width;
            // The small step is capped at the page size, so a single arrow click never moves
            // further than a page.
            hScrollBar1.SmallChange = (m_smallChangeX <= width) ? m_smallChangeX : width;

            // vertical bar
            int height;
            if (m_zoomPan.Mode == ZoomMode.ZoomFit || m_zoomPan.Mode == ZoomMode.ZoomFitHeight)
            {
                height = m_zoomPan.ImageSize.Height;
            }
            else
            {
                int top = (int)(m_zoomPan.SrcRect.Y + 0.5f);
                int bottom = (int)(m_zoomPan.SrcRect.Bottom + 0.5f);
                height = bottom - top;
            }

            // as if this means anything since scrollbar values are > 1
            if (height == 0)
                height = 1;

            // do the assignments in the right order so we never exceed maximum
            vScrollBar1.SmallChange = 1;
            vScrollBar1.LargeChange = height;
            vScrollBar1.SmallChange = (m_smallChangeY <= height) ? m_smallChangeY : height;
        }

        /// <summary>
        /// Shows and enables both bars the first time a non-fit zoom is used, and gives the ZoomPan
        /// the client area minus the bar thickness; for example 400 by 300 with 17 pixel bars
        /// leaves 383 by 283. Later calls do nothing, since the enabled horizontal bar marks that
        /// this has been done.
        /// </summary>
        private void TurnOnScrollBars()
        {
            // is this turning scrollbars on for the first time
            Rectangle clientRect = ClientRectangle;

            if (!hScrollBar1.Enabled)
            {
                // definitely enable the scrollbars
                clientRect.Width -= vScrollBar1.Width;
                clientRect.Height -= hScrollBar1.Height;

                // A client area smaller than the bars leaves no room for the image, so the ZoomPan
                // gets an empty rectangle rather than a negative one.
                if (clientRect.Width <= 0 || clientRect.Height <= 0)
                    clientRect = Rectangle.Empty;

                m_zoomPan.ClientRect = clientRect;

                hScrollBar1.Enabled = true;
                hScrollBar1.Visible = true;

                vScrollBar1.Enabled = true;
                vScrollBar1.Visible = true;
            }
        }
        #endregion

        #region // Control zoom functions
        /// <summary>
        /// Every zoom method follows the same order: change the ZoomPan, make sure the bars and the
        /// reduced client area are in place, recompute the page sizes from the new visible region,
        /// sync the thumbs and repaint.
        /// </summary>
        public void ZoomIn()
        {
            m_zoomPan.ZoomIn();

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        public void ZoomIn(Point center)
        {
            m_zoomPan.ZoomIn(center);

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        public void ZoomOut()
        {
            m_zoomPan.ZoomOut();

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        public void ZoomOut(Point center)
        {
            m_zoomPan.ZoomOut(center);

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        // sets or gets the current zoom percent size of the image as an octave fraction
        public float ZoomPercent
        {
            get
            {
                return m_zoomPan.PercentSize;
            }
            set
            {
                ZoomToPercentSize(value);
            }
        }

        /// <summary>
        /// Zooms to the given percent size through the ZoomPan, keeping its current centre, and
        /// then updates the scrollbars in the same order as the other zoom methods.
        /// </summary>
        public void ZoomToPercentSize(float zoomPercent)
        {
            m_zoomPan.ZoomToPercentSize(zoomPercent);

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        /// <summary>
        /// Same as the single-argument form, but the ZoomPan zooms about the given point.
        /// </summary>
        public void ZoomToPercentSize(float zoomPercent, Point center)
        {
            m_zoomPan.ZoomToPercentSize(zoomPercent, center);

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }

        /// <summary>
        /// Fit mode hides both bars and gives the ZoomPan the full client area again; the thumbs
        /// are zeroed with repainting suppressed. Calling it while already in fit mode does
        /// nothing.
        /// </summary>
        public void ZoomToFit()
        {
            if (m_zoomPan.Mode != ZoomMode.ZoomFit)
            {
                m_zoomPan.ZoomToFit();

                hScrollBar1.Enabled = false;
                hScrollBar1.Visible = false;
                vScrollBar1.Enabled = false;
                vScrollBar1.Visible = false;

                m_zoomPan.ClientRect = this.ClientRectangle;

                // Disabling the bar does not stop ValueChanged, so the flag and the stored values
                // are set first to keep the handlers from panning or repainting.
                m_scrollInvalidate = false;
                m_scrollX = 0;
                m_scrollY = 0;
                hScrollBar1.Value = m_scrollX;
                vScrollBar1.Value = m_scrollY;
                m_scrollInvalidate = true;

                Invalidate();
            }
        }

        public void ZoomToFitWidth()
        {
            if (m_zoomPan.Mode != ZoomMode.ZoomFitWidth)
            {
                m_zoomPan.ZoomToFitWidth();

                TurnOnScrollBars();
                SetScrollChange();

                m_scrollInvalidate = false;
                m_scrollX = 0;
                // The whole width is visible in this mode, so only the vertical position carries
                // over from the ZoomPan.
                m_scrollY = (int)(m_zoomPan.SrcRect.Y + 0.5f);
                hScrollBar1.Value = m_scrollX;
                vScrollBar1.Value = m_scrollY;
                m_scrollInvalidate = true;

                Invalidate();
            }
        }

        public void ZoomToFitHeight()
        {
            if (m_zoomPan.Mode != ZoomMode.ZoomFitHeight)
            {
                m_zoomPan.ZoomToFitHeight();

                TurnOnScrollBars();
                SetScrollChange();

                m_scrollInvalidate = false;
                // The whole height is visible in this mode, so only the horizontal position
                // carries over from the ZoomPan.
                m_scrollX = (int)(m_zoomPan.SrcRect.X + 0.5f);
                m_scrollY = 0;
                hScrollBar1.Value = m_scrollX;
                vScrollBar1.Value = m_scrollY;
                m_scrollInvalidate = true;

                Invalidate();
            }
        }

        /// <summary>
        /// Zooms so that the given image rectangle fills the view, then updates the scrollbars in
        /// the same order as the other zoom methods.
        /// </summary>
        public void ZoomToSrcRect(Rectangle srcRect)
        {
            m_zoomPan.ZoomToSrcRect(srcRect);

            TurnOnScrollBars();
            SetScrollChange();
            UpdateScrollValues();

            Invalidate();
        }
        #endregion

        /// <summary>
        /// Draws the image first and the highlights after it, so annotations appear on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            DrawImage(pe.Graphics);
            DrawHighlights(pe.Graphics);
        }

        /// <summary>
        /// Keeps the ZoomPan's client area in step with the control: the full area in fit mode,
        /// where the bars are hidden, and otherwise the area minus the bar thickness, followed by
        /// new page sizes and thumb positions.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            Rectangle clientRect = ClientRectangle;
            base.OnResize(e);

            // The scrollbar space is not subtracted in fit mode, because only in that mode
            // are the bars hidden.
            if (m_zoomPan.Mode == ZoomMode.ZoomFit)
            {
                m_zoomPan.ClientRect = clientRect;
            }
            else
            {
                clientRect.Width -= vScrollBar1.Width;
                clientRect.Height -= hScrollBar1.Height;

                if (clientRect.Width <= 0 || clientRect.Height <= 0)
                    clientRect = Rectangle.Empty;

                m_zoomPan.ClientRect = clientRect;

                SetScrollChange();
                UpdateScrollValues();
            }

            Invalidate();
        }

        // for highlights
        public List<HighlightRect> HighlightRects { get { return m_highlightRects; } }
        public List<HighlightPolyline> HighlightPolylines { get { return m_highlightPolys; } }

        /// <summary>
        /// Maps each overlay from image coordinates to client coordinates with the current view,
        /// drawing polylines before rectangles so rectangles end up on top; null entries are
        /// skipped.
        /// </summary>
        private void DrawHighlights(Graphics g)
        {
            foreach (HighlightPolyline item in m_highlightPolys)
            {
                if (item != null)
                    item.Draw(g, ZoomPan.TransformPolyline(m_zoomPan.SrcRect, m_zoomPan.DstRect, item.Polyline));
            }

            foreach (HighlightRect item in m_highlightRects)
            {
                if (item != null)
                    item.Draw(g, ZoomPan.TransformRect(m_zoomPan.SrcRect, m_zoomPan.DstRect, item.Rect));
            }
        }

        /// <summary>
        /// Draws the visible part of the image into the view rectangle using the three-point
        /// overload, whose points are the upper-left, upper-right and lower-left corners of the
        /// target; with no image, the whole default picture is stretched over the client area.
        /// </summary>
        private void DrawImage(Graphics g)
        {
            if (m_bitmap != null)
            {
                RectangleF bounds = m_zoomPan.DstRect;

                PointF[] destPoints = new PointF[3];

                destPoints[0] = bounds.Location;
                destPoints[1] = new PointF(bounds.Right, bounds.Y);
                destPoints[2] = new PointF(bounds.X, bounds.Bottom);

                g.DrawImage(m_bitmap, destPoints, m_zoomPan.SrcRect, GraphicsUnit.Pixel, m_imageAttributes);
            }
            else
            {
                Rectangle cr = m_zoomPan.ClientRect;

                RectangleF bounds = new RectangleF(cr.X, cr.Y, cr.Width, cr.Height);
                RectangleF src = new RectangleF(0, 0, m_bitmapDefaultDisplay.Width, m_bitmapDefaultDisplay.Height);

                PointF[] destPoints = new PointF[3];

                destPoints[0] = bounds.Location;
                destPoints[1] = new PointF(bounds.Right, bounds.Y);
                destPoints[2] = new PointF(bounds.X, bounds.Bottom);

                g.DrawImage(m_bitmapDefaultDisplay, destPoints, src, GraphicsUnit.Pixel, m_imageAttributes);
            }
        }

        #region // Pan and zoom functionality
        /// <summary>
        /// Pans by a distance in client pixels, converted to image pixels through the ratio of the
        /// source and view sizes, so a drag covers fewer image pixels when zoomed in.
        /// </summary>
        public void Pan(Size clientOffset)
        {
            SizeF offset = ZoomPan.TransformSize(m_zoomPan.DstRect.Size, m_zoomPan.SrcRect.Size, clientOffset);
            m_zoomPan.PanSrcOffset(offset);
            UpdateScrollValues();
            Invalidate();
        }

        /// <summary>
        /// Centre of the view in image coordinates; setting it pans by the difference from the
        /// current centre rather than jumping directly.
        /// </summary>
        public PointF CenterPosition
        {
            get
            {
                return m_zoomPan.Center;
            }
            set
            {
                m_zoomPan.PanSrcOffset(new SizeF(value.X - m_zoomPan.Center.X, value.Y - m_zoomPan.Center.Y));
                UpdateScrollValues();
                Invalidate();
            }
        }

        /// <summary>
        /// Converts a client point to image coordinates under the current zoom and pan, rounding
        /// each coordinate by adding 0.5 and truncating.
        /// </summary>
        public Point ClientToImage(Point clientPoint)
        {
            PointF imagePoint = ZoomPan.TransformPoint(m_zoomPan.DstRect, m_zoomPan.SrcRect, clientPoint);
            return new Point((int)(imagePoint.X + 0.5f), (int)(imagePoint.Y + 0.5f));
        }

        /// <summary>
        /// Converts a client rectangle to image coordinates, rounding each edge separately, so the
        /// size can differ by one pixel from a scaled width.
        /// </summary>
        public Rectangle ClientToImage(Rectangle clientRect)
        {
            RectangleF imageRect = ZoomPan.TransformRect(m_zoomPan.DstRect, m_zoomPan.SrcRect, clientRect);
            return Rectangle.FromLTRB((int)(imageRect.X + 0.5f), (int)(imageRect.Y + 0.5f), (int)(imageRect.Right + 0.5f), (int)(imageRect.Bottom + 0.5f));
        }

        /// <summary>
        /// Converts an image point to client coordinates, the inverse of ClientToImage, with the
        /// same rounding.
        /// </summary>
        public Point ImageToClient(Point imagePoint)
        {
            PointF clientPoint = ZoomPan.TransformPoint(m_zoomPan.SrcRect, m_zoomPan.DstRect, imagePoint);
            return new Point((int)(clientPoint.X + 0.5f), (int)(clientPoint.Y + 0.5f));
        }

        /// <summary>
        /// Converts an image rectangle to client coordinates, rounding each edge separately as in
        /// ClientToImage.
        /// </summary>
        public Rectangle ImageToClient(Rectangle imageRect)
        {
            RectangleF clientRect = ZoomPan.TransformRect(m_zoomPan.SrcRect, m_zoomPan.DstRect, imageRect);
            return Rectangle.FromLTRB((int)(clientRect.X + 0.5f), (int)(clientRect.Y + 0.5f), (int)(clientRect.Right + 0.5f), (int)(clientRect.Bottom + 0.5f));
        }

        /// <summary>
        /// Pans horizontally by the change since the last applied value; for example a move from
        /// 100 to 120 pans 20 image pixels. Repaints only when the change came from the user rather
        /// than from UpdateScrollValues or a fit call.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_scrollX != hScrollBar1.Value)
            {
                // pan the image and store the value so we don't invalidate the values
                m_zoomPan.PanSrcOffset(new SizeF(hScrollBar1.Value - m_scrollX, 0));
                m_scrollX = hScrollBar1.Value;

                if (m_scrollInvalidate)
                    Invalidate();
            }
        }

        /// <summary>
        /// Vertical counterpart of the horizontal handler, panning by the change in the vertical
        /// value.
        /// </summary>
        private void vScrollBar1_ValueChanged(object sender, System.EventArgs e)
        {
            if (m_scrollY != vScrollBar1.Value)
            {
                // pan the image and store the value so we don't invalidate the values
                m_zoomPan.PanSrcOffset(new SizeF(0, vScrollBar1.Value - m_scrollY));
                m_scrollY = vScrollBar1.Value;

                if (m_scrollInvalidate)
                    Invalidate();
            }
        }
        #endregion

        #region // Image processing functionality
        /// <summary>
        /// Static helper that returns a cropped copy of any bitmap without touching the control's
        /// image.
        /// </summary>
        public static Bitmap CroppedBitmap(Bitmap bitmap, Rectangle cropRect)
        {
            return ImageOps.Crop(bitmap, cropRect);
        }

        /// <summary>
        /// Crops to the part of the rectangle that lies inside the image, as one undoable edit. A
        /// rectangle that covers the whole image does nothing. Afterwards the view is rebuilt for
        /// the new size.
        /// </summary>
        public void Crop(Rectangle cropRect)
        {
            if (m_bitmap != null)
            {
                Rectangle bitmapRect = new Rectangle(new Point(0, 0), m_bitmap.Size);
                // Clipping to the bitmap bounds first keeps both crops below inside the image.
                cropRect.Intersect(bitmapRect);

                // nothing to crop away
                if (cropRect.Width >= m_bitmap.Width && cropRect.Height >= m_bitmap.Height)
                    return;

                Bitmap newBitmap;
                Bitmap newBitmapWithoutColorXforms = null;

                // Source and display are cropped with the same rectangle, so their geometry stays
                // matched and the display need not be transformed again.
                if (m_bitmapWithoutColorXforms != null)
                    newBitmapWithoutColorXforms = ImageOps.Crop(m_bitmapWithoutColorXforms, cropRect);

                newBitmap = ImageOps.Crop(m_bitmap, cropRect);

                if (newBitmap != null)
                {
                    SetUndoBitmap(newBitmap, newBitmapWithoutColorXforms);
                    ++m_changeCount;

                    // set the new image size in the zoom pan
                    m_zoomPan.ImageSize = newBitmap.Size;

                    // enable the scrollbars, and center the image
                    SetupScrollBarDimensions();
                    UpdateScrollValues();

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Finds the content rectangle in the untransformed image when there is one and crops to it
        /// when it is smaller in either dimension, after pulling each edge in by 4 pixels on any
        /// side longer than 8. For example a 600 pixel wide area at x = 10 becomes x = 14, width
        /// 592.
        /// </summary>
        public void AutoCrop()
        {
            if (m_bitmap == null)
                return;

            Rectangle cropRect;

            if (m_bitmapWithoutColorXforms != null)
                cropRect = ImageOps.GetAutoCropRect(m_bitmapWithoutColorXforms);
            else
                cropRect = ImageOps.GetAutoCropRect(m_bitmap);

            if (cropRect.Width < m_bitmap.Width || cropRect.Height < m_bitmap.Height)
            {
                // pull the edges in a little
                if (cropRect.Width > 8)
                {
                    cropRect.X += 4;
                    cropRect.Width -= 8;
                }

                if (cropRect.Height > 8)
                {
                    cropRect.Y += 4;
                    cropRect.Height -= 8;
                }

                Crop(cropRect);
            }
        }

        /// <summary>
        /// Sharpens the image. With undo on, a copy is sharpened and installed so the old image can
        /// be restored; with undo off, the bitmaps are sharpened in place and no copy is made.
        /// </summary>
        public void Sharpen(int radius, CompositeMode compositeMode, float opacity)
        {
            if (m_bitmap != null)
            {
                if (m_bUndoEnabled)
                {
                    Bitmap newBitmapWithoutColorXforms = null;
                    Bitmap newBitmap = null;

                    if (m_bitmapWithoutColorXforms != null)
                    {
                        newBitmapWithoutColorXforms = ImageOps.Clone(m_bitmapWithoutColorXforms, null);
                        ImageOps.Sharpen(newBitmapWithoutColorXforms, radius, compositeMode, opacity);
                        // The display is rebuilt from the sharpened source through the current
                        // transform rather than sharpened separately.
                        newBitmap = ImageOps.Clone(newBitmapWithoutColorXforms, m_combinedXform);
                    }
                    else
                    {
                        newBitmap = ImageOps.Clone(m_bitmap, null);
                        ImageOps.Sharpen(newBitmap, radius, compositeMode, opacity);
                    }

                    if (newBitmap != null)
                    {
                        // set the new bitmap and dispose of old
                        SetUndoBitmap(newBitmap, newBitmapWithoutColorXforms);
                        ++m_changeCount;
                        Invalidate();
                    }
                }
                else
                {
                    if (m_bitmapWithoutColorXforms != null)
                    {
                        ImageOps.Sharpen(m_bitmapWithoutColorXforms, radius, compositeMode, opacity);
                        ImageOps.Sharpen(m_bitmap, radius, compositeMode, opacity);
                    }
                    else
                    {
                        ImageOps.Sharpen(m_bitmap, radius, compositeMode, opacity);
                    }

                    // In-place sharpening bypasses SetUndoBitmap, so the histogram has to be
                    // marked stale here.
                    m_histogramCount = 0;
                    ++m_changeCount;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Runs adaptive contrast only when the displayed image is gray. All color stages are
        /// cleared first, the untransformed image is processed in place, and the display becomes a
        /// plain copy of it.
        /// </summary>
        public void AdaptiveContrast()
        {
            if (m_bitmap != null)
            {
                if (ImageOps.IsGrayscaleBitmap(m_bitmap))
                {
                    // it doesn't make sense to keep color transforms
                    // clear the color transform
                    ClearColorTransforms();
                    m_histogramCount = 0;

                    // save original so we can undo
                    Bitmap undoBitmap = null;
                    // The copy for undo is taken before the in-place change, since nothing else
                    // keeps the old pixels.
                    if (m_bUndoEnabled)
                    {
                        if (m_bitmapWithoutColorXforms != null)
                            undoBitmap = ImageOps.Clone(m_bitmapWithoutColorXforms);
                        else
                            undoBitmap = ImageOps.Clone(m_bitmap);
                    }

                    try
                    {
                        if (m_bitmapWithoutColorXforms != null)
                        {
                            ImageOps.AdaptiveContrast(m_bitmapWithoutColorXforms);
                            if (m_bitmap != null)
                                m_bitmap.Dispose();
                            m_bitmap = ImageOps.Clone(m_bitmapWithoutColorXforms);
                        }
                        else
                        {
                            ImageOps.AdaptiveContrast(m_bitmap);
                        }
                    }
                    catch
                    {
                        // On failure the undo copy is freed and the exception passes on; the undo
                        // slot is replaced only after success.
                        if (undoBitmap != null)
                            undoBitmap.Dispose();
                        throw;
                    }

                    if (m_bUndoEnabled)
                    {
                        ResetUndoRedo();
                        m_bitmapUndo = undoBitmap;
                    }

                    ++m_changeCount;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Plain stored value; setting it does not rotate anything.
        /// </summary>
        public int RotationAngle
        {
            get { return _rotationAngle; }
            set { _rotationAngle = value; }
        }

        /// <summary>
        /// Scales by a factor, rounding each dimension and keeping at least 1 pixel: 1000 by 750 at
        /// 0.5 gives 500 by 375, and 3 pixels at 0.1 gives 0.8, truncated to 0 and raised to 1.
        /// Factors of 0.001 or less are ignored.
        /// </summary>
        public void ScaleBitmap(float scaleFactor)
        {
            if (m_bitmap != null && scaleFactor > 0.001f)
            {
                int dstWidth = (int)(m_bitmap.Width * scaleFactor + 0.5f);
                int dstHeight = (int)(m_bitmap.Height * scaleFactor + 0.5f);

                if (dstWidth <= 0)
                    dstWidth = 1;

                if (dstHeight <= 0)
                    dstHeight = 1;

                ScaleBitmap(dstWidth, dstHeight, false, false, Color.Black);
            }
        }

        /// <summary>
        /// Scales to the given size as one undoable edit, passing the aspect, crop and background
        /// options to ImageOps.Scale; the source and display stay paired and the view is rebuilt
        /// for the new size.
        /// </summary>
        public void ScaleBitmap(int dstWidth, int dstHeight, bool bKeepAspectRatio, bool bCropToSize, Color backgroundColor)
        {
            if (m_bitmap != null)
            {
                Bitmap newBitmap;
                Bitmap newBitmapWithoutColorXforms = null;

                if (m_bitmapWithoutColorXforms != null)
                {
                    newBitmapWithoutColorXforms = ImageOps.Scale(m_bitmapWithoutColorXforms, dstWidth, dstHeight, bKeepAspectRatio, bCropToSize, backgroundColor);
                    newBitmap = ImageOps.Clone(newBitmapWithoutColorXforms, m_combinedXform);
                }
                else
                {
                    newBitmap = ImageOps.Scale(m_bitmap, dstWidth, dstHeight, bKeepAspectRatio, bCropToSize, backgroundColor);
                }

                if (newBitmap != null)
                {
                    SetUndoBitmap(newBitmap, newBitmapWithoutColorXforms);
                    ++m_changeCount;

                    // set the new image size in the zoom pan
                    m_zoomPan.ImageSize = newBitmap.Size;

                    // enable the scrollbars, and center the image
                    SetupScrollBarDimensions();
                    UpdateScrollValues();

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Rotates the image so the line from p1 to p2 is turned by its angle. A horizontal line,
        /// including two equal points, does nothing; a vertical line gives a quarter turn chosen by
        /// its direction.
        /// </summary>
        public void Deskew(Point p1, Point p2, Color backgroundColor)
        {
            if (p1.Y == p2.Y)          // we're done!
            {
                return;                 // don't do anything
            }
            else if (p1.X == p2.X)     // new bisq. is 90*-angle
            {
                if (p1.Y < p2.Y)           // line reads top to bottom
                {
                    RotateAxis(270);        // 90* counter-clockwise
                }
                else
                {
                    RotateAxis(90);         // 90* clockwise
                }
            }
            else
            {
                // The direction is made to point right by negating both parts when beta is
                // negative. For example p1 (0,0) and p2 (100,10) give alpha 10, beta 100, a
                // hypotenuse of about 100.5, a sine of about -0.0995 and a cosine of about 0.995.
                double alpha = (double)(p2.Y - p1.Y);
                double beta = (double)(p2.X - p1.X);

                if (beta < 0d)
                {
                    beta = 0d - beta;
                    alpha = -alpha;
                }

                double hypotenuse = Math.Sqrt((alpha * alpha) + (beta * beta));
                double sin_alpha = -alpha / hypotenuse;
                double cos_alpha = beta / hypotenuse;

                Rotate(sin_alpha, cos_alpha, backgroundColor);
            }

        }

        /// <summary>
        /// Brings any angle into 0 through 359: -90 becomes 270 and 450 becomes 90.
        /// </summary>
        private int NormalizedAngle(int angle)
        {
            while (angle < 0)
                angle += 360;

            return angle = angle % 360;
        }

        private double DegreesToRadians(int angle)
        {
            return (double)angle * Math.PI / 180.0;
        }

        /// <summary>
        /// Stores the angle for RotationAngle and rotates the current image by it, so repeated
        /// calls add rotations rather than set an absolute angle.
        /// </summary>
        public void UpdateRotationAngle(int angle)
        {
            _rotationAngle = angle;
            Rotate(angle);
        }

        /// <summary>
        /// Multiples of 90 degrees use the exact quarter-turn path (0 does nothing); other angles
        /// are resampled with a background color taken from the image.
        /// </summary>
        public void Rotate(int angle)
        {
            angle = NormalizedAngle(angle);
            if (angle % 90 == 0)
                RotateAxis(angle);
            else
                Rotate(DegreesToRadians(angle));
        }

        /// <summary>
        /// Same as Rotate(int), but uses the given color instead of one read from the image for the
        /// corners the rotation uncovers.
        /// </summary>
        public void Rotate(int angle, Color backgroundColor)
        {
            angle = NormalizedAngle(angle);
            if (angle % 90 == 0)
                RotateAxis(angle);
            else
                Rotate(DegreesToRadians(angle), backgroundColor);
        }

        /// <summary>
        /// Takes the background color from the image and then rotates; does nothing when no image
        /// is loaded.
        /// </summary>
        public void Rotate(double angleRadians)
        {
            if (m_bitmap != null)
                Rotate(angleRadians, ImageOps.GetBackgroundColor(m_bitmap));
        }

        public void Rotate(double angleRadians, Color backgroundColor)
        {
            double sin_alpha = Math.Sin(angleRadians);
            double cos_alpha = Math.Cos(angleRadians);

            Rotate(sin_alpha, cos_alpha, backgroundColor);
        }

        /// <summary>
        /// Resamples the image from the sine and cosine as one undoable edit, applied to the
        /// untransformed source when one exists; the result can differ in size, so the view is
        /// rebuilt.
        /// </summary>
        private void Rotate(double s, double c, Color backgroundColor)
        {
            if (m_bitmap != null)
            {
                Bitmap newBitmap;
                Bitmap newBitmapWithoutColorXforms = null;
                Rectangle srcRect;

                if (m_bitmapWithoutColorXforms != null)
                {
                    newBitmapWithoutColorXforms = ImageOps.Rotate(m_bitmapWithoutColorXforms, s, c, backgroundColor, out srcRect);
                    newBitmap = ImageOps.Clone(newBitmapWithoutColorXforms, m_combinedXform);
                }
                else
                {
                    newBitmap = ImageOps.Rotate(m_bitmap, s, c, backgroundColor, out srcRect);
                }

                if (newBitmap != null)
                {
                    SetUndoBitmap(newBitmap, newBitmapWithoutColorXforms);
                    ++m_changeCount;

                    // set the new image size in the zoom pan
                    m_zoomPan.ImageSize = newBitmap.Size;

                    // enable the scrollbars, and center the image
                    SetupScrollBarDimensions();
                    UpdateScrollValues();

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Rotate this image about the image Center
        /// </summary>
        /// <param name="angle">Any 90's multiple angle integer value</param>
        private void RotateAxis(int angle)
        {
            // Callers in this class pass only 90, 180 or 270 here, so the default branch below is
            // not reached from them.
            if (angle == 0 || m_bitmap == null)
                return;

            Bitmap undoBitmap = null;
            if (m_bUndoEnabled)
            {
                if (m_bitmapWithoutColorXforms != null)
                    undoBitmap = ImageOps.Clone(m_bitmapWithoutColorXforms);
                else
                    undoBitmap = ImageOps.Clone(m_bitmap);
            }

            try
            {
                switch (angle)
                {
                    case 90:
                        m_bitmap = RotateFlip(m_bitmap, RotateFlipType.Rotate90FlipNone);
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms = RotateFlip(m_bitmapWithoutColorXforms, RotateFlipType.Rotate90FlipNone);
                        // The ZoomPan is turned along with the bitmaps so that the view keeps its
                        // orientation relative to the image.
                        m_zoomPan.Rotate90();
                        break;
                    case 180:
                        m_bitmap = RotateFlip(m_bitmap, RotateFlipType.Rotate180FlipNone);
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms = RotateFlip(m_bitmapWithoutColorXforms, RotateFlipType.Rotate180FlipNone);
                        m_zoomPan.Rotate180();
                        break;
                    case 270:
                        m_bitmap = RotateFlip(m_bitmap, RotateFlipType.Rotate270FlipNone);
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms = RotateFlip(m_bitmapWithoutColorXforms, RotateFlipType.Rotate270FlipNone);
                        m_zoomPan.Rotate270();
                        break;
                    default:
                        throw (new Exception("Shouldn't get here"));
                }
            }
            catch
            {
                if (undoBitmap != null)
                    undoBitmap.Dispose();
                throw;
            }

            if (m_bUndoEnabled)
            {
                ResetUndoRedo();
                m_bitmapUndo = undoBitmap;
            }

            // The turned bitmaps replace the old ones directly, so the undo copy is stored by hand
            // after success rather than through SetUndoBitmap.
            ++m_changeCount;

            // enable the scrollbars, and center the image
            SetupScrollBarDimensions();
            UpdateScrollValues();

            Invalidate();
        }

        /// <summary>
        /// Turns a copy and disposes bitmap. libgdiplus frees the pixels of an RGB image that has
        /// been drawn (its drawing surface shares them) a second time when RotateFlip turns it; a
        /// copy has not been drawn.
        /// </summary>
        private static Bitmap RotateFlip(Bitmap bitmap, RotateFlipType type)
        {
            // The copy has to exist before the original is disposed, since it is made from the
            // original's pixels.
            Bitmap copy = ImageOps.Clone(bitmap);
            bitmap.Dispose();
            copy.RotateFlip(type);
            return copy;
        }

        public void FlipX()
        {
            Flip(true);
        }

        public void FlipY()
        {
            Flip(false);
        }

        /// <summary>
        /// Mirrors the source and display in place, along with the ZoomPan, as one undoable edit;
        /// the size does not change, so only the thumb positions are synced.
        /// </summary>
        private void Flip(bool bIsXDirection)
        {
            if (m_bitmap != null)
            {
                // save original so we can undo
                Bitmap undoBitmap = null;
                if (m_bUndoEnabled)
                {
                    if (m_bitmapWithoutColorXforms != null)
                        undoBitmap = ImageOps.Clone(m_bitmapWithoutColorXforms);
                    else
                        undoBitmap = ImageOps.Clone(m_bitmap);
                }

                try
                {
                    if (bIsXDirection)
                    {
                        m_bitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        m_zoomPan.FlipX();
                    }
                    else
                    {
                        // Turning by 180 degrees and then mirroring horizontally gives a vertical
                        // mirror.
                        m_bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                        if (m_bitmapWithoutColorXforms != null)
                            m_bitmapWithoutColorXforms.RotateFlip(RotateFlipType.Rotate180FlipX);
                        m_zoomPan.FlipY();
                    }
                }
                catch
                {
                    if (undoBitmap != null)
                        undoBitmap.Dispose();
                    throw;
                }

                if (m_bUndoEnabled)
                {
                    ResetUndoRedo();
                    m_bitmapUndo = undoBitmap;
                }

                ++m_changeCount;

                UpdateScrollValues();
                Invalidate();
            }
        }

        /// <summary>
        /// Pairs a JPEG quality setting with a compression ratio measured for it.
        /// </summary>
        struct JpgCompressionRatio
        {
            public int Quality;
            public float CompressionRatio;

            public JpgCompressionRatio(int quality, float compressionRatio)
            {
                Quality = quality;
                CompressionRatio = compressionRatio;
            }
        }

        // in jpgStats.xls
        static JpgCompressionRatio[] m_JpgCompressionRatios = new JpgCompressionRatio[]
                                                                  {
					                                              new JpgCompressionRatio(100, 7.070000f),
					                                              new JpgCompressionRatio(99, 8.920000f),
					                                              new JpgCompressionRatio(98, 11.730000f),
					                                              new JpgCompressionRatio(97, 12.880000f),
					                                              new JpgCompressionRatio(96, 14.150000f),
					                                              new JpgCompressionRatio(95, 15.750000f),
					                                              new JpgCompressionRatio(94, 17.910000f),
					                                              new JpgCompressionRatio(93, 20.090000f),
					                                              new JpgCompressionRatio(92, 22.670000f),
					                                              new JpgCompressionRatio(91, 23.730000f),
					                                              new JpgCompressionRatio(90, 26.060000f),
					                                              new JpgCompressionRatio(85, 34.630000f),
					                                              new JpgCompressionRatio(80, 41.500000f),
					                                              new JpgCompressionRatio(75, 47.850000f)
                                                                  };

        #endregion
    }
}
