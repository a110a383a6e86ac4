/*
 * Xunit tests for the upload page, run once against a local UploadServer and twice with failures.
 * Each test builds a GIF through the Flow helpers and then calls Upload. Upload clicks the upload
 * button with a watcher set for a message box, and returns the box's text, or null if no box
 * appeared. The success test checks the bytes and metadata on the server, then walks on to the
 * Done page.
 */
using System.IO;
using System.Net;
using System.Windows.Forms;
using UploadService;
using Xunit;

namespace GifCreator.Tests
{
    public class UploadTests
    {
        private static string CreateGif(Form1 form)
        {
            Flow.ToCreate(form);
            // Generate is expected to return 11, the same index the connection test later finds as
            // the selected tab.
            Assert.Equal(11, Flow.Generate(form, Flow.NewFolder(), "up"));
            return Ui.Get<string>(form, "m_outputFileName");
        }

        private static string Upload(Form1 form)
        {
            string message = null;
            // The watcher is registered before the click because the message box is modal. If no
            // box ever opens, message stays null.
            Ui.OnDialog<MyMessageBox>(box =>
            {
                message = Ui.Get<Label>(box, "m_labelText").Text;
                box.Close();
            });
            Ui.Click(form, "myButton_upload");
            // 600 ms covers more than the two 250 ms watcher ticks a box needs before it is
            // handled.
            Ui.Pump(600);
            return message;
        }

        [Fact]
        public void UploadSendsTheGifInChunksAndShowsItsLink()
        {
            var server = new UploadServer(8765);
            server.Start();
            try
            {
                Form1 form = Ui.Start();
                string gif = CreateGif(form);
                // Large enough for several 30000-byte chunks.
                File.WriteAllBytes(gif, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(File.ReadAllBytes(gif), new byte[70000])));
                Ui.Get<TextBox>(form, "textBox_tags").Text = "cats, dogs";
                Ui.Get<CheckBox>(form, "checkBox_share").Checked = true;

                // Null means the upload showed no message box.
                Assert.Null(Upload(form));

                string link = Ui.Get<TextBox>(form, "textBox_link").Text;
                Assert.StartsWith("http://localhost:8765/", link);
                Assert.True(Ui.Get<Panel>(form, "panel_url").Visible);
                Assert.True(form.Enabled);
                // Downloading the link must return the padded file byte for byte.
                Assert.Equal(File.ReadAllBytes(gif), new WebClient().DownloadData(link));
                // The server's record is keyed by the last path segment of the link and holds the
                // tags and the share flag.
                Assert.Equal(System.Tuple.Create("cats, dogs", true), server.Finished[link.Substring(link.LastIndexOf('/') + 1)]);

                Ui.Click(form, "myButton_UploadNext");
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_exit").Checked);
                Ui.Click(form, "myButton_DoneNext");
                // Either outcome counts as the form having closed.
                Assert.True(form.IsDisposed || !form.Visible);
            }
            finally
            {
                // The server is stopped even when an assert fails.
                server.Stop();
            }
        }

        [Fact]
        public void UploadWithoutTheServerSaysItCannotConnect()
        {
            using (Form1 form = Ui.Start())
            {
                CreateGif(form);
                // No server is running here, so the page stays at 11 with Next disabled.
                Assert.StartsWith("Cannot connect to server.", Upload(form));
                Assert.Equal(11, Ui.Get<TabControl>(form, "tabControl_Main").SelectedIndex);
                Assert.False(Ui.Get<Button>(form, "myButton_UploadNext").Enabled);
            }
        }

        [Fact]
        public void UploadOfAMissingFileSaysSoAndMovesOnToDone()
        {
            using (Form1 form = Ui.Start())
            {
                string gif = CreateGif(form);
                File.Delete(gif);
                // The message ends with the missing path after a newline, and the wizard moves on
                // to page 12.
                Assert.Equal("Cannot find file:\n" + gif, Upload(form));
                Assert.Equal(12, Ui.Get<TabControl>(form, "tabControl_Main").SelectedIndex);

                Ui.Get<RadioButton>(form, "radioButton_createAnother").Checked = true;
                Ui.Click(form, "myButton_DoneNext");
                // Choosing to create another returns the wizard to the welcome page.
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl_Main").SelectedIndex);
            }
        }
    }
}
