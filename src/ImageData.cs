/*
 * Shows one picture file as a card with a thumbnail, the file name, an error text and a remove
 * button. The constructor loads the file once, keeps a scaled copy for display and lets the loaded
 * image go. Selecting the card only changes its back colour. The remove button takes the card out
 * of its parent and disposes it, which also frees the thumbnail.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// One picture in a frame list: its thumbnail, its file name, an error text and a button that
    /// removes it from its panel.
    /// </summary>
    public class ImageData : UserControl
    {
        private PictureBox m_pictureBox;
        private Label m_labelName;
        private Label m_labelError;
        private Button m_buttonRemove;
        private bool m_isSelected;

        /// <summary>
        /// Throws when the file is not an image.
        /// </summary>
        public ImageData(string filePath)
        {
            InitializeComponent();
            using (Image image = Image.FromFile(filePath))
            {
                // The thumbnail is a copy, so the file is not kept open.
                float scale = Math.Min(1f, Math.Min((float)m_pictureBox.Width / image.Width, (float)m_pictureBox.Height / image.Height));
                // The scale never goes above 1, so small pictures keep their size; a 240x90 image
                // in the 120x90 box gets scale 0.5 and a 120x45 thumbnail, and Max(1, ...) keeps a
                // very thin image from getting a zero size.
                m_pictureBox.Image = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            }
            FilePath = filePath;
            m_labelName.Text = System.IO.Path.GetFileName(filePath);
        }

        public string FilePath { get; private set; }

        public string ErrorString
        {
            get { return m_labelError.Text; }
            set { m_labelError.Text = value; }
        }

        public bool IsSelected
        {
            get { return m_isSelected; }
            set
            {
                m_isSelected = value;
                BackColor = value ? SystemColors.Highlight : SystemColors.Control;
            }
        }

        private void m_buttonRemove_Click(object sender, EventArgs e)
        {
            Parent.Controls.Remove(this);
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_pictureBox.Image != null)
            {
                m_pictureBox.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            m_pictureBox = new PictureBox();
            m_labelName = new Label();
            m_labelError = new Label();
            m_buttonRemove = new Button();
            SuspendLayout();

            m_pictureBox.Location = new Point(5, 5);
            m_pictureBox.Name = "m_pictureBox";
            m_pictureBox.Size = new Size(120, 90);
            m_pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;

            m_labelName.AutoEllipsis = true;
            m_labelName.Location = new Point(5, 98);
            m_labelName.Name = "m_labelName";
            m_labelName.Size = new Size(120, 16);

            m_labelError.ForeColor = Color.Red;
            m_labelError.Location = new Point(5, 114);
            m_labelError.Name = "m_labelError";
            m_labelError.Size = new Size(120, 28);

            m_buttonRemove.FlatStyle = FlatStyle.Flat;
            m_buttonRemove.Location = new Point(103, 5);
            m_buttonRemove.Name = "m_buttonRemove";
            m_buttonRemove.Size = new Size(22, 22);
            m_buttonRemove.Text = "X";
            m_buttonRemove.Click += new EventHandler(m_buttonRemove_Click);

            Controls.Add(m_buttonRemove);
            Controls.Add(m_pictureBox);
            Controls.Add(m_labelName);
            Controls.Add(m_labelError);
            Name = "ImageData";
            Size = new Size(130, 145);
            ResumeLayout(false);
        }
    }
}
