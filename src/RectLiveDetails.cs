/*
 * A borderless, always-on-top yellow tag of 110x22 pixels that the caller places itself, showing
 * only a rectangle's size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// A small window beside the area being dragged, showing its size.
    /// </summary>
    public class RectLiveDetails : Form
    {
        private Label m_label;

        public RectLiveDetails()
        {
            m_label = new Label();
            m_label.Dock = DockStyle.Fill;
            m_label.Name = "m_label";
            m_label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(m_label);
            BackColor = Color.LightYellow;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            Size = new Size(110, 22);
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
        }

        public Rectangle Rectangle
        {
            // The rectangle is not kept, only written as width by height, so a 640x480 area reads
            // "640 x 480" and its position is dropped.
            set { m_label.Text = string.Format("{0} x {1}", value.Width, value.Height); }
        }
    }
}
