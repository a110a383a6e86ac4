/*
 * Paints a picture loaded from a file with optional text drawn over it, all taken from a
 * FrameData. Painting fills black, draws the bitmap at its own size from the top-left corner or
 * fills blue when there is none, then draws antialiased text only when text, font and brush are
 * all set. The control owns its bitmap and brush and disposes both when replaced or when the
 * control is disposed.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

namespace GifCreator
{
    public class PanelImageAndText : Control
    {
        public Point TextLocation;

        public Brush Brush;

        private System.ComponentModel.IContainer components;

        public string ImagePath
        {
            set
            {
                // Disposing the old bitmap releases the file that GDI+ keeps open for a bitmap
                // loaded from a path. It is let go at once, so a picture that fails to load below
                // leaves no disposed bitmap to paint.
                if(BackgroundImage != null)
                {
                    BackgroundImage.Dispose();
                    BackgroundImage = null;
                }
                if(value != null)
                {
                    BackgroundImage = new Bitmap(value);
                }
                else
                {
                    BackgroundImage = null;
                }
                Invalidate();
            }
        }

        public PanelImageAndText()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;

            // The black fill covers any area a smaller bitmap leaves bare, since background
            // painting is skipped below.
            g.FillRectangle(Brushes.Black, new Rectangle(0, 0, Width, Height));

            if(BackgroundImage != null)
            {
                g.DrawImage(BackgroundImage, Point.Empty);
            }
            else
            {
                g.FillRectangle(Brushes.CornflowerBlue, new Rectangle(0, 0, Width, Height));
            }

            if (!string.IsNullOrEmpty(Text) && Font != null && Brush != null)
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.DrawString(Text, Font, Brush, TextLocation);
            }
        }

        /// <summary>
        /// OnPaint fills the whole client area itself, so the default background erase is not
        /// needed.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //do nothing
        }

        public void SetFromFrameData(FrameData fd)
        {
            Text = fd.Text;

            Font = fd.Font;

            // The control owns this brush, so the previous one is disposed before being replaced.
            Brush?.Dispose();
            Brush = new SolidBrush(fd.Color);

            TextLocation = fd.TextLocation;

            // If FilePath is null, the setter clears the picture and OnPaint shows the blue fill.
            ImagePath = fd.FilePath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                BackgroundImage?.Dispose();
                Brush?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
