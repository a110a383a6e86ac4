/*
 * A borderless, always-on-top strip follows the mouse while the left button is held on it or on
 * its label. Its Done and Cancel buttons only raise the OnButtonDone and OnCancel callbacks and
 * leave the owner to act.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// A small window the user drags to move the capture area; Done keeps the new place and
    /// Cancel leaves it.
    /// </summary>
    public class MoveWindow : Form
    {
        public Action OnButtonDone;
        public Action OnCancel;

        private Label m_label;
        private Button m_buttonDone;
        private Button m_buttonCancel;
        private Point m_dragStart;

        public MoveWindow()
        {
            InitializeComponent();
        }

        private void MoveWindow_MouseDown(object sender, MouseEventArgs e)
        {
            m_dragStart = Control.MousePosition;
        }

        private void MoveWindow_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Point p = Control.MousePosition;
            // The window moves by how far the mouse went since the last event, and then the start
            // point moves up to it; from (100,100) to (105,98) the window shifts 5 right and 2 up.
            Location = new Point(Location.X + p.X - m_dragStart.X, Location.Y + p.Y - m_dragStart.Y);
            m_dragStart = p;
        }

        private void m_buttonDone_Click(object sender, EventArgs e)
        {
            OnButtonDone?.Invoke();
        }

        private void m_buttonCancel_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke();
        }

        private void InitializeComponent()
        {
            m_label = new Label();
            m_buttonDone = new Button();
            m_buttonCancel = new Button();
            SuspendLayout();

            m_label.Location = new Point(0, 0);
            m_label.Name = "m_label";
            m_label.Size = new Size(200, 30);
            m_label.Text = "Drag here to move the area";
            m_label.TextAlign = ContentAlignment.MiddleCenter;
            m_label.MouseDown += new MouseEventHandler(MoveWindow_MouseDown);
            m_label.MouseMove += new MouseEventHandler(MoveWindow_MouseMove);

            m_buttonDone.Location = new Point(20, 32);
            m_buttonDone.Name = "m_buttonDone";
            m_buttonDone.Size = new Size(75, 25);
            m_buttonDone.Text = "Done";
            m_buttonDone.Click += new EventHandler(m_buttonDone_Click);

            m_buttonCancel.Location = new Point(105, 32);
            m_buttonCancel.Name = "m_buttonCancel";
            m_buttonCancel.Size = new Size(75, 25);
            m_buttonCancel.Text = "Cancel";
            m_buttonCancel.Click += new EventHandler(m_buttonCancel_Click);

            BackColor = Color.Khaki;
            ClientSize = new Size(200, 64);
            Controls.Add(m_label);
            Controls.Add(m_buttonDone);
            Controls.Add(m_buttonCancel);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            MouseDown += new MouseEventHandler(MoveWindow_MouseDown);
            MouseMove += new MouseEventHandler(MoveWindow_MouseMove);
            ResumeLayout(false);
        }
    }
}
