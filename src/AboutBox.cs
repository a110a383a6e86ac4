/*
 * Shows the licence state held by LicenseProvider.Instance and lets the user register. The
 * constructor builds the controls, then ShowStatus fills the status label; the Register button
 * passes the trimmed name and key to TryRegisterProduct and, on success, calls ShowStatus again so
 * the label shows the new state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GifCreator
{
    /// <summary>
    /// The licence window: the trial's days left or the registered user, and the place to enter
    /// a user name and product key.
    /// </summary>
    public class AboutBox : Form
    {
        private Label m_labelStatus;
        private Label m_labelUserName;
        private TextBox m_textBoxUserName;
        private Label m_labelKey;
        private TextBox m_textBoxKey;
        private Button m_buttonRegister;
        private Label m_labelError;
        private Button m_buttonClose;

        public AboutBox()
        {
            InitializeComponent();
            Text = "About " + Application.ProductName;
            ShowStatus();
        }

        /// <summary>
        /// Checks the states in order: a valid licence shows the user name, a product that is still
        /// enabled shows the trial days, and anything else shows the expiry text.
        /// </summary>
        private void ShowStatus()
        {
            LicenseProvider lp = LicenseProvider.Instance;
            if (lp.IsLicenseValid)
            {
                m_labelStatus.Text = Application.ProductName + " is registered to " + lp.UserName + ".";
            }
            else if (lp.EnableProduct)
            {
                // Rounded up, so 2.1 days left shows as 3.
                m_labelStatus.Text = string.Format("Trial version: {0} days left.", (int)Math.Ceiling(lp.TrialDaysRemaining.TotalDays));
            }
            else
            {
                m_labelStatus.Text = "The trial period has expired. Please buy a license for this product.";
            }
        }

        private void m_buttonRegister_Click(object sender, EventArgs e)
        {
            string err;
            if (LicenseProvider.Instance.TryRegisterProduct(m_textBoxUserName.Text.Trim(), m_textBoxKey.Text.Trim(), out err))
            {
                m_labelError.Text = string.Empty;
                ShowStatus();
            }
            else
            {
                // On failure the provider's message is shown in the red label, and the status text
                // is left as it was.
                m_labelError.Text = err;
            }
        }

        private void InitializeComponent()
        {
            m_labelStatus = new Label();
            m_labelUserName = new Label();
            m_textBoxUserName = new TextBox();
            m_labelKey = new Label();
            m_textBoxKey = new TextBox();
            m_buttonRegister = new Button();
            m_labelError = new Label();
            m_buttonClose = new Button();
            SuspendLayout();

            m_labelStatus.Location = new Point(16, 16);
            m_labelStatus.Name = "m_labelStatus";
            m_labelStatus.Size = new Size(380, 36);

            m_labelUserName.AutoSize = true;
            m_labelUserName.Location = new Point(16, 67);
            m_labelUserName.Name = "m_labelUserName";
            m_labelUserName.Text = "User name:";

            m_textBoxUserName.Location = new Point(110, 64);
            m_textBoxUserName.Name = "m_textBoxUserName";
            m_textBoxUserName.Size = new Size(286, 20);

            m_labelKey.AutoSize = true;
            m_labelKey.Location = new Point(16, 97);
            m_labelKey.Name = "m_labelKey";
            m_labelKey.Text = "Product key:";

            m_textBoxKey.Location = new Point(110, 94);
            m_textBoxKey.Name = "m_textBoxKey";
            m_textBoxKey.Size = new Size(286, 20);

            m_buttonRegister.Location = new Point(110, 124);
            m_buttonRegister.Name = "m_buttonRegister";
            m_buttonRegister.Size = new Size(90, 25);
            m_buttonRegister.Text = "Register";
            m_buttonRegister.Click += new EventHandler(m_buttonRegister_Click);

            m_labelError.ForeColor = Color.Red;
            m_labelError.Location = new Point(16, 158);
            m_labelError.Name = "m_labelError";
            m_labelError.Size = new Size(380, 20);

            m_buttonClose.DialogResult = DialogResult.Cancel;
            m_buttonClose.Location = new Point(321, 186);
            m_buttonClose.Name = "m_buttonClose";
            m_buttonClose.Size = new Size(75, 25);
            m_buttonClose.Text = "Close";

            AcceptButton = m_buttonRegister;
            CancelButton = m_buttonClose;
            ClientSize = new Size(412, 224);
            Controls.Add(m_labelStatus);
            Controls.Add(m_labelUserName);
            Controls.Add(m_textBoxUserName);
            Controls.Add(m_labelKey);
            Controls.Add(m_textBoxKey);
            Controls.Add(m_buttonRegister);
            Controls.Add(m_labelError);
            Controls.Add(m_buttonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
