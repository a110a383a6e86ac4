/*
 * Tests the pictures route of the wizard: choosing files, adding text to frames, the preview and
 * writing the GIF. Results are read from the form's m_frameData list and controls, and from the
 * written file through Flow.Read. Most tests start with Flow.ToAddText, which leaves the form on
 * the add-text page with three 120x90 pictures. The license test changes the shared
 * LicenseProvider.Instance, and sets it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GifCreator.Tests
{
    public class ImagesTests
    {
        /// <summary>
        /// Returns the form's list of frames, one per chosen picture, in order.
        /// </summary>
        private static List<FrameData> Frames(Form1 form)
        {
            return Ui.Get<List<FrameData>>(form, "m_frameData");
        }

        [Fact]
        public void SelectImagesSkipsNonImagesMarksOtherSizesAndNeedsTwo()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Get<RadioButton>(form, "radioButton_FromImages").Checked = true;
                Ui.Click(form, "myButton_WelcomeNext");
                string dir = Flow.Pictures();
                // big.png differs from the 120x90 size of the first picture. bad.png has a .png
                // name but holds text.
                Flow.Picture(Path.Combine(dir, "big.png"), new Size(50, 50), Color.Red);
                File.WriteAllText(Path.Combine(dir, "bad.png"), "not a picture");

                Flow.AddImages(form, dir, "f1.png", "big.png", "bad.png", "f2.png");

                var panel = Ui.Get<FlowLayoutPanel>(form, "flowLayoutPanel1");
                var images = panel.Controls.Cast<ImageData>().ToList();
                // bad.png is expected to be dropped. big.png is still listed but carries an error.
                Assert.Equal(new[] { "f1.png", "big.png", "f2.png" }, images.Select(i => Path.GetFileName(i.FilePath)));
                Assert.Equal("Size does not match 120x90", images[1].ErrorString);
                Assert.Equal("", images[2].ErrorString);
                // Next stays enabled despite the error, since two pictures of the right size
                // remain.
                Assert.True(Ui.Get<Button>(form, "myButton_SelectImagesNext").Enabled);

                Ui.Get<Button>(images[1], "m_buttonRemove").PerformClick();
                Assert.Equal(2, panel.Controls.Count);
                Assert.True(Ui.Get<Button>(form, "myButton_SelectImagesNext").Enabled);
                Ui.Get<Button>(images[0], "m_buttonRemove").PerformClick();
                // Removing f1.png leaves one picture, and Next requires two.
                Assert.False(Ui.Get<Button>(form, "myButton_SelectImagesNext").Enabled);
            }
        }

        [Fact]
        public void AddTextCarriesToTheFrameAndTheOnesAfterItAndSkipClearsIt()
        {
            using (Form1 form = Ui.Start())
            {
                Flow.ToAddText(form);
                var frames = Frames(form);
                Assert.Equal(3, frames.Count);

                // An emptied X box leaves the text where it is.
                Ui.Get<TextBox>(form, "textBox_X").Text = "";
                Ui.Get<TextBox>(form, "textBox_Text").Text = "Hello";
                // With the slider on the first frame, the text reaches every frame after it too.
                Assert.All(frames, f => Assert.Equal("Hello", f.Text));
                Assert.Equal("Hello", Ui.Get<PanelImageAndText>(form, "panel_image").Text);

                var slider = Ui.Get<TrackBar>(form, "trackBar1");
                slider.Value = 2;
                Ui.Raise(slider, "OnScroll", EventArgs.Empty);
                // The slider counts from 1, so value 2 shows the second picture, f2.png.
                Assert.Equal("f2.png", Ui.Get<Label>(form, "label_imageName").Text);

                Ui.Raise(Ui.Get<Panel>(form, "panel_Color3"), "OnClick", EventArgs.Empty);
                Ui.Click(form, "myButton_fontBigger");
                var image = Ui.Get<PanelImageAndText>(form, "panel_image");
                Ui.Raise(image, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 15, 25, 0));
                Ui.Raise(image, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 15, 25, 0));
                // The move and the click are both at (15,25). This is expected to set the text
                // position.
                Ui.Raise(image, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 25, 0));

                // Frame 0 is left as it was, because the changes were made while frame 2 was
                // shown.
                Assert.Equal(Color.DarkOrange, frames[0].Color);
                Assert.Equal(Point.Empty, frames[0].TextLocation);
                Assert.Equal(18f, frames[0].Font.Size);
                foreach (FrameData f in frames.Skip(1))
                {
                    // Colours are compared by ARGB, because Color.Equals treats a named colour and
                    // the same colour built from numbers as different.
                    Assert.Equal(Color.Red.ToArgb(), f.Color.ToArgb());
                    Assert.Equal(new Point(15, 25), f.TextLocation);
                    // Mono's FontDialog snaps a size outside its list (19 becomes 6); Windows keeps 19.
                    Assert.Equal(Ui.Get<FontDialog>(form, "fontDialog1").Font, f.Font);
                    Assert.NotEqual(18f, f.Font.Size);
                }
                // The smaller button leaves a one point font as it is.
                var dialog = Ui.Get<FontDialog>(form, "fontDialog1");
                // Mono's FontDialog may first snap 1 to 10, as it does 19 to 6.
                dialog.Font = dialog.Font = new Font(dialog.Font.FontFamily, 1f);
                Assert.Equal(1f, dialog.Font.Size);
                Ui.Click(form, "myButton_fontSmaller");
                // frames[2] is the third frame, which follows the shown one and so gets the
                // unchanged size.
                Assert.Equal(1f, frames[2].Font.Size);

                Ui.Click(form, "myButton_AddTextSkip");
                // Skip is expected to lead to page 9 and empty the text of every frame.
                Assert.Equal(9, Ui.Get<TabControl>(form, "tabControl_Main").SelectedIndex);
                Assert.All(frames, f => Assert.Equal("", f.Text));

                // A frame whose picture has gone leaves no disposed picture on the panel to paint.
                slider.Value = 2;
                Ui.Raise(slider, "OnScroll", EventArgs.Empty);
                File.Delete(frames[0].FilePath);
                slider.Value = 1;
                // Moving to the frame whose file is gone is expected to throw. The paint that
                // follows passes only if it does not throw.
                Assert.ThrowsAny<Exception>(() => Ui.Raise(slider, "OnScroll", EventArgs.Empty));
                using (var bmp = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Ui.Raise(image, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 10, 10)));
                }
            }
        }

        [Fact]
        public void PreviewPlaysAtTheDelayBackAndForthAndChangesSpeed()
        {
            using (Form1 form = Ui.Start())
            {
                Flow.ToAddText(form);
                var slider = Ui.Get<TrackBar>(form, "trackBar1");
                // Each pass loads the shown frame, sets its text and moves on, capped at frame 3.
                // Because text carries forward, the frames end up as "a", "b", "c".
                foreach (string text in new[] { "a", "b", "c" })
                {
                    Ui.Raise(slider, "OnScroll", EventArgs.Empty);
                    Ui.Get<TextBox>(form, "textBox_Text").Text = text;
                    slider.Value = Math.Min(3, slider.Value + 1);
                }
                Ui.Click(form, "myButton_AddTextNext");

                var preview = Ui.Get<PanelImageAndText>(form, "panel_Test");
                var seen = new List<string>();
                Ui.Click(form, "myButton_Play");
                // The preview timer starts at 300 ms.
                Assert.Equal(300, Ui.Get<Timer>(form, "timer1").Interval);
                Ui.PumpUntil(() =>
                {
                    if (preview.Text != "" && (seen.Count == 0 || seen.Last() != preview.Text))
                    {
                        seen.Add(preview.Text);
                    }
                    return seen.Count >= 4;
                });
                // After "c" the preview starts again at "a". Equal texts in a row are counted
                // once.
                Assert.Equal(new[] { "a", "b", "c", "a" }, seen);
                Ui.Click(form, "myButton_Pause");
                Assert.False(Ui.Get<Timer>(form, "timer1").Enabled);

                Ui.Get<CheckBox>(form, "checkBox_Reverse").Checked = true;
                // Ticks are raised by hand from index 0, so the sequence does not depend on
                // timing.
                Ui.Set(form, "m_index", 0);
                var timer = Ui.Get<Timer>(form, "timer1");
                seen.Clear();
                for (int i = 0; i < 7; i++)
                {
                    Ui.Raise(timer, "OnTick", EventArgs.Empty);
                    seen.Add(preview.Text);
                }
                // With Reverse, the preview bounces back at either end without repeating an end
                // frame.
                Assert.Equal(new[] { "a", "b", "c", "b", "a", "b", "c" }, seen);

                for (int i = 0; i < 5; i++)
                {
                    Ui.Click(form, "myButton_faster");
                }
                // From 0.3 s, five clicks reaching 0.05 fits steps of 0.05 (0.25, 0.2, 0.15, 0.1,
                // 0.05). At that point Faster is disabled.
                Assert.Equal("0.05", Ui.Get<TextBox>(form, "textBox_FrameDelay").Text);
                Assert.False(Ui.Get<Button>(form, "myButton_faster").Enabled);
                Ui.Click(form, "myButton_slower");
                // One click slower is expected to give 0.1 exactly. The value is compared as a
                // float.
                Assert.Equal(0.1f, Ui.Get<float>(form, "m_frameDelay"));

                var background = Ui.Get<Panel>(form, "panel_Preview");
                Ui.Raise(background, "OnClick", EventArgs.Empty);
                Assert.Equal(Color.Gray, background.BackColor);
            }
        }

        [Fact]
        public void CreateWritesALoopingGifWithTheTextAndTheDelay()
        {
            using (Form1 form = Ui.Start())
            {
                Flow.ToAddText(form);
                Ui.Get<TextBox>(form, "textBox_Text").Text = "HELLO";
                Ui.Click(form, "myButton_AddTextNext");
                Ui.Click(form, "myButton_Play");
                Ui.Click(form, "myButton_previewNext");
                string folder = Flow.NewFolder();

                // Page 11 follows a successful write, and the form must be enabled again.
                Assert.Equal(11, Flow.Generate(form, folder, "anim"));
                Assert.True(form.Enabled);

                string path = Path.Combine(folder, "anim.gif");
                Flow.Gif gif = Flow.Read(path);
                Assert.Equal(3, gif.Frames);
                // GIF delays are in hundredths of a second, so 30 is the 0.3 s used in the
                // preview.
                Assert.Equal(new[] { 30, 30, 30 }, gif.Delays);
                // A NETSCAPE loop count of 0 means the animation repeats forever.
                Assert.Equal(0, gif.Loop);
                Assert.Equal(120, gif.Width);
                Assert.Equal(90, gif.Height);
                using (var bmp = new Bitmap(path))
                {
                    bmp.SelectActiveFrame(FrameDimension.Time, 1);
                    // Frame 1 is f2.png, which is green. (110,80) is near the far corner, away
                    // from the text.
                    Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(110, 80).ToArgb());
                    var pixels = Enumerable.Range(0, 60 * 30).Select(i => bmp.GetPixel(i % 60, i / 60));
                    // Looks in the top-left 60x30 block for the text colour, near DarkOrange
                    // (255,140,0). The margin of 12 allows for the colour being rounded into the
                    // GIF's palette.
                    Assert.Contains(pixels, p => Math.Abs(p.R - 255) < 12 && Math.Abs(p.G - 140) < 12 && p.B < 12);
                }
            }
        }

        [Fact]
        public void CreateNumbersAnExistingNameAndReverseAddsTheMiddleFrames()
        {
            string folder = Flow.NewFolder();
            foreach (bool reverse in new[] { false, true, false })
            {
                using (Form1 form = Ui.Start())
                {
                    Flow.ToAddText(form);
                    Ui.Click(form, "myButton_AddTextSkip");
                    Ui.Get<CheckBox>(form, "checkBox_Reverse").Checked = reverse;
                    Ui.Click(form, "myButton_Play");
                    Ui.Click(form, "myButton_previewNext");
                    // Each run writes the same name, "Anim.GIF", into the same folder.
                    Assert.Equal(11, Flow.Generate(form, folder, "Anim.GIF"));
                }
            }
            // The extension is expected in lower case. A name already taken gets 0, then 1,
            // appended.
            Assert.Equal(new[] { "Anim.gif", "Anim0.gif", "Anim1.gif" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n.Length).ThenBy(n => n));
            Assert.Equal(3, Flow.Read(Path.Combine(folder, "Anim.gif")).Frames);
            // Anim0.gif comes from the reverse run. Three frames played forward and back, skipping
            // the ends, give 1, 2, 3, 2, which is four frames.
            Assert.Equal(4, Flow.Read(Path.Combine(folder, "Anim0.gif")).Frames);
        }

        [Fact]
        public void CreateReportsAFileItCannotWriteOnTheFormsThread()
        {
            using (Form1 form = Ui.Start())
            {
                Flow.ToCreate(form);
                string folder = Flow.NewFolder(), message = null;
                // A folder stands where the GIF would be written.
                Directory.CreateDirectory(Path.Combine(folder, "taken.gif"));
                bool onFormsThread = false;
                Ui.OnDialog<MyMessageBox>(box =>
                {
                    // Records whether the handler runs on the thread that owns the box. The box is
                    // then closed through Invoke all the same.
                    onFormsThread = !box.InvokeRequired;
                    message = box.Text;
                    box.Invoke((Action)box.Close);
                });
                // The wizard stays on page 10 instead of going on to 11.
                Assert.Equal(10, Flow.Generate(form, folder, "taken"));
                Assert.Equal("Error", message);
                Assert.True(onFormsThread);
            }
        }

        [Fact]
        public void CreateIsRefusedWhenTheTrialIsOver()
        {
            var trial = typeof(LicenseProvider).GetProperty("TrialDaysRemaining");
            using (Form1 form = Ui.Start())
            {
                Flow.ToCreate(form);
                string folder = Flow.NewFolder(), message = null;
                bool licence = false;
                // The filter skips the AboutBox, so this handler takes the message box. It also
                // queues a handler for the AboutBox expected after the message box closes.
                Ui.OnDialog<Form>(box =>
                {
                    message = box.Text;
                    Ui.OnDialog<AboutBox>(about =>
                    {
                        licence = true;
                        about.Close();
                    });
                    box.Close();
                }, f => !(f is AboutBox));
                trial.SetValue(LicenseProvider.Instance, TimeSpan.Zero);
                try
                {
                    Assert.Equal(10, Flow.Generate(form, folder, "late"));
                }
                finally
                {
                    // Set back to 30 days in finally, so a failed assert here does not leave the
                    // shared instance expired for later tests.
                    trial.SetValue(LicenseProvider.Instance, TimeSpan.FromDays(30));
                }
                Assert.Equal("Error", message);
                Assert.True(licence);
                // No file is written when the trial is over.
                Assert.Empty(Directory.GetFiles(folder));
            }
        }
    }
}
