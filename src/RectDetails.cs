/*
 * A label that fills the control shows the stored rectangle as text and is rewritten on each set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// Shows a screen rectangle's position and size.
    /// </summary>
    public class RectDetails : UserControl
    {
        private Label m_label;
        private Rectangle m_rectangle;

        public RectDetails()
        {
            m_label = new Label();
            m_label.Dock = DockStyle.Fill;
            m_label.Name = "m_label";
            Controls.Add(m_label);
            // Setting the property rather than the field fills the label at once, so it reads X: 0
            // Y: 0 Width: 0 Height: 0 before any area is given.
            Rectangle = Rectangle.Empty;
        }

        public Rectangle Rectangle
        {
            get { return m_rectangle; }
            set
            {
                m_rectangle = value;
                m_label.Text = string.Format("X: {0}   Y: {1}   Width: {2}   Height: {3}", value.X, value.Y, value.Width, value.Height);
            }
        }
    }
}
