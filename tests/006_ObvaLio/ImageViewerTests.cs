/*
 * Tests the image viewer control on files written to a temporary folder. The tests cover opening
 * TIFF, JPEG, PNG and JPEG 2000 pages, a file that fails to decode, zoom and fit, quarter-turn and
 * small-angle rotation, adaptive contrast, and highlight drawing. JPEG 2000 inputs are made by
 * writing a PNM file and running opj_compress on it. Results are checked through the viewer's
 * histogram, its view rectangle and zoom, and pixels of the control drawn into a bitmap. Dispose
 * clears the static ImageBuffer, which one test reads after a load, and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ObvaLio;
using Xunit;

public class ImageViewerTests : IDisposable
{
    private readonly string m_dir = Path.Combine(Path.GetTempPath(), "kt-viewer-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own empty folder.
    /// </summary>
    public ImageViewerTests()
    {
        Directory.CreateDirectory(m_dir);
    }

    public void Dispose()
    {
        ImageBuffer.Clear();
        Directory.Delete(m_dir, true);
    }

    // The viewer's client area is 200 x 150 once its 17-pixel scroll bars show.
    private static ImageViewerControl NewViewer()
    {
        return new ImageViewerControl { Size = new Size(217, 167) };
    }

    /// <summary>
    /// Clears the page to the background and paints one solid block; with Rectangle.Empty the page
    /// stays plain.
    /// </summary>
    private static Bitmap Fill(int width, int height, Color background, Color block, Rectangle blockRect)
    {
        Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            g.Clear(background);
            using (Brush brush = new SolidBrush(block))
                g.FillRectangle(brush, blockRect);
        }
        return bitmap;
    }

    // A PNM file (P5 gray or P6 colour) from samples, turned into JPEG 2000 by OpenJPEG's own encoder.
    private string MakeJp2(string name, int width, int height, bool color, Func<int, int, byte[]> pixel)
    {
        // P6 writes three bytes per pixel and P5 writes one; the header carries the magic number,
        // the width and height, and a maximum sample of 255.
        string pnm = Path.Combine(m_dir, name + (color ? ".ppm" : ".pgm"));
        using (FileStream fs = File.Create(pnm))
        {
            byte[] header = System.Text.Encoding.ASCII.GetBytes((color ? "P6" : "P5") + "\n" + width + " " + height + "\n255\n");
            fs.Write(header, 0, header.Length);
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    fs.Write(pixel(x, y), 0, color ? 3 : 1);
        }
        string jp2 = Path.Combine(m_dir, name + ".jp2");
        // -n 3 sets three resolution levels. Standard output is read to its end before waiting, so
        // a full pipe cannot stall the tool; a non-zero exit fails the test.
        using (Process p = Process.Start(new ProcessStartInfo("opj_compress", "-i \"" + pnm + "\" -o \"" + jp2 + "\" -n 3") { UseShellExecute = false, RedirectStandardOutput = true }))
        {
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }
        return jp2;
    }

    /// <summary>
    /// Sums histogram bins from through to, inclusive, and ignores the total count. For example,
    /// the 32 x 16 half-red page has 256 pixels near luminance 66, inside 60..72.
    /// </summary>
    private static uint Count(ImageViewerControl viewer, int from, int to)
    {
        uint[] histogram = new uint[256];
        uint count;
        viewer.GetHistogram(histogram, out count);
        uint sum = 0;
        for (int i = from; i <= to; i++)
            sum += histogram[i];
        return sum;
    }

    private static Bitmap Screen(ImageViewerControl viewer)
    {
        // Renders the control as it paints, so the test reads actual on-screen pixels.
        Bitmap screen = new Bitmap(viewer.Width, viewer.Height);
        viewer.DrawToBitmap(screen, new Rectangle(Point.Empty, viewer.Size));
        return screen;
    }

    [Theory]
    [InlineData("tif")]
    [InlineData("jpg")]
    [InlineData("png")]
    [InlineData("jp2")]
    public void ImageFile_OpensThePageInEachFormat(string format)
    {
        // Left half dark red (luminance 66), right half white; 16 columns each, so JPEG blocks do not
        // straddle the edge.
        Color red = Color.FromArgb(200, 30, 30);
        string path = Path.Combine(m_dir, "page." + format);
        if (format == "jp2")
            path = MakeJp2("page", 32, 16, true, (x, y) => x < 16 ? new byte[] { 200, 30, 30 } : new byte[] { 255, 255, 255 });
        else
            using (Bitmap page = Fill(32, 16, Color.White, red, new Rectangle(0, 0, 16, 16)))
                page.Save(path, format == "tif" ? ImageFormat.Tiff : format == "jpg" ? ImageFormat.Jpeg : ImageFormat.Png);

        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.ImageFile = new FileInfo(path);

            Assert.True(viewer.HasBitmap);
            Assert.Equal(new Size(32, 16), viewer.ImageSize);
            // Each half holds 256 pixels; the lower bound of 240 lets a few lossy JPEG pixels fall
            // outside the range.
            Assert.InRange(Count(viewer, 60, 72), 240u, 256u);
            Assert.InRange(Count(viewer, 248, 255), 240u, 256u);

            // Only JPEG 2000 pages go through the OpenJPEG buffer; the others are read by GDI+.
            using (Bitmap decoded = ImageBuffer.TryGetCopy())
            {
                if (format == "jp2")
                {
                    // Exact colours are expected because opj_compress encodes losslessly unless a
                    // rate is given.
                    Assert.Equal(red.ToArgb(), decoded.GetPixel(3, 5).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), decoded.GetPixel(20, 10).ToArgb());
                }
                else
                    Assert.Null(decoded);
            }
        }
    }

    [Fact]
    public void ImageFile_ThatDoesNotDecode_ShowsNoImage()
    {
        // A grey ramp of x * 8, from 0 to 248 across the 32 columns.
        string path = MakeJp2("broken", 32, 16, false, (x, y) => new byte[] { (byte)(x * 8) });
        // Keeping only the first 60 bytes cuts the file short so it cannot be decoded; the viewer
        // then holds neither a bitmap nor the file.
        byte[] head = new byte[60];
        Array.Copy(File.ReadAllBytes(path), head, head.Length);
        File.WriteAllBytes(path, head);

        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.ImageFile = new FileInfo(path);

            Assert.False(viewer.HasBitmap);
            Assert.Null(viewer.ImageFile);
        }
    }

    [Fact]
    public void ZoomAndFit_ChangeTheView()
    {
        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.Image = new Bitmap(400, 200, PixelFormat.Format24bppRgb);

            // Fit shows the whole image at the smaller of 217/400 and 167/200.
            Assert.Equal(new Rectangle(0, 0, 400, 200), viewer.ViewRect);
            // 217/400 = 0.5425 and 167/200 = 0.835, and the smaller of the two gives 54.25 %.
            Assert.Equal(54.25f, viewer.ZoomPercent, 2);

            // Each step multiplies or divides the zoom by the fourth root of 2, so one step in and
            // one step out return to the fit value.
            viewer.ZoomIn();
            Assert.Equal(54.25f * (float)Math.Pow(2, 0.25), viewer.ZoomPercent, 2);
            viewer.ZoomOut();
            Assert.Equal(54.25f, viewer.ZoomPercent, 2);

            viewer.ZoomToFitWidth();
            // Fitting the width uses the 200-pixel client width: 200/400 = 50 %, with all 400
            // columns in view.
            Assert.Equal(50f, viewer.ZoomPercent, 2);
            Assert.Equal(400, viewer.ViewRect.Width);

            viewer.ZoomToFitHeight();
            // Fitting the height uses the 150-pixel client height: 150/200 = 75 %. About 200/0.75
            // ≈ 266 columns show, centred at (400 − 266)/2 = 67.
            Assert.Equal(75f, viewer.ZoomPercent, 2);
            Assert.Equal(new Rectangle(67, 0, 266, 200), viewer.ViewRect);

            viewer.ZoomToFit();
            Assert.Equal(54.25f, viewer.ZoomPercent, 2);
            Assert.Equal(new Rectangle(0, 0, 400, 200), viewer.ViewRect);
        }
    }

    [Theory]
    [InlineData("gif")]
    [InlineData("jp2")]
    public void Rotate_ShownPageClockwiseThenCounterClockwise_GivesTheOriginalOrientation(string format)
    {
        // GDI+ pages are held at 24 bpp, JPEG 2000 pages at 32 bpp; both once drawn.
        string path = Path.Combine(m_dir, "page.gif");
        if (format == "jp2")
            path = MakeJp2("page", 40, 20, true, (x, y) => x < 10 && y < 10 ? new byte[] { 0, 0, 0 } : new byte[] { 255, 255, 255 });
        else
            using (Bitmap page = Fill(40, 20, Color.White, Color.Black, new Rectangle(0, 0, 10, 10)))
                page.Save(path, ImageFormat.Gif);

        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.ImageFile = new FileInfo(path);
            Screen(viewer).Dispose();

            viewer.Rotate(90);
            // A quarter turn swaps width and height, so 40 x 20 becomes 20 x 40.
            Assert.Equal(new Size(20, 40), viewer.ImageSize);
            using (Bitmap screen = Screen(viewer))
            {
                // The dark top-left corner is now top right.
                Point topRight = viewer.ImageToClient(new Point(15, 5));
                Assert.True(screen.GetPixel(topRight.X, topRight.Y).GetBrightness() < 0.2f);
            }

            viewer.Rotate(-90);
            Assert.Equal(new Size(40, 20), viewer.ImageSize);
            using (Bitmap screen = Screen(viewer))
            {
                Point topLeft = viewer.ImageToClient(new Point(5, 5));
                Point topRight = viewer.ImageToClient(new Point(35, 5));
                Assert.True(screen.GetPixel(topLeft.X, topLeft.Y).GetBrightness() < 0.2f);
                Assert.True(screen.GetPixel(topRight.X, topRight.Y).GetBrightness() > 0.8f);
            }
        }
    }

    [Fact]
    public void Nudge_TurnsBySmallAngleAndBack_FillingCornersWithThePaper()
    {
        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.Image = Fill(100, 60, Color.White, Color.Black, new Rectangle(40, 20, 20, 20));
            double a = 3 * Math.PI / 180;

            // The turned image grows to the rotated rectangle's bounding box, rounded up:
            // 100·cos3° + 60·sin3° ≈ 103.003 gives 104 wide, and 100·sin3° + 60·cos3° ≈ 65.15
            // gives 66 high.
            viewer.Rotate(3);
            Assert.Equal(new Size((int)Math.Ceiling(100 * Math.Cos(a) + 60 * Math.Sin(a)), (int)Math.Ceiling(100 * Math.Sin(a) + 60 * Math.Cos(a))), viewer.ImageSize);

            viewer.Rotate(-3);
            // Turning back enlarges the image again instead of restoring 100 x 60. The 20 x 20
            // block still covers about 400 dark pixels, and 360..440 allows for edge smoothing.
            Assert.True(viewer.ImageSize.Width > 100 && viewer.ImageSize.Height > 60);
            // The block keeps its area and the uncovered corners take the white of the page.
            Assert.InRange(Count(viewer, 0, 127), 360u, 440u);
        }
    }

    [Fact]
    public void AdaptiveContrast_SpreadsTheHistogramOfALowContrastPage()
    {
        // The left half is 60 and the right half 120, each 32 x 64 = 2048 pixels.
        string path = MakeJp2("gray", 64, 64, false, (x, y) => new byte[] { (byte)(x < 32 ? 60 : 120) });
        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.ImageFile = new FileInfo(path);
            // A one-component JPEG 2000 opens as 8-bit indexed.
            Assert.Equal(PixelFormat.Format8bppIndexed, viewer.ImagePixelFormat);

            // As MainForm.LoadImage does, before anything reads the histogram (which the viewer keeps).
            viewer.AdaptiveContrast();

            // The 60..120 range is widened to 26..154 (128 levels) and stretched onto 0..255.
            Assert.Equal(2048u, Count(viewer, 68, 68));
            // The mapping (v − 26)·255/128 sends 60 to 67.7, which rounds to 68, and 120 to 187.3,
            // which rounds to 187; each bin holds one half of the image.
            Assert.Equal(2048u, Count(viewer, 187, 187));
            Assert.True(viewer.IsChanged);
        }
    }

    [Fact]
    public void HighlightRect_LandsOnTheScreenAfterZoomAndPan()
    {
        using (ImageViewerControl viewer = NewViewer())
        {
            viewer.Image = Fill(400, 200, Color.White, Color.White, Rectangle.Empty);
            // At 100 % the 200 x 150 client shows 200 x 150 image pixels, centred at (100,25) on
            // the 400 x 200 page; panning by (30,10) moves the view to (130,35).
            viewer.ZoomToPercentSize(100);
            viewer.Pan(new Size(30, 10));
            Rectangle view = viewer.ViewRect;
            Assert.Equal(new Rectangle(130, 35, 200, 150), view);

            HighlightRect highlight = new HighlightRect { Rect = new Rectangle(150, 60, 40, 20) };
            viewer.HighlightRects.Add(highlight);

            // At 100 % a screen point is the image point less the view's origin.
            Assert.Equal(new Rectangle(20, 25, 40, 20), viewer.ImageToClient(highlight.Rect));
            using (Bitmap screen = Screen(viewer))
            {
                // Client point (40,25) lies on the highlight's top edge, drawn in blue, while
                // (40,35) is inside it and stays white, so the rectangle is outlined, not filled.
                Assert.Equal(Color.Blue.ToArgb(), screen.GetPixel(40, 25).ToArgb());
                Assert.Equal(Color.White.ToArgb(), screen.GetPixel(40, 35).ToArgb());
            }
        }
    }
}
