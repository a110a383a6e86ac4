/*
 * A fixed dialog with a text label and an OK button that returns DialogResult.OK when the dialog
 * is shown modally; showing it is left to the caller.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// The program's own message box, centred on its owner.
    /// </summary>
    public class MyMessageBox : Form
    {
        public enum ButtonConfiguration
        {
            Ok
        }

        private Label m_labelText;
        private Button m_buttonOk;

        public MyMessageBox(IWin32Window owner, string title, string text, ButtonConfiguration buttons, Image icon = null)
        {
            InitializeComponent();
            Text = title;
            m_labelText.Text = text;
            if (icon != null)
            {
                m_labelText.Image = icon;
                m_labelText.ImageAlign = ContentAlignment.MiddleLeft;
                // A left padding of the icon's width plus 8 keeps the wrapped text clear of the
                // icon, for example 40 for a 32-pixel icon.
                m_labelText.Padding = new Padding(icon.Width + 8, 0, 0, 0);
            }
            StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
        }

        private void InitializeComponent()
        {
            m_labelText = new Label();
            m_buttonOk = new Button();
            SuspendLayout();

            m_labelText.AutoSize = true;
            m_labelText.MaximumSize = new Size(400, 0);
            m_labelText.Location = new Point(16, 16);
            m_labelText.Name = "m_labelText";

            m_buttonOk.DialogResult = DialogResult.OK;
            m_buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            m_buttonOk.Location = new Point(340, 100);
            m_buttonOk.Name = "m_buttonOk";
            m_buttonOk.Size = new Size(75, 25);
            m_buttonOk.Text = "OK";

            AcceptButton = m_buttonOk;
            ClientSize = new Size(430, 140);
            Controls.Add(m_labelText);
            Controls.Add(m_buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
