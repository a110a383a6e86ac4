/*
 * Lets the user turn a set of images into an animated GIF, with text drawn on each frame. Images
 * picked into a flow panel become the m_frameData list, and trackBar1 selects one entry by a
 * 1-based position. Edits from the text boxes, the font and color dialogs, and drags on
 * panel_image are written to that frame and to every frame after it. Play shows the frames on
 * panel_Test with a timer. Generate draws each frame to a PNG in a temporary folder, then a
 * background worker encodes the PNGs into a GIF, adding a reversed run of the middle frames when
 * ping-pong is checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Management;
using GifCreator.Properties;
using GifCreator.MyWebServiceReference;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.ComponentModel;

namespace GifCreator
{
    public partial class Form1 : Form
    {
        protected override void WndProc(ref Message m)
        {
            // A window that receives NativeMethods.WM_SHOWME is restored and brought forward.
            // Every message, this one included, still goes on to the base handler.
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                ShowMe();
            }
            base.WndProc(ref m);
        }

        private void ShowMe()
        {
            // A minimized window is un-minimized first, because raising it alone would leave it
            // hidden.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            // get our current "TopMost" value (ours will always be false though)
            bool top = TopMost;
            // make our form jump to the top of everything
            TopMost = true;
            // set it back to whatever it was
            TopMost = top;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape acts only while Opacity is below 1. It calls Restore and puts rectDetails1
            // back to the stored selection, and the key still reaches the base handler afterwards.
            if ((keyData == Keys.Escape) && (this.Opacity < 1))
            {
                Restore();
                rectDetails1.Rectangle = m_SelectedRectangle;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Chooses the source of the frames: flowLayoutPanel1 when the mode is FromImages and
        /// flowLayoutPanel2 otherwise. Both the frame list and the trackbar range follow this
        /// choice.
        /// </summary>
        private AppMode m_appMode;
        /// <summary>
        /// Set from textBox_TargetFolder at load. Generate places its "~temp" subfolder under the
        /// same path.
        /// </summary>
        private DirectoryInfo m_diScreenCaptureOutputFolder;

        private OurServicesSoapClient m_webServiceClient;

        //Preview
        private Font m_defaultFont = new Font("Arial", 18);
        private Color m_defaultColor = Color.DarkOrange;

        //Save Process
        private float m_frameDelay = 0.3f;

        /// <summary>
        /// Holds one entry per image in the active flow panel, in panel order. trackBar1.Value - 1
        /// indexes it.
        /// </summary>
        private List<FrameData> m_frameData = new List<FrameData>();

        //Preview
        private int m_panelPreviewColorIndex;

        /// <summary>
        /// Only a left-button press on panel_image sets this. While it is true, mouse moves drag
        /// the text location.
        /// </summary>
        private bool m_mouseDown;

        //Save
        private ProgressWindow m_progressWindow;
        /// <summary>
        /// Deleted and recreated on each Generate. It holds the per-frame PNGs, named by frame
        /// index.
        /// </summary>
        private string m_tempFolder;
        /// <summary>
        /// Chosen before encoding so that it names a file that does not yet exist. The worker
        /// writes to it, and Generate checks it afterwards.
        /// </summary>
        private string m_outputFileName;
        /// <summary>
        /// Copied from checkBox_Reverse on the UI thread. The background worker reads this field
        /// instead of the control.
        /// </summary>
        private bool m_isPingPong;

        //PreviewGif
        private int m_index;
        /// <summary>
        /// The direction of the ping-pong preview: true while m_index rises, false while it falls.
        /// </summary>
        private bool m_countUp = true;

        //Screen Capture
        private Rectangle m_SelectedRectangle;
        private Point m_anchor;
        private Point m_originalLocation;
        private Size m_originalFormSize;
        private Color m_originalBackColor;
        private FormBorderStyle m_originalFormStyle;

        private RectLiveDetails m_RectLiveDetails;
        private int m_mouseX;
        private int m_mouseY;

        private MoveWindow m_MoveWindow;

        private Point m_prevPoint;
        private Dictionary<string, Rectangle> m_ScreenBounds = new Dictionary<string, Rectangle>();
        private float m_MBLastValue;

        private string m_uniqueID;

        public Form1()
        {
            InitializeComponent();
            m_webServiceClient = new OurServicesSoapClient();
            this.Text = Application.ProductName + " ...by " + Application.CompanyName;

            colorDialog1.Color = m_defaultColor;
            fontDialog1.Font = m_defaultFont;

            // FrameData keeps a delay and an image size that are shared by all frames.
            FrameData.FrameDelay = m_frameDelay;

            // Double buffering keeps the preview and editing panels from flickering when they
            // repaint on every edit or timer tick.
            SetDoubleBuffered(panel_Test);
            SetDoubleBuffered(panel_image);

            // Screen Capture

            InitializeScreenCaptureTab();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            //ScreenCapture
            textBox_TargetFolder.Text = Path.Combine(Path.GetTempPath(), Application.ProductName);
            // Any existing folder is deleted with its contents and then recreated empty, so files
            // from earlier runs are gone.
            m_diScreenCaptureOutputFolder = new DirectoryInfo(textBox_TargetFolder.Text);
            if (m_diScreenCaptureOutputFolder.Exists)
            {
                m_diScreenCaptureOutputFolder.Delete(true);
            }
            m_diScreenCaptureOutputFolder.Create();
            SelectTab(0);


        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // When the product is not enabled, the license box opens as soon as the form first
            // appears.
            if (!LicenseProvider.Instance.EnableProduct)
            {
                buttonLicense_Click(null, null);
            }
        }

        public static void SetDoubleBuffered(System.Windows.Forms.Control c)
        {
            //Enables double-buffering for this control
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(c, true, null);
        }

        private void button_AddImages_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(textBox_TargetFolder.Text))
            {
                openFileDialog1.InitialDirectory = textBox_TargetFolder.Text;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Layout is suspended so that all the added thumbnails cost a single layout pass,
                // at ResumeLayout.
                flowLayoutPanel1.SuspendLayout();

                foreach (string s in openFileDialog1.FileNames)
                {
                    try
                    {
                        // If the Bitmap below throws, this ImageData is never added. A file that
                        // cannot be opened as an image therefore leaves no entry.
                        ImageData id = new ImageData(s);
                        using (Bitmap bmp = new Bitmap(s))
                        {
                            // The first image that loads fixes the shared frame size. A later
                            // image of a different size is still added, but it carries an
                            // ErrorString.
                            if (FrameData.ImageSize == Size.Empty)
                            {
                                FrameData.ImageSize = bmp.Size;
                            }
                            else if (bmp.Size != FrameData.ImageSize)
                            {
                                id.ErrorString = string.Format("Size does not match {0}x{1}", FrameData.ImageSize.Width, FrameData.ImageSize.Height);
                            }
                        }
                        flowLayoutPanel1.Controls.Add(id);
                    }
                    catch
                    {
                        //not an image
                    }
                }

                flowLayoutPanel1.ResumeLayout();
            }

            // Runs whether or not the dialog was accepted. The frame list is rebuilt from scratch,
            // so text and locations entered earlier are replaced by fresh entries.
            PopulateFrameDataFromImages();
            ResetPanelAndTrackbar();
            UpdateFormWithCurrentFrameData();

        }

        /// <summary>
        /// Sizes both panels to the frame size and gives them the same position. Centring is
        /// measured against the parent of panel_image on the Add Text tab, and of panel_Test on any
        /// other tab.
        /// </summary>
        private void CenterPanels()
        {
            panel_Test.Width = panel_image.Width = FrameData.ImageSize.Width;
            panel_Test.Height = panel_image.Height = FrameData.ImageSize.Height;

            Control c;
            if (tabControl_Main.SelectedTab == tabPage_AddText)
            {
                c = panel_image;
            }
            else
            {
                c = panel_Test;
            }

            if (FrameData.ImageSize.Width < c.Parent.Width)
            {
                // For example, a 400-pixel-wide image in a 600-pixel-wide parent gets Left = (600
                // - 400) / 2 = 100. An image as wide as its parent, or wider, is pinned at 0.
                panel_Test.Left = panel_image.Left = (c.Parent.Width - c.Width) / 2;
            }
            else
            {
                panel_Test.Left = panel_image.Left = 0;
            }

            if (FrameData.ImageSize.Height < c.Parent.Height)
            {
                panel_Test.Top = panel_image.Top = (c.Parent.Height - c.Height) / 2;
            }
            else
            {
                panel_Test.Top = panel_image.Top = 0;
            }

        }

        private void ResetPanelAndTrackbar()
        {
            FlowLayoutPanel fp;
            if (m_appMode == AppMode.FromImages)
            {
                fp = flowLayoutPanel1;
            }
            else
            {
                fp = flowLayoutPanel2;
            }
            // With an empty panel nothing is reset, and the trackbar keeps its old range.
            if (fp.Controls.Count == 0)
            {
                return;
            }

            try
            {
                // Reopens the first image so that FrameData.ImageSize is set if it is still empty.
                // Any failure is ignored, and centring goes on with whatever size is stored.
                ImageData id = fp.Controls[0] as ImageData;
                string s = id.FilePath;

                ImageData id2 = new ImageData(s);
                using (Bitmap bmp = new Bitmap(s))
                {
                    if (FrameData.ImageSize == Size.Empty)
                    {
                        FrameData.ImageSize = bmp.Size;
                    }
                    else if (bmp.Size != FrameData.ImageSize)
                    {
                        id2.ErrorString = string.Format("Size does not match {0}x{1}", FrameData.ImageSize.Width, FrameData.ImageSize.Height);
                    }
                }
            }
            catch
            {
                //not an image
            }

            CenterPanels();
            // The trackbar is 1-based. With five images, positions 1 to 5 map to m_frameData
            // indexes 0 to 4.
            trackBar1.Value = 1;
            trackBar1.Maximum = (m_appMode == AppMode.FromImages ? flowLayoutPanel1.Controls.Count : flowLayoutPanel2.Controls.Count);
        }

        private void panel_Preview_SizeChanged(object sender, EventArgs e)
        {
            //change the midpoint when tiny preview rectangle is resized
            CenterPanels();
        }

        private void panel_Preview_Click(object sender, EventArgs e)
        {
            // The counter only grows, and its remainder by 4 picks the color. The first click
            // gives 1, which is Gray.
            m_panelPreviewColorIndex = m_panelPreviewColorIndex + 1;
            switch (m_panelPreviewColorIndex % 4)
            {
                case 0:
                    panel_Preview.BackColor = Color.Black;
                    break;
                case 1:
                    panel_Preview.BackColor = Color.Gray;
                    break;
                case 2:
                    panel_Preview.BackColor = Color.White;
                    break;
                case 3:
                    panel_Preview.BackColor = Color.CornflowerBlue;
                    break;
                default:
                    break;
            }
        }

        private void PopulateFrameDataFromImages()
        {
            FlowLayoutPanel fp;
            if (m_appMode == AppMode.FromImages)
            {
                fp = flowLayoutPanel1;
            }
            else
            {
                fp = flowLayoutPanel2;
            }
            // Each new frame gets the file path from its ImageData and the font and color now in
            // the dialogs. Its text and location stay at the FrameData defaults.
            m_frameData.Clear();
            for (int i = 0; i < fp.Controls.Count; i++)
            {
                FrameData fd = new FrameData();
                fd.FilePath = (fp.Controls[i] as ImageData).FilePath;
                fd.Font = fontDialog1.Font;
                fd.Color = colorDialog1.Color;
                m_frameData.Add(fd);
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            UpdateFormWithCurrentFrameData();
        }

        /// <summary>
        /// Loads the selected frame into the editors. The dialogs are loaded too, because
        /// UpdateFrameDataFromForm reads the font and color back from them.
        /// </summary>
        private void UpdateFormWithCurrentFrameData()
        {
            if (m_frameData.Count == 0)
            {
                return;
            }
            if ((trackBar1.Value - 1) > m_frameData.Count)
            {
                trackBar1.Value = 1;
            }
            FrameData fd = m_frameData[trackBar1.Value - 1];
            label_imageName.Text = Path.GetFileName(fd.FilePath);

            colorDialog1.Color = fd.Color;
            fontDialog1.Font = fd.Font;


            // Each handler is detached while its box is filled. Otherwise, loading a frame would
            // write the values back through UpdateCurrentFrameDataFromFormAndUpdateDisplay and
            // overwrite every frame after this one.
            textBox_Text.TextChanged -= textBox_Text_TextChanged;
            textBox_Text.Text = fd.Text;
            textBox_Text.TextChanged += textBox_Text_TextChanged;

            textBox_X.TextChanged -= textBox_X_TextChanged;
            textBox_X.Text = fd.TextLocation.X.ToString();
            textBox_X.TextChanged += textBox_X_TextChanged;

            textBox_Y.TextChanged -= textBox_Y_TextChanged;
            textBox_Y.Text = fd.TextLocation.Y.ToString();
            textBox_Y.TextChanged += textBox_Y_TextChanged;

            panel_image.SetFromFrameData(fd);
        }

        private void UpdateFrameDataFromForm(FrameData fd)
        {
            // Copies the editor state into fd. The font and color come from the dialogs, not from
            // the frame.
            fd.Text = textBox_Text.Text;
            // The frame keeps its text location while either coordinate box is empty or not a number.
            int x, y;
            if (Int32.TryParse(textBox_X.Text, out x) && Int32.TryParse(textBox_Y.Text, out y))
            {
                fd.TextLocation = new Point(x, y);
            }
            fd.Color = colorDialog1.Color;
            fd.Font = fontDialog1.Font;
        }

        private void UpdateCurrentFrameDataFromFormAndUpdateDisplay()
        {
            if (m_frameData.Count == 0)
            {
                return;
            }
            // The current frame is written and redrawn, and then the same values spread to every
            // frame after it. With five frames and the trackbar at 3, indexes 2, 3 and 4 change,
            // while 0 and 1 keep their own values.
            UpdateFrameDataFromForm(m_frameData[trackBar1.Value - 1]);

            panel_image.SetFromFrameData(m_frameData[trackBar1.Value - 1]);
            button_ApplyAllThatFollow_Click(null, null);
        }

        private void button_ApplyAllThatFollow_Click(object sender, EventArgs e)
        {
            // Does nothing with fewer than two frames. The loop starts at the current frame, so
            // that frame is included.
            if (m_frameData.Count < 2)
            {
                return;
            }
            for (int i = trackBar1.Value - 1; i < m_frameData.Count; i++)
            {
                FrameData fd = m_frameData[i];
                UpdateFrameDataFromForm(fd);
            }
        }

        private void button_Font_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                UpdateCurrentFrameDataFromFormAndUpdateDisplay();
            }
            // Focus returns to the text box whether the dialog was accepted or cancelled, so
            // typing can go on.
            if (!textBox_Text.Focused)
            {
                textBox_Text.Focus();
            }
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                UpdateCurrentFrameDataFromFormAndUpdateDisplay();
            }
            if (!textBox_Text.Focused)
            {
                textBox_Text.Focus();
            }
        }

        private void panel_Color_Click(object sender, EventArgs e)
        {
            // The clicked swatch's BackColor becomes the chosen color without the dialog being
            // opened.
            colorDialog1.Color = (sender as Panel).BackColor;
            UpdateCurrentFrameDataFromFormAndUpdateDisplay();

            if (!textBox_Text.Focused)
            {
                textBox_Text.Focus();
            }
        }

        private void myButton_fontSize_Click(object sender, EventArgs e)
        {
            // Buttons whose name contains "big" grow the font by one point, and all others shrink
            // it by one. A size that would reach zero or go below it leaves the font as it is.
            float i = ((sender as Control).Name.ToLower().Contains("big") ? 1.0f : -1.0f);
            if (fontDialog1.Font.Size + i > 0)
            {
                fontDialog1.Font = new Font(fontDialog1.Font.FontFamily, fontDialog1.Font.Size + i, fontDialog1.Font.Style);
            }
            // Runs even when the size was not changed, so the current editor state is still
            // written back.
            UpdateCurrentFrameDataFromFormAndUpdateDisplay();
            if (!textBox_Text.Focused)
            {
                textBox_Text.Focus();
            }
        }

        private void textBox_Text_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentFrameDataFromFormAndUpdateDisplay();

            // Each keystroke rewrites the current frame and all frames after it.
            myButton_AddTextNext.Enabled = true;
        }

        private void textBox_X_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a number, such as "" or "-" while typing, is ignored. A valid X
            // alone still changes nothing unless Y also parses.
            if (!Int32.TryParse(textBox_X.Text, out _))
            {
                return;
            }
            UpdateCurrentFrameDataFromFormAndUpdateDisplay();
        }

        private void textBox_Y_TextChanged(object sender, EventArgs e)
        {
            if (!Int32.TryParse(textBox_Y.Text, out _))
            {
                return;
            }
            UpdateCurrentFrameDataFromFormAndUpdateDisplay();
        }

        private void panel_image_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_frameData.Count == 0)
            {
                return;
            }
            // Any button sets the location to the mouse position, but only the left button starts
            // a drag.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_mouseDown = true;
            }

            textBox_X.TextChanged -= textBox_X_TextChanged;
            // The labels hold the last position from MouseMove. If they were cleared on leave and
            // the mouse has not moved since, both boxes become empty and the frame keeps its old
            // location.
            textBox_X.Text = label_MouseX.Text;
            textBox_X.TextChanged += textBox_X_TextChanged;

            textBox_Y.TextChanged -= textBox_Y_TextChanged;
            textBox_Y.Text = label_MouseY.Text;
            textBox_Y.TextChanged += textBox_Y_TextChanged;

            UpdateCurrentFrameDataFromFormAndUpdateDisplay();
        }

        private void panel_image_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseDown = false;
        }

        private void panel_image_MouseMove(object sender, MouseEventArgs e)
        {
            // These are coordinates relative to panel_image, which the boxes then use as the text
            // location.
            label_MouseX.Text = e.X.ToString();
            label_MouseY.Text = e.Y.ToString();
            if (m_mouseDown)
            {
                textBox_X.TextChanged -= textBox_X_TextChanged;
                textBox_X.Text = label_MouseX.Text;
                textBox_X.TextChanged += textBox_X_TextChanged;

                textBox_Y.TextChanged -= textBox_Y_TextChanged;
                textBox_Y.Text = label_MouseY.Text;
                textBox_Y.TextChanged += textBox_Y_TextChanged;

                UpdateCurrentFrameDataFromFormAndUpdateDisplay();
            }
        }

        private void panel_image_MouseLeave(object sender, EventArgs e)
        {
            label_MouseX.Text = label_MouseY.Text = string.Empty;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_OutputPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Every occurrence of each invalid character is removed, not just the first.
        /// </summary>
        public static string RemoveInvalidPathChars(string fileName)
        {
            foreach (Char c in Path.GetInvalidPathChars())
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
            return fileName;
        }

        /// <summary>
        /// For example, "my:clip" becomes "myclip", because ':' is not allowed in a Windows file
        /// name.
        /// </summary>
        public static string RemoveInvalidFileNameChars(string fileName)
        {
            foreach (Char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c.ToString(), "");
            }
            return fileName;
        }

        private void button_Generate_Click(object sender, EventArgs e)
        {
            // The license is checked before anything is written to disk.
            if (!LicenseProvider.Instance.EnableProduct)
            {
                MessageBox.Show("Trial period has expired.\nPlease buy a license for this product.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                buttonLicense_Click(null, null);
                return;
            }

            textBox_OutputPath.Text = RemoveInvalidPathChars(textBox_OutputPath.Text);
            textBox_OutputName.Text = RemoveInvalidFileNameChars(textBox_OutputName.Text);

            if (!Directory.Exists(textBox_OutputPath.Text))
            {
                Directory.CreateDirectory(textBox_OutputPath.Text);
            }

            // Stops the preview timer before the frames are rendered.
            button_pause_Click(null, null);
            m_tempFolder = Path.Combine(textBox_TargetFolder.Text, "~temp");
            DirectoryInfo di = new DirectoryInfo(m_tempFolder);
            if (di.Exists)
            {
                di.Delete(true);
            }
            di.Create();

            int append = -1;
            // append starts at -1, so the first candidate has no number. If "Clip.GIF" is typed
            // and Clip.gif exists, the next try is Clip0.gif, then Clip1.gif, and so on.
            do
            {
                string sAppend = (append < 0 ? "" : append.ToString());
                // The number goes before ".gif", which is added once, whether or not the user typed
                // it. The check ignores case.
                m_outputFileName = Path.Combine(textBox_OutputPath.Text, (textBox_OutputName.Text.ToLower().EndsWith(".gif") ? textBox_OutputName.Text.Remove(textBox_OutputName.Text.Length - 4) : textBox_OutputName.Text) + sAppend + ".gif");
                append++;
            } while (File.Exists(m_outputFileName));


            //save as png so when we load into gif we do not lose quality

            List<string> pngFiles = new List<string>();
            // The PNGs are drawn here on the UI thread, before the worker starts, in frame order.
            for (int i = 0; i < m_frameData.Count; i++)
            {
                pngFiles.Add(CreatePngFromFrameData(m_frameData[i], i));
            }

            m_progressWindow = new ProgressWindow("GIF Creation In Progress");
            m_isPingPong = checkBox_Reverse.Checked;
            backgroundWorker1.RunWorkerAsync(pngFiles.ToArray());
            // ShowDialog blocks this handler until the progress window closes, so the check below
            // runs after that.
            m_progressWindow.ShowDialog(this);

            if (File.Exists(m_outputFileName))
            {
                ExploreFile(m_outputFileName);
                SelectTab(11);
                Settings.Default.GIFsCreated = Settings.Default.GIFsCreated + 1;
            }
        }

        public void ExploreFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // Explorer's "/select," switch opens the containing folder with the file
                    // highlighted. Any failure is ignored.
                    Process.Start("explorer.exe", string.Format("/select,\"{0}\"", filePath));
                }
            }
            catch
            {
                //nothing
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] pngFiles = e.Argument as string[];
            // In ping-pong mode the middle frames are added again in reverse, without the two end
            // frames. Five frames give 0,1,2,3,4,3,2,1, so total is 5 + 3 = 8. With two or fewer
            // frames there is no reverse run.
            int total = pngFiles.Length + (m_isPingPong && pngFiles.Length > 2 ? pngFiles.Length - 2 : 0);
            int current = 0;

            AnimatedGifEncoder encoder = new AnimatedGifEncoder();
            encoder.SetQuality(7);
            encoder.Start();
            encoder.SetDelay((int)(m_frameDelay * 1000));
            encoder.SetRepeat(0);

            for (int i = 0, j = pngFiles.Length; i < j; i++)
            {
                using (Bitmap bmp = new Bitmap(pngFiles[i]))
                {
                    encoder.AddFrame(bmp);
                    // ++current runs before the division, so progress goes from 100/total up to
                    // exactly 100. total is never zero here unless pngFiles is empty, and then this
                    // loop does not run.
                    backgroundWorker1.ReportProgress(100 * ++current / total);
                }
            }


            if (m_isPingPong && pngFiles.Length > 2)
            {
                // Runs from the second-to-last frame down to index 1. The first frame is left out
                // because the GIF starts again from it.
                for (int i = pngFiles.Length - 2; i > 0; i--)
                {
                    using (Bitmap bmp = new Bitmap(pngFiles[i]))
                    {
                        encoder.AddFrame(bmp);
                        backgroundWorker1.ReportProgress(100 * ++current / total);
                    }
                }
            }
            encoder.Finish();

            MemoryStream ms = encoder.Output();

            try
            {
                // Generate chose this name to be unused, so OpenOrCreate makes a new file here.
                using (FileStream fs = new FileStream(m_outputFileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None))
                {
                    fs.Write(ms.ToArray(), 0, (int)ms.Length);
                }
            }
            catch (Exception ex)
            {
                // The message box is shown on the UI thread, which owns this form.
                Invoke((MethodInvoker)delegate
                {
                    using (MyMessageBox messageBox = new MyMessageBox(this, "Error", "Unable to save file. Reason:" + Environment.NewLine + ex.Message, MyMessageBox.ButtonConfiguration.Ok, null))
                    {
                        messageBox.ShowDialog(this);
                    }
                });
            }
            Thread.Sleep(500);
        }

        /// <summary>
        /// Returns the PNG path for frame index, for example "3.png" in the temp folder. The source
        /// image file is not changed.
        /// </summary>
        private string CreatePngFromFrameData(FrameData fd, int index)
        {
            // Text is drawn on a 32-bit copy, as GDI+ cannot draw on an indexed (GIF or 8-bit PNG) picture.
            using (Bitmap source = new Bitmap(fd.FilePath))
            using (Bitmap bmp = new Bitmap(source))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (SolidBrush brush = new SolidBrush(fd.Color))
                {
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.DrawString(fd.Text, fd.Font, brush, fd.TextLocation);
                }
                string outputPath = Path.Combine(m_tempFolder, index.ToString() + ".png");
                bmp.Save(outputPath, ImageFormat.Png);
                return outputPath;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Without reverse, or with fewer than two frames, m_index just grows, and its
            // remainder by the frame count picks the frame.
            if (!checkBox_Reverse.Checked || m_frameData.Count < 2)
            {
                FrameData fd = m_frameData[m_index % m_frameData.Count];
                panel_Test.SetFromFrameData(fd);
                m_index++;
            }
            else
            {
                // With four frames the order shown is 0,1,2,3,2,1,0,1,…. After frame 3, m_index
                // reaches 4 and is turned back to 2. After frame 0, it reaches -1 and is set to 1.
                FrameData fd = m_frameData[m_index % m_frameData.Count];
                panel_Test.SetFromFrameData(fd);
                if (m_countUp)
                {
                    m_index++;
                    if (m_index == m_frameData.Count)
                    {
                        m_countUp = false;
                        m_index = m_index - 2;
                    }
                }
                else
                {
                    m_index--;
                    if (m_index == -1)
                    {
                        m_countUp = true;
                        m_index = 1;
                    }
                }
            }

        }

        private void button_play_Click(object sender, EventArgs e)
        {
            if (m_frameData.Count == 0)
            {
                return;
            }

            myButton_previewNext.Enabled = true;
            myButton_Play.Enabled = false;
            myButton_Pause.Enabled = true;

            // Playback always starts again from the first frame. A 0.3 s delay gives a 300 ms
            // interval.
            m_index = 0;
            timer1.Interval = (int)(m_frameDelay * 1000);
            timer1.Start();

        }

        private void button_pause_Click(object sender, EventArgs e)
        {
            // With no frames, the buttons are not changed.
            if (m_frameData.Count == 0)
            {
                return;
            }
            timer1.Stop();
            myButton_Play.Enabled = true;
            myButton_Pause.Enabled = false;
        }

        private void buttonLicense_Click(object sender, EventArgs e)
        {
            // The box is modal and is disposed when it closes.
            using (AboutBox ab = new AboutBox())
            {
                ab.ShowDialog();
            }
        }

        private void InitializeScreenCaptureTab()
        {
            trackBar_seconds.Value = Settings.Default.trackBar_seconds_value;
            // The trackbar counts tenths of a second, so a value of 5 gives 0.5 s.
            m_frameDelay = trackBar_seconds.Value / 10f;
            textBox_Seconds.Text = m_frameDelay.ToString();

            trackBar_MB.Value = Settings.Default.trackBar_MB_value;
            textBox_MB.Text = trackBar_MB.Value.ToString();

            textBox_OutputPath.Text = Settings.Default.textBox_TargetFolder_value;
            // An empty saved output folder falls back to MyGIFs under the user's Pictures folder.
            if (string.IsNullOrWhiteSpace(textBox_OutputPath.Text))
            {
                textBox_OutputPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), "MyGIFs");
            }
            comboBox_FileType.SelectedIndex = Settings.Default.comboBox_FileType_index;

            rectDetails1.Rectangle = new Rectangle(Settings.Default.RectXY, Settings.Default.RectSize);
        }

        private void button_SelectArea_Click(object sender, EventArgs e)
        {
            // The form's color, size, place and border style are recorded before SelectScreenArea
            // runs.
            m_originalBackColor = this.BackColor;
            m_originalFormSize = this.Size;
            m_originalLocation = this.Location;
            m_originalFormStyle = this.FormBorderStyle;

            SelectScreenArea();
            panel2.Tag = null;

        }
    }
}
