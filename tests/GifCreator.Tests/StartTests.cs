/*
 * Xunit tests that open Form1 and check the welcome page, the licence dialog and the saving of
 * settings. They use Ui's helpers to drive the form: private controls are reached by field name,
 * buttons are clicked and window messages are pumped. Each test starts its own form. The settings
 * test closes one form and opens a second, and resets Settings.Default at the end so later tests
 * start from defaults.
 */
using System.Drawing;
using System.Windows.Forms;
using GifCreator.Properties;
using Xunit;

namespace GifCreator.Tests
{
    public class StartTests
    {
        [Fact]
        public void WelcomePageLeadsToTheChosenSource()
        {
            // Ui.Start shows the form and pumps messages for 200 ms; the using block disposes the
            // form so the next test gets a fresh one.
            using (Form1 form = Ui.Start())
            {
                var tabs = Ui.Get<TabControl>(form, "tabControl_Main");
                Assert.Equal(0, tabs.SelectedIndex);
                // Index 0 is the welcome page, and every later page starts disabled.
                for (int i = 1; i < tabs.TabPages.Count; i++)
                {
                    Assert.False(tabs.TabPages[i].Enabled);
                }
                // Next stays disabled until a source radio button is checked.
                Assert.False(Ui.Get<Button>(form, "myButton_WelcomeNext").Enabled);

                Ui.Get<RadioButton>(form, "radioButton_FromImages").Checked = true;
                Ui.Click(form, "myButton_WelcomeNext");
                // The images source jumps straight to page 7. The back button then returns to the
                // welcome page, so the video choice can be tested on the same form.
                Assert.Equal(7, tabs.SelectedIndex);
                Ui.Click(form, "myButton_SelectImagesBack");

                Ui.Get<RadioButton>(form, "radioButton_FromVideo").Checked = true;
                Ui.Click(form, "myButton_WelcomeNext");
                Assert.Equal(1, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void LicenceWindowShowsTheTrialAndRefusesAWrongKey()
        {
            using (Form1 form = Ui.Start())
            {
                string status = null, error = null;
                // The licence window is modal, so the click blocks until it closes. The watcher
                // must be registered before the click, and it runs this callback from inside the
                // dialog's own loop. The callback captures values into locals and closes the
                // window so that Click can return.
                Ui.OnDialog<AboutBox>(about =>
                {
                    status = Ui.Get<Label>(about, "m_labelStatus").Text;
                    Ui.Get<TextBox>(about, "m_textBoxUserName").Text = "someone";
                    Ui.Get<TextBox>(about, "m_textBoxKey").Text = "0123456789";
                    Ui.Get<Button>(about, "m_buttonRegister").PerformClick();
                    error = Ui.Get<Label>(about, "m_labelError").Text;
                    about.Close();
                });
                Ui.Click(form, "buttonLicense");

                // These asserts run after Click returns, using the values the callback captured.
                Assert.Equal("Trial version: 30 days left.", status);
                Assert.Equal("The Product Key or User Name invalid.", error);
                // A refused key leaves the stored user name and key empty and the licence invalid.
                Assert.Equal("", Settings.Default.Key);
                Assert.Equal("", Settings.Default.UserName);
                Assert.False(LicenseProvider.Instance.IsLicenseValid);
            }
        }

        [Fact]
        public void SettingsSavedOnClosingComeBackOnTheNextStart()
        {
            string output = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SettingsTestGifs");
            Form1 form = Ui.Start();
            var seconds = Ui.Get<TrackBar>(form, "trackBar_seconds");
            seconds.Value = 7;
            // Setting Value alone raises no Scroll event, so OnScroll is called the way a drag
            // would call it. The asserts below show that a value of 7 becomes "0.7" seconds and a
            // frame delay of 0.7f.
            Ui.Raise(seconds, "OnScroll", System.EventArgs.Empty);
            var mb = Ui.Get<TrackBar>(form, "trackBar_MB");
            mb.Value = 33;
            Ui.Raise(mb, "OnScroll", System.EventArgs.Empty);
            Ui.Get<TextBox>(form, "textBox_OutputPath").Text = output;
            Ui.Get<RectDetails>(form, "rectDetails1").Rectangle = new Rectangle(10, 20, 300, 200);
            // The test relies on the close path to store the values, so the form is closed before
            // it is disposed.
            form.Close();
            form.Dispose();

            // Reload rereads the stored settings, so the second form sees what was saved rather
            // than leftover values in memory.
            Settings.Default.Reload();
            try
            {
                using (form = Ui.Start())
                {
                    Assert.Equal("0.7", Ui.Get<TextBox>(form, "textBox_Seconds").Text);
                    Assert.Equal(0.7f, Ui.Get<float>(form, "m_frameDelay"));
                    Assert.Equal("33", Ui.Get<TextBox>(form, "textBox_MB").Text);
                    Assert.Equal(output, Ui.Get<TextBox>(form, "textBox_OutputPath").Text);
                    Assert.Equal(new Rectangle(10, 20, 300, 200), Ui.Get<RectDetails>(form, "rectDetails1").Rectangle);
                }
            }
            finally
            {
                // Reset runs even if an assert fails, so these values cannot leak into later
                // tests.
                Settings.Default.Reset();
            }
        }
    }
}
