/*
 * Runs a step-by-step tabbed wizard that builds a GIF from a screen capture or from images, and
 * then uploads the result. The user picks the capture area in one of two ways: by dragging over a
 * translucent form stretched across every monitor, or by repositioning a stored rectangle with a
 * small companion MoveWindow. A modal CaptureWindow then records frames, and the files found in
 * m_diScreenCaptureOutputFolder are loaded, oldest first, as ImageData thumbnails. Page changes go
 * through SelectTab, which enables only the target page so the user can move between pages only
 * with the buttons. The finished file is sent from backgroundWorker2 in 30000-byte chunks through
 * m_webServiceClient, with retries and progress shown in m_progressWindow.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GifCreator.MyWebServiceReference;
using System.Threading;
using System.ServiceModel;

namespace GifCreator
{
    public partial class Form1 : Form
    {
        #region Screen area selection

        /// <summary>
        /// Turns the form into a selection overlay covering the union of all monitor bounds, and
        /// records each screen's bounds by device name in m_ScreenBounds for
        /// SetBestLocationForMoveWindow. For example, screens at (0,0,1920,1080) and
        /// (-1280,0,1280,1024) give x1=-1280, y1=0, x2=1920, y2=1080, so the form gets bounds
        /// (-1280,0,3200,1080). Hiding the tab control is also the signal that Form1_MouseDown
        /// checks before it starts a drag.
        /// </summary>
        private void SelectScreenArea()
        {
            // Because the extremes start at zero rather than at the first screen, the union always
            // includes the origin.
            int x1 = 0;
            int y1 = 0;
            int x2 = 0;
            int y2 = 0;
            foreach (Screen s in Screen.AllScreens)
            {
                x1 = Math.Min(x1, s.Bounds.X);
                y1 = Math.Min(y1, s.Bounds.Y);
                x2 = Math.Max(x2, s.Bounds.X + s.Bounds.Width);
                y2 = Math.Max(y2, s.Bounds.Y + s.Bounds.Height);
                m_ScreenBounds[s.DeviceName] = s.Bounds;
            }

            // Leaves the maximized or minimized state so the bounds set below apply to the window
            // itself.
            this.WindowState = FormWindowState.Normal;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Bounds = new Rectangle(x1, y1, x2 - x1, y2 - y1);
            this.BackColor = Color.White;
            this.Opacity = .7;
            tabControl_Main.Visible = false;
        }

        /// <summary>
        /// Starts a rubber-band drag, but only for the left button, only while no placed rectangle
        /// is being moved (panel2.Tag is null), and only in overlay mode (tab control hidden).
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            if (panel2.Tag != null)
                return;

            if (tabControl_Main.Visible)
                return;

            m_mouseDown = true;
            // The anchor is the fixed corner, in client coordinates, that UpdatePanel measures the
            // drag against.
            panel2.Location = m_anchor = e.Location;
            panel2.Visible = true;
            // The live-details window is created once and reused across drags; UpdatePanel and
            // Restore only show and hide it.
            if (m_RectLiveDetails == null)
            {
                m_RectLiveDetails = new RectLiveDetails();
            }
        }

        /// <summary>
        /// Ignores mouse movement unless a drag begun in Form1_MouseDown is still active, and
        /// stores the position for UpdatePanel.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!m_mouseDown)
                return;

            m_mouseX = e.X;
            m_mouseY = e.Y;
            UpdatePanel();
            this.Focus();

        }

        /// <summary>
        /// Normalizes the drag so the anchor may be any corner of the rectangle. For example,
        /// anchor (100,50) and mouse (40,80) give x=40, width=60, y=50, height=30.
        /// </summary>
        private void UpdatePanel()
        {
            int x = m_mouseX > m_anchor.X ? m_anchor.X : m_mouseX;
            int width = Math.Abs(m_mouseX - m_anchor.X);
            int y = m_mouseY > m_anchor.Y ? m_anchor.Y : m_mouseY;
            int height = Math.Abs(m_mouseY - m_anchor.Y);
            panel2.Location = new Point(x, y);
            panel2.Size = new Size(width, height);
            if (m_RectLiveDetails != null)
            {
                // Places the details window 26 pixels above the anchor, converted to screen
                // coordinates, and passes it the rectangle in screen coordinates as well.
                m_RectLiveDetails.Location = this.PointToScreen( new Point(m_anchor.X, m_anchor.Y-26));
                m_RectLiveDetails.Show();
                m_RectLiveDetails.Rectangle = new Rectangle(this.PointToScreen(panel2.Location), panel2.Size);
            }
        }


        /// <summary>
        /// Ends a drag. If the rectangle is big enough, it stores it, runs the capture dialog and
        /// fills the frame strip from the capture folder. Every exit path, including the early
        /// returns, passes through the finally block.
        /// </summary>
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!m_mouseDown)
                return;

            try
            {
                // A side under 3 pixels, zero included, is treated as a click rather than a
                // selection, so nothing is captured.
                if (panel2.Size.Width == 0 || panel2.Size.Height == 0)
                    return;

                if (panel2.Size.Width < 3 || panel2.Size.Height < 3)
                    return;


                // panel2's location is in client coordinates; converting it to screen coordinates
                // gives the area the capture and rectDetails1 work with.
                m_SelectedRectangle = new Rectangle(this.PointToScreen(panel2.Location), panel2.Size);
                rectDetails1.Rectangle = m_SelectedRectangle;
                m_RectLiveDetails?.Hide();
                this.WindowState = FormWindowState.Minimized;
                // m_MBLastValue is a float and is truncated by the cast, so 2.7 becomes 2.
                CaptureWindow captureWindow = new CaptureWindow(textBox_TargetFolder.Text, (uint)m_MBLastValue, m_frameDelay, m_SelectedRectangle);
                if (captureWindow.ShowDialog() == DialogResult.OK)
                {
                    flowLayoutPanel2.SuspendLayout();
                    flowLayoutPanel2.Controls.Clear();
                    // Rebuilds the strip from every entry in the folder, oldest creation time
                    // first. Entries that ImageData rejects are skipped silently, so only loadable
                    // frames appear.
                    foreach (var v in m_diScreenCaptureOutputFolder.GetFileSystemInfos().OrderBy(f => f.CreationTime))
                    {
                        try
                        {
                            ImageData id = new ImageData(v.FullName);
                            flowLayoutPanel2.Controls.Add(id);
                        }
                        catch
                        {

                        }
                    }
                    if (flowLayoutPanel2.Controls.Count > 0)
                    {
                        // Sizes the strip to one thumbnail row plus 30 pixels and selects the
                        // first frame, so a frame is selected once the strip has frames.
                        flowLayoutPanel2.Height = flowLayoutPanel2.Controls[0].Height + 30;
                        (flowLayoutPanel2.Controls[0] as ImageData).IsSelected = true;
                    }

                    flowLayoutPanel2.ResumeLayout();

                    SelectTab(6);
                }
            }
            finally
            {
                // Runs even after the early returns for tiny rectangles, so the drag flag is
                // cleared and the overlay is always undone.
                m_mouseDown = false;

                Restore();

                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Undoes overlay mode by restoring the saved style, opacity, size, colour and location. It
        /// first recomputes m_SelectedRectangle from panel2's current place, which
        /// m_MoveWindow_Done relies on to read where the user moved the rectangle.
        /// </summary>
        private void Restore()
        {
            m_SelectedRectangle = new Rectangle(this.PointToScreen(panel2.Location), panel2.Size);
            this.FormBorderStyle = m_originalFormStyle;
            this.Opacity = 1f;
            this.Size = m_originalFormSize;
            // Tag is non-null only after button_placeRect_Click, which guarantees m_MoveWindow
            // exists and has the Move handler attached.
            if (panel2.Tag != null)
            {
                m_MoveWindow.Move -= m_MoveWindow_Move;
                m_MoveWindow.Hide();
            }
            panel2.Visible = false;
            tabControl_Main.Visible = true;
            this.BackColor = m_originalBackColor;
            Location = m_originalLocation;
            m_RectLiveDetails?.Hide();
        }

        /// <summary>
        /// Lets the user reposition the stored rectangle instead of drawing a new one. It does
        /// nothing if the rectangle has zero width or height.
        /// </summary>
        private void button_placeRect_Click(object sender, EventArgs e)
        {
            if (rectDetails1.Rectangle.Width == 0 || rectDetails1.Rectangle.Height == 0)
            {
                return;
            }

            // Saves the form's look first, as Select Area does, so that Restore gives it back.
            button_SelectArea_Click(sender, e);
            if (m_MoveWindow == null)
            {
                m_MoveWindow = new MoveWindow();
            }
            panel2.Visible = true;
            // rectDetails1 holds screen coordinates, so they are converted to client coordinates
            // before panel2 is positioned.
            panel2.Location = m_anchor = this.PointToClient(rectDetails1.Rectangle.Location);
            panel2.Size = rectDetails1.Rectangle.Size;
            // Only whether Tag is null is checked in this file; a non-null Tag marks placement
            // mode for Form1_MouseDown and Restore.
            panel2.Tag = "dummy";
            SetBestLocationForMoveWindow();
            // Recorded after SetBestLocationForMoveWindow has placed the window, so the first Move
            // delta is measured from its final starting point.
            m_prevPoint = m_MoveWindow.Location;
            m_MoveWindow.Show();

            // The handler is subscribed only after placement, so the Location changes made by
            // SetBestLocationForMoveWindow do not also shift panel2.
            m_MoveWindow.Move += m_MoveWindow_Move;
            m_MoveWindow.OnButtonDone = m_MoveWindow_Done;
            // Done copies the moved rectangle back into rectDetails1; cancel only restores the
            // form and leaves rectDetails1 as it was.
            m_MoveWindow.OnCancel = Restore;
        }

        /// <summary>
        /// Finds the first screen, in m_ScreenBounds key order, that intersects the rectangle. It
        /// then tries four places for the move window in turn: inside the rectangle, above it,
        /// below it, and finally the screen corner. Some branches also move the rectangle, and
        /// those always update rectDetails1, panel2 and m_anchor together so they stay in
        /// agreement.
        /// </summary>
        private void SetBestLocationForMoveWindow()
        {
            Point rectScreenLocation = this.PointToScreen(panel2.Location);
            Rectangle rect = new Rectangle(rectScreenLocation.X, rectScreenLocation.Y, panel2.Width, panel2.Height);
            string screenName = null;

            // Find screen that this rectangle is currently in
            foreach (string name in m_ScreenBounds.Keys)
            {
                if (m_ScreenBounds[name].IntersectsWith(rect))
                {
                    screenName = name;
                    break;
                }
            }

            if (string.IsNullOrEmpty(screenName))
            {
                // No screen intersects this rectangle,
                // so this rectangle is invalid
                // Place the rectangle in the first screen
                rectDetails1.Rectangle = new Rectangle(new Point(m_ScreenBounds.Values.First().X, m_ScreenBounds.Values.First().Y + m_MoveWindow.Height + 10), rectDetails1.Rectangle.Size);
                panel2.Location = m_anchor = this.PointToClient(rectDetails1.Rectangle.Location);
                panel2.Size = rectDetails1.Rectangle.Size;

                m_MoveWindow.Location = m_ScreenBounds.Values.First().Location;
                return;
            }

            // Otherwise, try inside, above and below the rectangle
            if (panel2.Width >= m_MoveWindow.Width * 2 && panel2.Height >= m_MoveWindow.Height * 2)
            {
                // This rectangle is large enough to fit the window inside
                m_MoveWindow.Location = new Point(rectScreenLocation.X + 10, rectScreenLocation.Y + 10);
                // Contains requires the whole window to lie within this one screen, not just to
                // overlap it.
                if (m_ScreenBounds[screenName].Contains(new Rectangle(m_MoveWindow.Location, m_MoveWindow.Size)))
                {
                    // Fits inside the rectangle in current screen
                    return;
                }

                // This rectangle is larger than a single monitor
                // Make the rectangle fit the current screen,
                // and place the move window 10 pixels inside the current screen
                rectDetails1.Rectangle = new Rectangle(m_ScreenBounds[screenName].Location, rectDetails1.Rectangle.Size);
                panel2.Location = m_anchor = this.PointToClient(rectDetails1.Rectangle.Location);
                panel2.Size = rectDetails1.Rectangle.Size;

                m_MoveWindow.Location = new Point(m_ScreenBounds[screenName].X + 10, m_ScreenBounds[screenName].Y + 10);
                return;
            }

            // This rectangle may not completely fit inside the screen,
            // so try to place the movewindow above the rectangle,
            // keeping the same X position (so it is in the rectangle left corner),
            m_MoveWindow.Location = new Point(rectScreenLocation.X, rectScreenLocation.Y - m_MoveWindow.Height - 10);
            if (m_ScreenBounds[screenName].Contains(new Rectangle(m_MoveWindow.Location, m_MoveWindow.Size)))
            {
                // Fits outside and above the rectangle in current screen
                return;
            }

            // Puts the window's top edge 10 pixels below the rectangle's bottom edge.
            m_MoveWindow.Location = new Point(rectScreenLocation.X, rectScreenLocation.Y + panel2.Height + 10);
            if (m_ScreenBounds[screenName].Contains(new Rectangle(m_MoveWindow.Location, m_MoveWindow.Size)))
            {
                // Fits outside and below the rectangle in current screen
                return;
            }

            // Otherwise place the move window in the screen corner and the rectangle beside it, with the same Y position
            m_MoveWindow.Location = m_ScreenBounds[screenName].Location;
            // The rectangle keeps its size but is moved to the screen's top edge, starting 10
            // pixels right of the move window.
            rectDetails1.Rectangle = new Rectangle(new Point(m_ScreenBounds[screenName].X + m_MoveWindow.Width + 10, m_ScreenBounds[screenName].Y), rectDetails1.Rectangle.Size);
            panel2.Location = m_anchor = this.PointToClient(rectDetails1.Rectangle.Location);
            panel2.Size = rectDetails1.Rectangle.Size;
        }

        /// <summary>
        /// Restore must run first, because it recomputes m_SelectedRectangle from panel2's final
        /// position before that value is copied.
        /// </summary>
        private void m_MoveWindow_Done()
        {
            Restore();
            rectDetails1.Rectangle = m_SelectedRectangle;
        }

        /// <summary>
        /// Moves panel2 by the same delta as the move window so the rectangle follows it. For
        /// example, prev (100,100) and a new location (130,90) shift panel2 by +30,-10.
        /// </summary>
        private void m_MoveWindow_Move(object sender, EventArgs e)
        {
            panel2.Location = new Point(panel2.Location.X + (m_MoveWindow.Location.X - m_prevPoint.X), panel2.Location.Y + (m_MoveWindow.Location.Y - m_prevPoint.Y) );
            m_prevPoint = m_MoveWindow.Location;
        }

        #endregion

        private void button_folderBrowser_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog2.ShowDialog() == DialogResult.OK)
            {
                textBox_TargetFolder.Text = folderBrowserDialog2.SelectedPath;
            }
        }

        /// <summary>
        /// Scans the installed image decoders for one whose format GUID matches, and returns null
        /// when none does.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        private void timer_Capture_Tick(object sender, EventArgs e)
        {

        }
        #region Capture settings page events

        /// <summary>
        /// Detaches itself so that resetting the text in the catch block does not fire this handler
        /// again. Empty text counts as 0. Unparsable text such as "12a" is replaced by the last
        /// good value, with the caret moved to the end.
        /// </summary>
        private void textBox_MB_TextChanged(object sender, EventArgs e)
        {
            textBox_MB.TextChanged -= textBox_MB_TextChanged;

            // Make sure we only capture numbers in the textbox
            try
            {
                
                m_MBLastValue = textBox_MB.Text.Length > 0 ? float.Parse(textBox_MB.Text) : 0;
            }
            catch
            {
                textBox_MB.Text = m_MBLastValue.ToString();
                textBox_MB.SelectionStart = textBox_MB.Text.Length;
            }

            textBox_MB.TextChanged += textBox_MB_TextChanged;
        }

        private void textBox_TargetFolder_TextChanged(object sender, EventArgs e)
        {
            textBox_TargetFolder.TextChanged -= textBox_TargetFolder_TextChanged;

            // Strips every character that Path reports as invalid in a path.
            string invalidChars = new string(Path.GetInvalidPathChars());

            string finalString = textBox_TargetFolder.Text;
            foreach (var c in invalidChars)
            {
                finalString = finalString.Replace(c.ToString(), "");
            }

            // The text is rewritten only when something was removed, so ordinary typing keeps its
            // caret position.
            if (finalString.Length != textBox_TargetFolder.Text.Length)
            {
                textBox_TargetFolder.Text = finalString;
                textBox_TargetFolder.SelectionStart = textBox_TargetFolder.Text.Length;
            }
            textBox_TargetFolder.TextChanged += textBox_TargetFolder_TextChanged;
        }

        /// <summary>
        /// Snaps the trackbar value down to a multiple of SmallChange and reads it as tenths of a
        /// second. For example, SmallChange 5 and value 17 give 15, so m_frameDelay is 1.5.
        /// </summary>
        private void trackBar_seconds_Scroll(object sender, EventArgs e)
        {
            int smallChange = trackBar_seconds.SmallChange;
            int currentValue = trackBar_seconds.Value;
            if (currentValue % smallChange != 0)
            {
                int numberOfSmallChanges = currentValue / smallChange;
                currentValue = numberOfSmallChanges * smallChange;
            }
            m_frameDelay = currentValue / 10f;
            textBox_Seconds.Text = m_frameDelay.ToString();
        }

        /// <summary>
        /// Applies the same snapping. Writing the text also fires textBox_MB_TextChanged, which
        /// updates m_MBLastValue.
        /// </summary>
        private void trackBar_MB_Scroll(object sender, EventArgs e)
        {

            int smallChange = trackBar_MB.SmallChange;
            int currentValue = trackBar_MB.Value;
            if (currentValue % smallChange != 0)
            {
                int numberOfSmallChanges = currentValue / smallChange;
                currentValue = numberOfSmallChanges * smallChange;
            }

            textBox_MB.Text = currentValue.ToString();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The delay is saved multiplied by 10 as an int to match the seconds trackbar's scale,
            // so 1.5 is stored as 15.
            Properties.Settings.Default.trackBar_seconds_value = (int)(m_frameDelay * 10);
            Properties.Settings.Default.trackBar_MB_value = trackBar_MB.Value;
            Properties.Settings.Default.textBox_TargetFolder_value = textBox_OutputPath.Text;
            Properties.Settings.Default.comboBox_FileType_index = comboBox_FileType.SelectedIndex;

            Properties.Settings.Default.RectXY = rectDetails1.Rectangle.Location;
            Properties.Settings.Default.RectSize = rectDetails1.Rectangle.Size;
            Properties.Settings.Default.Save();

            // Recursively deletes the capture folder on close; any failure is ignored so closing
            // goes on.
            if (m_diScreenCaptureOutputFolder.Exists)
            {
                try
                {
                    m_diScreenCaptureOutputFolder.Delete(true);
                }
                catch { }
            }
        }
        #endregion

        #region Create Gif events

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            m_progressWindow.UpdateProgress(e.ProgressPercentage);
        }

        /// <summary>
        /// Closes out the first worker's run by disposing the progress window and recursively
        /// deleting m_tempFolder.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_progressWindow.Dispose();
            m_progressWindow = null;
            Directory.Delete(m_tempFolder, true);
        }
        #endregion

        #region Welcome page events
        /// <summary>
        /// None holds until the user picks one of the two welcome radio buttons.
        /// </summary>
        enum AppMode
        {
            None,
            FromVideo,
            FromImages
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FromImages.Checked)
            {
                m_appMode = AppMode.FromImages;
            }
            else if (radioButton_FromVideo.Checked)
            {
                m_appMode = AppMode.FromVideo;
            }
            // Once any mode has been chosen, Next is enabled; nothing here disables it again.
            if (m_appMode != AppMode.None)
            {
                myButton_WelcomeNext.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the radio buttons again before branching: images go to tab 7, video to tab 1.
        /// </summary>
        private void myButton_WelcomeNext_Click(object sender, EventArgs e)
        {
            if (radioButton_FromImages.Checked)
            {
                m_appMode = AppMode.FromImages;
            }
            else if (radioButton_FromVideo.Checked)
            {
                m_appMode = AppMode.FromVideo;
            }

            if (m_appMode == AppMode.FromImages)
            {
                SelectTab(7);
            }
            else if (m_appMode == AppMode.FromVideo)
            {
                SelectTab(1);
            }
        }
        #endregion

        private void myButton_SelectAreaBack_Click(object sender, EventArgs e)
        {
            SelectTab(1);
        }

        /// <summary>
        /// Refuses to continue with an empty rectangle; otherwise it fixes m_SelectedRectangle for
        /// capture and moves to tab 3.
        /// </summary>
        private void myButton_SelectAreaNext_Click(object sender, EventArgs e)
        {
            if (rectDetails1.Rectangle.Width == 0 || rectDetails1.Rectangle.Height == 0)
            {
                return;
            }
            m_SelectedRectangle = rectDetails1.Rectangle;
            SelectTab(3);
        }

        private void myButton_captureRateNext_Click(object sender, EventArgs e)
        {
            // Converts the delay in seconds to timer milliseconds, so 0.2 becomes 200.
            timer1.Interval = (int)(m_frameDelay * 1000);
            SelectTab(2);
        }

        private void myButton_captureRateBack_Click(object sender, EventArgs e)
        {
            SelectTab(0);
        }

        /// <summary>
        /// Next is allowed only for "No" with at least two frames, since a GIF here needs two or
        /// more. "Yes" enables Back instead. "No" with fewer frames leaves both buttons unchanged.
        /// </summary>
        private void radioButton_redoCapture_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_redoCaptureNo.Checked && flowLayoutPanel2.Controls.Count >= 2)
            {
                myButton_RedoCaptureNext.Enabled = true;
                myButton_RedoCaptureBack.Enabled = false;
            }
            else if (radioButton_redoCaptureYes.Checked)
            {
                myButton_RedoCaptureBack.Enabled = true;
                myButton_RedoCaptureNext.Enabled = false;
            }
        }
        private void myButton_RedoCaptureBack_Click(object sender, EventArgs e)
        {
            // Start-capture Next is enabled only when at least two frames already exist.
            myButton_startCaptureNext.Enabled = flowLayoutPanel2.Controls.Count >= 2;
            SelectTab(2);
        }

        private void myButton_startCaptureBack_Click(object sender, EventArgs e)
        {
            SelectTab(2);
        }

        private void myButton_RedoCaptureNext_Click(object sender, EventArgs e)
        {
            SelectTab(8);
        }

        private void myButton_SelectImagesNext_Click(object sender, EventArgs e)
        {
            SelectTab(8);
        }

        private void myButton_SelectImagesBack_Click(object sender, EventArgs e)
        {
            SelectTab(0);
        }

        /// <summary>
        /// Dropping below two frames forces the redo choice to "Yes" and blocks going forward.
        /// </summary>
        private void flowLayoutPanel2_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (flowLayoutPanel2.Controls.Count < 2)
            {
                radioButton_redoCaptureYes.Checked = true;
                myButton_RedoCaptureNext.Enabled = false;
            }
        }

        private void myButton_AddTextBack_Click(object sender, EventArgs e)
        {
            if (m_appMode == AppMode.FromImages)
            {
                SelectTab(7);
            }
            else if (m_appMode == AppMode.FromVideo)
            {
                SelectTab(6);
            }
        }

        /// <summary>
        /// Clears the text options, then continues exactly as Next does.
        /// </summary>
        private void myButton_AddTextSkip_Click(object sender, EventArgs e)
        {
            trackBar1.Value = trackBar1.Minimum;
            textBox_Text.Text = "";
            myButton_AddTextNext_Click(null, null);
        }

        private void myButton_AddTextNext_Click(object sender, EventArgs e)
        {
            SelectTab(9);
        }

        private void myButton_startCaptureNext_Click(object sender, EventArgs e)
        {
            SelectTab(6);
        }

        /// <summary>
        /// Same capture flow as Form1_MouseUp, but it uses the already stored m_SelectedRectangle
        /// and has no overlay to restore.
        /// </summary>
        private void myButton_StartCaptureReadyForCapture_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            CaptureWindow captureWindow = new CaptureWindow(textBox_TargetFolder.Text, (uint)m_MBLastValue, m_frameDelay, m_SelectedRectangle);
            if (captureWindow.ShowDialog() == DialogResult.OK)
            {
                flowLayoutPanel2.SuspendLayout();
                flowLayoutPanel2.Controls.Clear();
                foreach (var v in m_diScreenCaptureOutputFolder.GetFileSystemInfos().OrderBy(f => f.CreationTime))
                {
                    try
                    {
                        ImageData id = new ImageData(v.FullName);
                        flowLayoutPanel2.Controls.Add(id);
                    }
                    catch
                    {

                    }
                }
                if (flowLayoutPanel2.Controls.Count > 0)
                {
                    flowLayoutPanel2.Height = flowLayoutPanel2.Controls[0].Height + 30;
                    (flowLayoutPanel2.Controls[0] as ImageData).IsSelected = true;
                }

                flowLayoutPanel2.ResumeLayout();

                SelectTab(6);
            }
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Enables only the target page. tabControl_Main_Selecting then cancels clicks on any
        /// disabled tab header, so pages change only through these calls.
        /// </summary>
        private void SelectTab(int index)
        {
            for (int i = 0; i < tabControl_Main.TabPages.Count; i++)
            {
                tabControl_Main.TabPages[i].Enabled = i == index;
            }
            tabControl_Main.SelectedIndex = index;
        }

        private void tabControl_Main_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!e.TabPage.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads and shows frame data, then maximizes the form when the image panel, checked after
        /// the calls above, is larger than the preview panel in either dimension.
        /// </summary>
        void tabPage_Enter(object sender, EventArgs e)
        {
            PopulateFrameDataFromImages();
            ResetPanelAndTrackbar();
            UpdateFormWithCurrentFrameData();
            CenterPanels();
            if (panel_image.Width > panel_Preview.Width || panel_image.Height > panel_Preview.Height)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void tabPage_Preview_Enter(object sender, EventArgs e)
        {
            CenterPanels();
            textBox_FrameDelay.Text = m_frameDelay.ToString();
        }

        private void textBox_FrameDelay_TextChanged(object sender, EventArgs e)
        {
            // TryParse leaves delay at 0 on failure, so invalid, zero or negative text leaves
            // m_frameDelay unchanged.
            float.TryParse(textBox_FrameDelay.Text, out float delay);
            if (delay <= 0f)
            {
                return;
            }
            m_frameDelay = delay;
            // If the preview is playing, it is restarted through the pause and play handlers after
            // the delay changes.
            if (timer1.Enabled)
            {
                button_pause_Click(null, null);
                button_play_Click(null,null);
            }
        }

        private void myButton_previewBack_Click(object sender, EventArgs e)
        {
            SelectTab(8);
        }

        private void myButton_previewNext_Click(object sender, EventArgs e)
        {
            SelectTab(10);
        }

        /// <summary>
        /// A button whose name contains "fast" (any case) shortens the delay by 0.05 s; any other
        /// button lengthens it. Rounding to three places removes float drift. Writing the text also
        /// fires textBox_FrameDelay_TextChanged. Faster is disabled at 0.05 and below, Slower at
        /// 2.05 and above; for example, 0.1 minus 0.05 gives 0.05, which disables Faster.
        /// </summary>
        private void myButton_changeSpeed_Click(object sender, EventArgs e)
        {
            m_frameDelay += (sender as Control).Name.ToLower().Contains("fast") ? -0.05f : 0.05f;
            m_frameDelay = (float)Math.Round(m_frameDelay, 3);
            textBox_FrameDelay.Text = m_frameDelay.ToString();

            myButton_faster.Enabled = m_frameDelay > 0.05f;
            myButton_slower.Enabled = m_frameDelay < 2.05f;
        }

        /// <summary>
        /// Stops playback and releases the preview image when the page is left.
        /// </summary>
        private void tabPage_Preview_Leave(object sender, EventArgs e)
        {
            button_pause_Click(null, null);
            panel_Test.ImagePath = null;
        }

        private void tabPage_AddText_Leave(object sender, EventArgs e)
        {
            panel_image.ImagePath = null;
        }

        private void myButton_CreateGifBack_Click(object sender, EventArgs e)
        {
            SelectTab(9);
        }

        private void flowLayoutPanel1_ControlAdded(object sender, ControlEventArgs e)
        {
            // The images page needs at least two images before it can continue.
            myButton_SelectImagesNext.Enabled = (flowLayoutPanel1.Controls.Count >= 2);
        }

        private void flowLayoutPanel1_ControlRemoved(object sender, ControlEventArgs e)
        {
            myButton_SelectImagesNext.Enabled = (flowLayoutPanel1.Controls.Count >= 2);
        }

        private void myButton_DoneBack_Click(object sender, EventArgs e)
        {
            SelectTab(11);
        }

        private void radioButton_Done_CheckedChanged(object sender, EventArgs e)
        {
            myButton_DoneNext.Enabled = true;
        }

        private void myButton_DoneNext_Click(object sender, EventArgs e)
        {
            if (radioButton_exit.Checked)
            {
                Close();
            }
            else if (radioButton_createAnother.Checked)
            {
                SelectTab(0);
            }
        }

        /// <summary>
        /// Uploads the output file in three stages: start, chunked data, end. Each stage makes up
        /// to six attempts, waiting 700 ms between them. The counter reaches 6 after six failures,
        /// and the check counter &gt; 5 then returns, leaving e.Result null. RunWorkerCompleted
        /// reports that null result as a failed upload. Exceptions are shown in a message box and
        /// also leave the result null.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            var input = e.Argument as Tuple<string, bool>;
            var tags = input.Item1;
            var share = input.Item2;


            var fileToBeUploaded = this.m_outputFileName;

            if (!File.Exists(fileToBeUploaded))
                return;

            try
            {
                var username = LicenseProvider.Instance.UserName;
                if (string.IsNullOrEmpty(username))
                {
                    // An empty license user name is sent as "anonymous".
                    username = "anonymous";
                }

                List<string> uploadFileStart = new List<string>();
                var counter = 0;
                do
                {
                    if (counter > 0)
                    {
                        if (counter > 5)
                        {
                            return;
                        }

                        Thread.Sleep(700);
                    }
                    // A successful start reply is three comma-separated fields, "OK", a user id
                    // and a server file name; any other shape is retried.
                    uploadFileStart = new List<string>(m_webServiceClient.UploadFileStart(username, GetUniqueID()).Split(','));
                    counter++;
                } while (uploadFileStart.Count != 3 || uploadFileStart[0] != "OK");

                var userId = uploadFileStart[1];
                var filename = uploadFileStart[2];

                FileInfo fi = new FileInfo(fileToBeUploaded);
                var fileLength = fi.Length;
                // Ceiling division: a 70000-byte file gives 2 full chunks plus 1 partial, so 3. An
                // empty file gives 0 chunks, and the read loop below never runs, so the progress
                // division is never reached.
                var chunks = (int)fileLength / 30000;
                chunks += (int)fileLength % 30000 == 0 ? 0 : 1;
                var uploadedChunks = 0;
                using (FileStream fs = new FileStream(fileToBeUploaded, FileMode.Open, FileAccess.Read))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // ReadBytes returns at most 30000 bytes, a shorter final chunk, and then an
                    // empty array, which ends the loop.
                    byte[] bytes = br.ReadBytes(30000);
                    while (bytes.Length != 0)
                    {
                        var results = "OK";
                        counter = 0;
                        do
                        {
                            if (counter > 0)
                            {
                                if (counter > 5)
                                {
                                    return;
                                }

                                Thread.Sleep(700);
                            }
                            results = m_webServiceClient.UploadFile(bytes, filename);
                            counter++;
                        } while (results != "OK");

                        bytes = br.ReadBytes(30000);
                        // Reports cumulative progress per chunk; for 3 chunks that is 33, 66 and
                        // 100.
                        backgroundWorker2.ReportProgress(100 * ++uploadedChunks / chunks);
                    }
                }

                string uploadFileEndResult;
                counter = 0;
                uploadFileEndResult = string.Empty;



                do
                {
                    if (counter > 0)
                    {
                        if (counter > 5)
                        {
                            return;
                        }

                        Thread.Sleep(700);
                    }
                    // The end stage is retried until the reply begins with "http:", and that
                    // reply, a link, becomes the worker's result.
                    uploadFileEndResult = m_webServiceClient.UploadFileEnd(userId, filename, tags, share);
                    counter++;
                } while (!uploadFileEndResult.StartsWith("http:"));

                e.Result = uploadFileEndResult;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            m_progressWindow.UpdateProgress(e.ProgressPercentage);
        }

        /// <summary>
        /// Reports a failure when the worker set no result, then disposes the progress window and,
        /// on success, shows the link.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker returns without a result when the upload failed or gave up.
            if (e.Result == null)
            {
                using (MyMessageBox messageBox = new MyMessageBox(this, "Upload Error",
                    "The upload did not finish.", MyMessageBox.ButtonConfiguration.Ok))
                {
                    messageBox.ShowDialog(this);
                }
            }
            m_progressWindow.Dispose();
            m_progressWindow = null;

            try
            {
                var url = (string)e.Result;
                // A null result makes StartsWith throw, and the empty catch absorbs it, so only
                // the exit preselection below runs.
                if (url.StartsWith("http:"))
                {
                    textBox_link.Text = url;
                    panel_url.Visible = true;
                    panel_upload.Enabled = myButton_upload.Enabled = false;
                    myButton_UploadNext.Enabled = true;
                    // Opens the link with the system's default handler for the URL.
                    Process.Start(url);
                }
            }
            catch { }

            // Preselects exit on the Done page whether the upload succeeded or not.
            radioButton_exit.Checked = true;
        }

        /// <summary>
        /// Resets the upload page each time the wizard restarts at the welcome page.
        /// </summary>
        private void tabPage_Welcome_Enter(object sender, EventArgs e)
        {
            radioButton_createAnother.Checked = false;
            panel_upload.Enabled = myButton_upload.Enabled = true;
            panel_url.Visible =  false;
            myButton_UploadNext.Enabled = false;
        }

        /// <summary>
        /// Checks in order that the file exists, that the server answers with a reply starting
        /// "OK", and that the file is not over the size limit. Only then does it start the upload
        /// worker.
        /// </summary>
        private void myButton_upload_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.m_outputFileName))
            {
                using (MyMessageBox messageBox = new MyMessageBox(this, "Upload Error",
                    "Cannot find file:\n" + this.m_outputFileName, MyMessageBox.ButtonConfiguration.Ok))
                {
                    messageBox.ShowDialog(this);
                    // A missing file skips the upload and moves straight to the Done page.
                    myButton_UploadNext_Click(null, null);
                    return;
                }
            }

            // A null client, or a server that cannot be reached, gives a null response, which is
            // reported as a connection failure.
            string webserviceResponse = null;
            try
            {
                webserviceResponse = m_webServiceClient?.CheckConnection();
            }
            catch (CommunicationException)
            {
            }
            if (string.IsNullOrWhiteSpace(webserviceResponse) || !webserviceResponse.StartsWith("OK"))
            {
                using (MyMessageBox messageBox = new MyMessageBox(this, "Upload Error",
                    "Cannot connect to server.\nPlease check your internet connection.", MyMessageBox.ButtonConfiguration.Ok))
                {
                    messageBox.ShowDialog(this);
                    return;
                }
            }

            FileInfo fi = new FileInfo(this.m_outputFileName);
            var fileLength = fi.Length;
            // Integer division by one million: 50,999,999 bytes counts as 50 and is allowed, while
            // 51,000,000 counts as 51 and is refused.
            long fileLengthMB = fileLength / 1000000;
            if (fileLengthMB > 50)
            {
                using (MyMessageBox messageBox = new MyMessageBox(this, "Upload Error",
                    "Cannot upload. The file is way too big.", MyMessageBox.ButtonConfiguration.Ok))
                {
                    messageBox.ShowDialog(this);
                    return;
                }
            }

            try
            {
                // The progress window must exist before RunWorkerAsync, because the worker's
                // progress and completion handlers use m_progressWindow.
                m_progressWindow = new ProgressWindow("Uploading GIF file");
                // Packs the tags and the share flag, which backgroundWorker2_DoWork unpacks as
                // Item1 and Item2.
                var backgroundUploadInfo = new Tuple<string, bool>(textBox_tags.Text, checkBox_share.Checked);
                backgroundWorker2.RunWorkerAsync(backgroundUploadInfo);
                m_progressWindow.ShowDialog(this);
            }
            catch (Exception ex)
            {
                using (MyMessageBox messageBox = new MyMessageBox(this, "Upload Error",
                    ex.Message, MyMessageBox.ButtonConfiguration.Ok))
                {
                    messageBox.ShowDialog(this);
                    return;
                }
            }
        }

        private void myButton_UploadNext_Click(object sender, EventArgs e)
        {
            SelectTab(12);
        }

        private void checkBox_videoPrepared_CheckedChanged(object sender, EventArgs e)
        {
            myButton_SelectArea.Enabled = checkBox_videoPrepared.Checked;
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!textBox_Text.Focused)
            {
                textBox_Text.Focus();
            }
        }
        

        /// <summary>
        /// Builds a machine id once and caches it in m_uniqueID. It takes the first processor's
        /// processorID from WMI, appends the volume serial of the drive the application starts
        /// from, and hashes the result with LicenseProvider.GetMd5Hash.
        /// </summary>
        private string GetUniqueID()
        {
            if (!string.IsNullOrEmpty(m_uniqueID))
            {
                return m_uniqueID;
            }
            string cpuID = string.Empty;

            ManagementClass mc = new ManagementClass("win32_processor");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                if (cpuID == "")
                {
                    cpuID = mo.Properties["processorID"].Value.ToString();
                    break;
                }
            }

            // Uses the first character of the startup path as the drive letter for the
            // win32_logicaldisk lookup.
            var driveLetter = Application.StartupPath[0].ToString();
            ManagementObject dsk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + driveLetter + @":""");
            dsk.Get();
            string volumeSerial = dsk["VolumeSerialNumber"].ToString();

            m_uniqueID = LicenseProvider.GetMd5Hash(cpuID + volumeSerial);
            return m_uniqueID;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
