/*
 * Tests the capture side of the wizard. They drive Form1 with the same mouse and button steps a
 * user would take, and check the area chosen, the frames recorded and the wizard page each step
 * ends on. RecordNext has to be called before the step that opens a CaptureWindow, so that the
 * recording is already waiting for it. Two tests show a borderless form of known colour under the
 * capture area (Under), so the recorded pixels can be checked. The last two tests build a
 * CaptureWindow directly, with a folder, two numeric settings and an area, and inspect the files
 * it leaves.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GifCreator.Tests
{
    public class CaptureTests
    {
        /// <summary>
        /// SelectedIndex on this control is the page number that the tests assert on.
        /// </summary>
        private static TabControl Tabs(Form1 form)
        {
            return Ui.Get<TabControl>(form, "tabControl_Main");
        }

        /// <summary>
        /// Sends one left-button press at (x, y). The tests call it with OnMouseDown, OnMouseMove
        /// and OnMouseUp in turn to make a drag.
        /// </summary>
        private static void Mouse(Form1 form, string on, int x, int y)
        {
            Ui.Raise(form, on, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Records for a while in the next CaptureWindow, then stops and says OK.
        /// </summary>
        private static void RecordNext(int ms)
        {
            Ui.OnDialog<CaptureWindow>(capture =>
            {
                // Stop is clicked before OK, inside a single tick.
                Ui.Get<Button>(capture, "m_buttonRecord").PerformClick();
                // This is a Windows Forms timer, because only that namespace is imported, so Tick
                // runs only while the message loop is pumped. Disposing it in the first Tick stops
                // a second Stop/OK pair.
                var later = new Timer { Interval = ms };
                later.Tick += (s, e) =>
                {
                    later.Dispose();
                    Ui.Get<Button>(capture, "m_buttonStop").PerformClick();
                    Ui.Get<Button>(capture, "m_buttonOk").PerformClick();
                };
                later.Start();
            });
        }

        /// <summary>
        /// Takes the video route from the welcome page and passes the capture-rate page. The form
        /// is left on the select-area page, which is page 2 according to the later asserts.
        /// </summary>
        private static Form1 ToSelectArea()
        {
            Form1 form = Ui.Start();
            Ui.Get<RadioButton>(form, "radioButton_FromVideo").Checked = true;
            Ui.Click(form, "myButton_WelcomeNext");
            Ui.Click(form, "myButton_captureRateNext");
            Ui.Get<CheckBox>(form, "checkBox_videoPrepared").Checked = true;
            return form;
        }

        /// <summary>
        /// Pumps for 300 ms so the form is shown and painted before anything records it. The caller
        /// disposes it through using.
        /// </summary>
        private static Form Under(Rectangle bounds, Color color, Image image = null)
        {
            var under = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = bounds, BackColor = color, BackgroundImage = image };
            under.Show();
            Ui.Pump(300);
            return under;
        }

        [Fact]
        public void CaptureSettingsSnapTheSlidersAndCheckTheBoxes()
        {
            using (Form1 form = Ui.Start())
            {
                var mb = Ui.Get<TrackBar>(form, "trackBar_MB");
                // The text box is expected to show 20 for a slider value of 23.
                mb.Value = 23;
                Ui.Raise(mb, "OnScroll", EventArgs.Empty);
                var box = Ui.Get<TextBox>(form, "textBox_MB");
                Assert.Equal("20", box.Text);
                // Text that is not a number is expected to be refused, which leaves 20 in place.
                box.Text = "2x";
                Assert.Equal("20", box.Text);
                box.Text = "45";
                Assert.Equal("45", box.Text);

                var seconds = Ui.Get<TrackBar>(form, "trackBar_seconds");
                seconds.Value = 12;
                // A slider value of 12 is expected to read 1.2, a tenth of the value.
                Ui.Raise(seconds, "OnScroll", EventArgs.Empty);
                Assert.Equal("1.2", Ui.Get<TextBox>(form, "textBox_Seconds").Text);
            }
        }

        [Fact]
        public void DraggingAnAreaRecordsItAndListsTheFramesForReview()
        {
            using (Form1 form = ToSelectArea())
            {
                Ui.Click(form, "myButton_SelectArea");
                Assert.False(Tabs(form).Visible);

                // A drag under 3 pixels is a click: the overlay goes and nothing is recorded.
                Mouse(form, "OnMouseDown", 100, 100);
                Mouse(form, "OnMouseMove", 101, 150);
                Mouse(form, "OnMouseUp", 101, 150);
                Assert.True(Tabs(form).Visible);
                Assert.Equal(Rectangle.Empty, Ui.Get<RectDetails>(form, "rectDetails1").Rectangle);
                // With no area, Next stays on this page.
                Ui.Click(form, "myButton_SelectAreaNext");
                Assert.Equal(2, Tabs(form).SelectedIndex);

                // The MB box takes a decimal value.
                Ui.Get<TextBox>(form, "textBox_MB").Text = "1.5";
                Ui.Click(form, "myButton_SelectArea");
                Mouse(form, "OnMouseDown", 100, 100);
                Mouse(form, "OnMouseMove", 40, 160);
                // Dragging up and left from (100,100) to (40,160) gives the corner (min x 40, min
                // y 100) and a size of |100-40| by |160-100|, which is 60 by 60.
                Assert.Equal(new Rectangle(40, 100, 60, 60), Ui.Get<Panel>(form, "panel2").Bounds);
                Assert.Equal("60 x 60", Ui.Get<Label>(Ui.Get<RectLiveDetails>(form, "m_RectLiveDetails"), "m_label").Text);
                // This is queued before the mouse-up, because the mouse-up is the step expected to
                // open the capture window.
                RecordNext(700);
                Mouse(form, "OnMouseUp", 40, 160);

                // The overlay covers the screen from (0,0), so these are screen coordinates too.
                Assert.Equal(new Rectangle(40, 100, 60, 60), Ui.Get<RectDetails>(form, "rectDetails1").Rectangle);
                // Releasing the mouse after a recording is expected to jump straight to page 6,
                // where the frames are listed.
                Assert.Equal(6, Tabs(form).SelectedIndex);
                var frames = Ui.Get<FlowLayoutPanel>(form, "flowLayoutPanel2").Controls.Cast<ImageData>().ToList();
                // 700 ms of recording is expected to give at least three frames.
                Assert.True(frames.Count >= 3);
                Assert.True(frames[0].IsSelected);
                // The frames are expected to be listed in file-path order.
                Assert.Equal(frames.Select(f => f.FilePath).OrderBy(p => p), frames.Select(f => f.FilePath));

                // Fewer than two frames forces a redo, which goes back to selecting the area.
                foreach (ImageData frame in frames.Skip(1))
                {
                    Ui.Get<Button>(frame, "m_buttonRemove").PerformClick();
                }
                // With one frame left, redo is expected to be chosen already and Next disabled, so
                // Back is the only way on.
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_redoCaptureYes").Checked);
                Assert.False(Ui.Get<Button>(form, "myButton_RedoCaptureNext").Enabled);
                Ui.Click(form, "myButton_RedoCaptureBack");
                Assert.Equal(2, Tabs(form).SelectedIndex);

                // Escape leaves the overlay.
                Ui.Click(form, "myButton_SelectArea");
                // ProcessCmdKey is a protected Form method, so reflection calls it with an empty
                // Message and the Escape key.
                form.GetType().GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { new Message(), Keys.Escape });
                Assert.True(Tabs(form).Visible);
            }
        }

        [Fact]
        public void PlacingTheSavedAreaMovesItAndRecordsItThroughTheStartPage()
        {
            using (Form1 form = ToSelectArea())
            {
                var details = Ui.Get<RectDetails>(form, "rectDetails1");
                // Saves a rectangle, clicks the place button and returns where the move window
                // appeared. The returned Point is what each assert below compares against.
                Func<Rectangle, Point> place = rect =>
                {
                    details.Rectangle = rect;
                    Ui.Click(form, "button_placeRect");
                    return Ui.Get<MoveWindow>(form, "m_MoveWindow").Location;
                };
                Action cancel = () => Ui.Get<Button>(Ui.Get<MoveWindow>(form, "m_MoveWindow"), "m_buttonCancel").PerformClick();

                // For an area at (100,100), the move window sits 10 pixels inside its corner, at
                // (110,110).
                Assert.Equal(new Point(110, 110), place(new Rectangle(100, 100, 600, 400)));
                cancel();
                // Here the window is placed above the area: 400 - 326 = 74 pixels, the same 74
                // that appears as a y offset further down.
                Assert.Equal(new Point(300, 326), place(new Rectangle(300, 400, 100, 100)));
                cancel();
                // There is no room above y = 20, so the window goes below the area: 20 + 100 + 10
                // = 130.
                Assert.Equal(new Point(300, 130), place(new Rectangle(300, 20, 100, 100)));
                cancel();
                // An area 760 pixels tall leaves no room above or below. The window goes to (0,0)
                // and the saved area itself is moved.
                Assert.Equal(Point.Empty, place(new Rectangle(300, 20, 100, 760)));
                // Beside the 200 pixel wide move window.
                Assert.Equal(new Point(210, 0), details.Rectangle.Location);
                cancel();
                // An area far outside the screen also puts the window at (0,0). The area is moved
                // to just under it, at y = 74.
                Assert.Equal(Point.Empty, place(new Rectangle(5000, 5000, 100, 100)));
                Assert.Equal(new Point(0, 74), details.Rectangle.Location);
                cancel();

                place(new Rectangle(300, 400, 100, 100));
                var move = Ui.Get<MoveWindow>(form, "m_MoveWindow");
                var area = Ui.Get<Panel>(form, "panel2");
                Point before = area.Location;
                // Moving the window by (+20, -10) is expected to move the area panel by the same
                // amount once the loop has run.
                move.Location = new Point(move.Left + 20, move.Top - 10);
                Ui.Pump(100);
                Assert.Equal(new Point(before.X + 20, before.Y - 10), area.Location);
                Ui.Get<Button>(move, "m_buttonDone").PerformClick();
                // Taken while the overlay covered the screen from (0,0).
                Assert.Equal(area.Bounds, details.Rectangle);
                Assert.True(Tabs(form).Visible);
                // After Done, the form is expected to have a sizable border again.
                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);

                Ui.Click(form, "myButton_SelectAreaNext");
                // With an area saved, Next now leads to page 3 instead of staying on page 2.
                Assert.Equal(3, Tabs(form).SelectedIndex);
                Ui.Get<TextBox>(form, "textBox_MB").Text = "2.5";
                RecordNext(700);
                Ui.Click(form, "myButton_StartCaptureReadyForCapture");
                Assert.Equal(6, Tabs(form).SelectedIndex);
                string first = Ui.Get<FlowLayoutPanel>(form, "flowLayoutPanel2").Controls.Cast<ImageData>().First().FilePath;
                using (var frame = new Bitmap(first))
                {
                    // A recorded frame is expected to match the placed area's 100 by 100 size.
                    Assert.Equal(new Size(100, 100), frame.Size);
                }

                Ui.Get<RadioButton>(form, "radioButton_redoCaptureNo").Checked = true;
                Ui.Click(form, "myButton_RedoCaptureNext");
                // Choosing not to redo moves on to page 8. By then the frame list holds at least
                // two frames.
                Assert.Equal(8, Tabs(form).SelectedIndex);
                Assert.True(Ui.Get<System.Collections.Generic.List<FrameData>>(form, "m_frameData").Count >= 2);
            }
        }

        [Fact]
        public void CaptureWindowWritesTheAreaAndRemovesOnlyEarlierFrames()
        {
            // keep.txt and frame00099.png are seeded so the test can check that only the
            // frame-named file is removed.
            string folder = Flow.NewFolder();
            File.WriteAllText(Path.Combine(folder, "keep.txt"), "mine");
            File.WriteAllText(Path.Combine(folder, "frame00099.png"), "old");
            using (Under(new Rectangle(200, 200, 300, 200), Color.Lime))
            using (var capture = new CaptureWindow(folder, 20, 0.1f, new Rectangle(250, 250, 80, 60)))
            {
                capture.Show();
                // The capture window is expected to open clear of the area, so it never shows up
                // in its own frames.
                Assert.False(capture.Bounds.IntersectsWith(new Rectangle(250, 250, 80, 60)));
                Ui.Get<Button>(capture, "m_buttonRecord").PerformClick();
                Ui.Pump(500);
                Ui.Get<Button>(capture, "m_buttonStop").PerformClick();
            }
            Assert.True(File.Exists(Path.Combine(folder, "keep.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "frame00099.png")));
            string[] frames = Directory.GetFiles(folder, "*.png");
            Assert.True(frames.Length >= 3);
            foreach (string path in frames)
            {
                using (var frame = new Bitmap(path))
                {
                    Assert.Equal(new Size(80, 60), frame.Size);
                    // The area (250..330, 250..310) lies inside the lime form (200..500,
                    // 200..400), so both corner pixels must be lime.
                    Assert.Equal(Color.Lime.ToArgb(), frame.GetPixel(0, 0).ToArgb());
                    Assert.Equal(Color.Lime.ToArgb(), frame.GetPixel(79, 59).ToArgb());
                }
            }
        }

        [Fact]
        public void CaptureWindowStopsAtTheSizeLimit()
        {
            // A fixed seed makes the noise the same on every run. Noise compresses poorly, so each
            // PNG is large and the 1 MB limit comes quickly.
            var random = new Random(1);
            var noise = new Bitmap(400, 300);
            for (int i = 0; i < 400 * 300; i++)
            {
                // The OR forces alpha to FF so every pixel is opaque. unchecked is needed because
                // 0xFF000000 is outside the int range.
                noise.SetPixel(i % 400, i / 400, Color.FromArgb(random.Next(0x1000000) | unchecked((int)0xFF000000)));
            }
            string folder = Flow.NewFolder();
            using (Under(new Rectangle(100, 100, 400, 300), Color.Black, noise))
            using (var capture = new CaptureWindow(folder, 1, 0.05f, new Rectangle(100, 100, 400, 300)))
            {
                capture.Show();
                Ui.Get<Button>(capture, "m_buttonRecord").PerformClick();
                // The Stop button going disabled is the sign that recording ended by itself. The
                // wait gives up after 5000 ms.
                Assert.True(Ui.PumpUntil(() => !Ui.Get<Button>(capture, "m_buttonStop").Enabled, 5000));
                Assert.True(Ui.Get<Button>(capture, "m_buttonOk").Enabled);
                long bytes = Directory.GetFiles(folder).Sum(f => new FileInfo(f).Length);
                // 1048576 bytes is 1 MiB. The upper bound allows at most one raw 400x300 frame of
                // 4 bytes a pixel (480000 bytes) past it.
                Assert.InRange(bytes, 1048576, 1048576 + 400 * 300 * 4);
                Ui.Pump(300);
                // Checking again after 300 ms proves that nothing more was written once recording
                // stopped.
                Assert.Equal(bytes, Directory.GetFiles(folder).Sum(f => new FileInfo(f).Length));
            }
        }
    }
}
