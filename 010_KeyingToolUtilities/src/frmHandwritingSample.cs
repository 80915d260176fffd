using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using KeyingToolUtilities.Properties;

namespace KeyingToolUtilities
{
    /// <summary>
    /// A single window with sample handwriting (the image HandwritingSample.png beside the
    /// program). CheckInst returns the open window or null; CreateInst opens one when none is open.
    /// </summary>
    public class frmHandwritingSample : Form
    {
        public const string SampleImageFilename = "HandwritingSample.png";

        private static frmHandwritingSample s_instance;

        public static frmHandwritingSample CheckInst
        {
            get { return (s_instance != null && !s_instance.IsDisposed) ? s_instance : null; }
        }

        public static frmHandwritingSample CreateInst
        {
            get
            {
                if (CheckInst == null)
                {
                    s_instance = new frmHandwritingSample();
                }
                return s_instance;
            }
        }

        private frmHandwritingSample()
        {
            Text = Resources.HandwritingSample;
            ShowIcon = false;
            ClientSize = new Size(640, 480);
            var picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            string imagePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SampleImageFilename);
            if (File.Exists(imagePath))
            {
                picture.Image = Image.FromFile(imagePath);
            }
            Controls.Add(picture);
        }

        /// <summary>
        /// Closing only hides the window, so it keeps its place and size for the next time.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
            base.OnFormClosing(e);
        }
    }
}
