/*
 * Shows a small always-on-top window that saves PNG pictures of a fixed screen rectangle into a
 * folder. The constructor converts the megabyte limit to bytes and the frame delay to timer
 * milliseconds, and places the window outside the rectangle. Record clears earlier frame files,
 * resets the counters and starts the timer, and each tick writes one numbered file and adds its
 * size to the total. Stop, or the total reaching the limit, halts the timer and enables OK when at
 * least one frame exists.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// Records a screen rectangle: from Record until Stop, or until the frames reach the size
    /// limit, a picture of the rectangle is written into the folder every frame delay. OK
    /// closes it with DialogResult.OK once frames were written.
    /// </summary>
    public class CaptureWindow : Form
    {
        private const string FramePrefix = "frame";

        private readonly string m_folder;
        private readonly long m_maxBytes;
        private readonly Rectangle m_rectangle;
        private int m_frameCount;
        private long m_bytesWritten;

        private Label m_labelStatus;
        private Button m_buttonRecord;
        private Button m_buttonStop;
        private Button m_buttonOk;
        private Button m_buttonCancel;
        private Timer m_timer;

        public CaptureWindow(string folder, uint maxMB, float frameDelay, Rectangle rectangle)
        {
            InitializeComponent();
            m_folder = folder;
            // The long literal keeps the product in 64 bits: 20 MB gives 20,971,520 bytes, and 0
            // MB stops after the first frame.
            m_maxBytes = maxMB * 1024L * 1024L;
            m_rectangle = rectangle;
            // Seconds to milliseconds, with a floor of 1: a delay of 0.5 gives 500.
            m_timer.Interval = Math.Max(1, (int)(frameDelay * 1000));
            // Runs after InitializeComponent because the placement uses the window's Width and
            // Height; StartPosition is Manual, so this Location is kept.
            Location = GetLocationOutside(rectangle);
            ShowStatus();
        }

        /// <summary>
        /// Beside, below or above the rectangle, so the window is not recorded; else the screen's
        /// corner.
        /// </summary>
        private Point GetLocationOutside(Rectangle rectangle)
        {
            Rectangle screen = Screen.FromRectangle(rectangle).Bounds;
            Point[] places =
            {
                new Point(rectangle.Right + 10, rectangle.Top),
                new Point(rectangle.Left - Width - 10, rectangle.Top),
                new Point(rectangle.Left, rectangle.Bottom + 10),
                new Point(rectangle.Left, rectangle.Top - Height - 10)
            };
            // Candidates are tried right, left, below, then above; the first whose whole window
            // fits on the rectangle's screen wins, otherwise the screen's top-left corner is used.
            return places.Where(p => screen.Contains(new Rectangle(p, Size))).DefaultIfEmpty(screen.Location).First();
        }

        private void ShowStatus()
        {
            // The limit is shown in whole megabytes because the long division truncates.
            m_labelStatus.Text = string.Format("Area {0}x{1}: {2} frames, {3:0.00} MB of {4} MB", m_rectangle.Width, m_rectangle.Height, m_frameCount, m_bytesWritten / 1048576.0, m_maxBytes / 1048576);
        }

        private void m_buttonRecord_Click(object sender, EventArgs e)
        {
            // Only the frames of an earlier recording are removed; nothing else in the folder.
            Directory.CreateDirectory(m_folder);
            foreach (string file in Directory.GetFiles(m_folder, FramePrefix + "*.png"))
            {
                File.Delete(file);
            }
            m_frameCount = 0;
            m_bytesWritten = 0;
            m_buttonRecord.Enabled = m_buttonOk.Enabled = false;
            m_buttonStop.Enabled = true;
            m_timer.Start();
            // Takes the first frame at once instead of waiting one interval.
            m_timer_Tick(null, null);
        }

        private void m_timer_Tick(object sender, EventArgs e)
        {
            using (Bitmap bmp = new Bitmap(m_rectangle.Width, m_rectangle.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(m_rectangle.Location, Point.Empty, m_rectangle.Size);
                }
                // Names are zero padded to five digits, as in frame00000.png and frame00001.png,
                // so they sort in capture order.
                string path = Path.Combine(m_folder, string.Format("{0}{1:D5}.png", FramePrefix, m_frameCount++));
                bmp.Save(path, ImageFormat.Png);
                m_bytesWritten += new FileInfo(path).Length;
            }
            ShowStatus();
            // Checked after the frame is saved, so the frame that crosses the limit is kept.
            if (m_bytesWritten >= m_maxBytes)
            {
                m_buttonStop_Click(null, null);
            }
        }

        private void m_buttonStop_Click(object sender, EventArgs e)
        {
            m_timer.Stop();
            m_buttonStop.Enabled = false;
            m_buttonRecord.Enabled = true;
            m_buttonOk.Enabled = m_frameCount > 0;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Stops the ticks once the window closes, whichever button or route closes it.
            m_timer.Stop();
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            m_labelStatus = new Label();
            m_buttonRecord = new Button();
            m_buttonStop = new Button();
            m_buttonOk = new Button();
            m_buttonCancel = new Button();
            m_timer = new Timer();
            SuspendLayout();

            m_labelStatus.Location = new Point(12, 10);
            m_labelStatus.Name = "m_labelStatus";
            m_labelStatus.Size = new Size(336, 20);

            m_buttonRecord.Location = new Point(12, 36);
            m_buttonRecord.Name = "m_buttonRecord";
            m_buttonRecord.Size = new Size(75, 25);
            m_buttonRecord.Text = "Record";
            m_buttonRecord.Click += new EventHandler(m_buttonRecord_Click);

            m_buttonStop.Enabled = false;
            m_buttonStop.Location = new Point(93, 36);
            m_buttonStop.Name = "m_buttonStop";
            m_buttonStop.Size = new Size(75, 25);
            m_buttonStop.Text = "Stop";
            m_buttonStop.Click += new EventHandler(m_buttonStop_Click);

            m_buttonOk.DialogResult = DialogResult.OK;
            m_buttonOk.Enabled = false;
            m_buttonOk.Location = new Point(192, 36);
            m_buttonOk.Name = "m_buttonOk";
            m_buttonOk.Size = new Size(75, 25);
            m_buttonOk.Text = "OK";

            m_buttonCancel.DialogResult = DialogResult.Cancel;
            m_buttonCancel.Location = new Point(273, 36);
            m_buttonCancel.Name = "m_buttonCancel";
            m_buttonCancel.Size = new Size(75, 25);
            m_buttonCancel.Text = "Cancel";

            m_timer.Tick += new EventHandler(m_timer_Tick);

            ClientSize = new Size(360, 72);
            Controls.Add(m_labelStatus);
            Controls.Add(m_buttonRecord);
            Controls.Add(m_buttonStop);
            Controls.Add(m_buttonOk);
            Controls.Add(m_buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Capture";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
