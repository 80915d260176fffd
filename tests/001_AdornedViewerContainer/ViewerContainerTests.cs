/*
 * Tests a ViewerContainerControl docked in a shown 600 x 500 form around a blank white 400 x 600
 * page, driving it through its properties and through mouse handlers raised by name. ShowContainer
 * builds each fixture and hooks Application.Idle so a modal frmMessage, the rulers tip, is
 * answered with OK; Dispose unhooks it after each test. The four tests cover how the rulers frame
 * the viewer and how a guide is added, dragged and removed, zoom with saved and restored state,
 * highlight-rectangle enter and leave events and moves, and which image-quality changes raise
 * ImageQualityChanged.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AdornedViewerContainer;
using ObvaLio;
using Xunit;

// Windows Forms under Mono is not safe across threads: these run one after another.
[Collection("WinForms")]
public class ViewerContainerTests : IDisposable
{
    /// <summary>
    /// xUnit disposes the class after each test, so the static Idle handler is removed before the
    /// next test in the collection runs.
    /// </summary>
    public void Dispose()
    {
        Application.Idle -= AnswerMessages;
    }

    // The keyer answers the rulers tip when it shows.
    static void AnswerMessages(object sender, EventArgs e)
    {
        // The open forms are copied first because setting DialogResult on a modal form closes it,
        // which would change Application.OpenForms during the loop.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            if (open is KeyingToolUtilities.frmMessage && open.Modal)
                open.DialogResult = DialogResult.OK;
    }

    static ViewerContainerControl ShowContainer(Form form, bool rulers)
    {
        // Every test calls ShowContainer, so the handler is removed before it is added again; this
        // keeps exactly one subscription, and removing a delegate that is not subscribed does
        // nothing.
        Application.Idle -= AnswerMessages;
        Application.Idle += AnswerMessages;
        Bitmap page = new Bitmap(400, 600);
        using (Graphics g = Graphics.FromImage(page))
            g.Clear(Color.White);
        ViewerContainerControl container = new ViewerContainerControl { Dock = DockStyle.Fill };
        container.ImageViewer = new ImageViewerControl { Image = page };
        // Rulers are turned on before the form shows, as a restored setting would be.
        container.GuidesChecked = rulers;
        form.Size = new Size(600, 500);
        form.Controls.Add(container);
        form.Show();
        // Pending messages for the newly shown form, such as layout, are processed before the test
        // reads sizes and positions.
        Application.DoEvents();
        return container;
    }

    static void Mouse(Control control, string method, int x, int y)
    {
        // Every simulated event is a single left-button press with a wheel delta of 0; x and y are
        // client pixels of the control passed in.
        Ui.Raise(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
    }

    [Fact]
    public void RulersFrameTheImageAndAGuideIsAddedMovedAndRemoved()
    {
        using (Form form = new Form())
        {
            ViewerContainerControl container = ShowContainer(form, true);
            Rulers rulers = container.Controls.OfType<Rulers>().Single();
            rulers.Refresh();
            // With rulers on, the rulers take 17 pixels on the top and left, so the viewer starts
            // at (17, 17) and is 17 pixels narrower than the rulers control.
            Assert.Equal(new Point(17, 17), container.ImageViewer.Location);
            Assert.Equal(rulers.Width - 17, container.ImageViewer.Width);

            rulers.HorizontalGuides.Add(100);
            rulers.DrawGuides();
            GuideButton button = rulers.Controls.OfType<GuideButton>().Single(b => b.Visible && !b.IsAutoGuide);
            // For the horizontal guide at 100, its button sits at the left edge, two pixels above
            // the guide.
            Assert.Equal(new Point(0, 98), button.Location);

            // Dragging the guide's button 12 px down moves the guide with it.
            Mouse(button, "OnMouseDown", 2, 2);
            Mouse(button, "OnMouseMove", 2, 14);
            Mouse(button, "OnMouseUp", 2, 14);
            // The press at y 2 and the release at y 14 make a 12-pixel drag, so the guide moves
            // from 100 to 112.
            Assert.Equal(new[] { 112 }, rulers.HorizontalGuides);
            // The line drawn across the image is the visible Guide that is not a GuideButton; its
            // Top must follow the moved guide.
            Guide line = rulers.Controls.OfType<Guide>().Single(g => !(g is GuideButton) && g.Visible);
            Assert.Equal(112, line.Top);

            // A click on the button without moving it removes the guide.
            Mouse(button, "OnMouseDown", 2, 2);
            Mouse(button, "OnMouseUp", 2, 2);
            Assert.Empty(rulers.HorizontalGuides);

            // Turning the rulers off gives the freed space back, and the viewer returns to the
            // origin.
            container.GuidesChecked = false;
            Assert.Equal(Point.Empty, container.ImageViewer.Location);
        }
    }

    [Fact]
    public void ViewerZoomFollowsZoomPercentAndTheSavedState()
    {
        using (Form form = new Form())
        {
            ViewerContainerControl container = ShowContainer(form, false);
            int zoomed = 0;
            container.Zoomed += (s, e) => zoomed++;

            // Setting the zoom on the container passes it to the viewer and raises Zoomed exactly
            // once.
            container.ZoomPercent = 200;
            Assert.Equal(200f, container.ImageViewer.ZoomPercent);
            Assert.Equal(1, zoomed);

            // SaveState stores 200; ZoomToFitWidth changes the zoom and raises Zoomed a second
            // time; RestoreState then brings the viewer back to 200.
            container.SaveState();
            container.ZoomToFitWidth();
            Assert.NotEqual(200f, container.ZoomPercent);
            Assert.Equal(2, zoomed);
            container.RestoreState();
            Assert.Equal(200f, container.ImageViewer.ZoomPercent);

            container.ZoomPercent = 100;
            // Once the state is cleared, RestoreState has nothing to bring back, so the zoom stays
            // at 100 instead of returning to 200.
            container.ClearState();
            container.RestoreState();
            Assert.Equal(100f, container.ImageViewer.ZoomPercent);
        }
    }

    [Fact]
    public void HighlightRectangleReportsThePointerAndMovesByClientPixels()
    {
        using (Form form = new Form())
        {
            ViewerContainerControl container = ShowContainer(form, false);
            ImageViewerControl viewer = container.ImageViewer;
            container.ZoomPercent = 200;
            viewer.HighlightRects.Add(new HighlightRect { Rect = new Rectangle(40, 40, 20, 10) });
            int entered = 0, left = 0;
            container.ImageViewerMouseEnteredHilightRect += (s, e) => entered++;
            container.ImageViewerMouseLeftHilightRect += (s, e) => left++;

            // At 200 % zoom, ImageToClient turns image point (50, 45) into viewer pixels; that
            // point lies inside the rectangle, which spans 40 to 60 across and 40 to 50 down.
            Point inside = viewer.ImageToClient(new Point(50, 45));
            Mouse(viewer, "OnMouseMove", inside.X, inside.Y);
            // A second move that stays inside the rectangle must not raise the entered event
            // again, so entered stays at 1.
            Mouse(viewer, "OnMouseMove", inside.X + 1, inside.Y);
            Point outside = viewer.ImageToClient(new Point(10, 10));
            Mouse(viewer, "OnMouseMove", outside.X, outside.Y);
            Assert.Equal(1, entered);
            Assert.Equal(1, left);

            // At 200 % a drag of 20 x 10 screen pixels is 10 x 5 image pixels.
            container.UpdateHilightRectLocations(new Point(20, 10));
            // Moving by 10 x 5 image pixels takes the rectangle's corner from (40, 40) to (50,
            // 45).
            Assert.Equal(new[] { new Point(50, 45) }, container.GetHilightRectLocations());
        }
    }

    [Fact]
    public void OnlyTheKeyersImageQualityChoiceIsReported()
    {
        using (Form form = new Form())
        {
            ViewerContainerControl container = ShowContainer(form, false);
            int changed = 0;
            container.ImageQualityChanged += (s, e) => changed++;

            // Setting ImageQuality in code raises no event.
            container.ImageQuality = "OK";
            Assert.Equal(0, changed);

            // The container's only tool strip holds a single combo box; choosing an item there
            // stands for the keyer's choice, which is reported.
            ToolStripComboBox quality = container.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripComboBox>().Single();
            quality.SelectedItem = "Poor";
            Assert.Equal(1, changed);
            Assert.Equal("Poor", container.ImageQuality);
        }
    }
}
