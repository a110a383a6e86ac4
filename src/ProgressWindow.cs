/*
 * A fixed progress dialog with no close box; the caller feeds it percentages, and disposing it
 * ends it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// Modal progress shown while a worker runs; the worker's completion disposes it.
    /// </summary>
    public class ProgressWindow : Form
    {
        private ProgressBar m_progressBar;

        public ProgressWindow(string title)
        {
            InitializeComponent();
            Text = title;
        }

        public void UpdateProgress(int percent)
        {
            // Values outside 0..100 are clamped because the bar throws on values beyond its range,
            // so 120 shows as 100 and -5 as 0.
            m_progressBar.Value = Math.Max(0, Math.Min(100, percent));
        }

        protected override void Dispose(bool disposing)
        {
            // Closing before disposing ends ShowDialog and gives the owner back.
            if (disposing && Visible)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            m_progressBar = new ProgressBar();
            SuspendLayout();

            m_progressBar.Location = new Point(16, 20);
            m_progressBar.Name = "m_progressBar";
            m_progressBar.Size = new Size(320, 23);

            ClientSize = new Size(352, 64);
            Controls.Add(m_progressBar);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
