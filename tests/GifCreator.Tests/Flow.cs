using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GifCreator.Tests
{
    /// <summary>
    /// The steps of the wizard that several tests go through, and a reader for GIF files.
    /// </summary>
    static class Flow
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "GifCreatorTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void Picture(string path, Size size, Color color)
        {
            using (var bmp = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(color);
                }
                bmp.Save(path, path.EndsWith(".gif") ? ImageFormat.Gif : ImageFormat.Png);
            }
        }

        /// <summary>
        /// Three 120x90 pictures of different colours in a new folder, the last a GIF, so with a palette.
        /// </summary>
        public static string Pictures()
        {
            string dir = NewFolder();
            Picture(Path.Combine(dir, "f1.png"), new Size(120, 90), Color.Blue);
            Picture(Path.Combine(dir, "f2.png"), new Size(120, 90), Color.Green);
            Picture(Path.Combine(dir, "f3.gif"), new Size(120, 90), Color.Navy);
            return dir;
        }

        /// <summary>
        /// Add Images through the program's file dialog, typing the names as a user would.
        /// </summary>
        public static void AddImages(Form1 form, string dir, params string[] names)
        {
            Ui.Get<TextBox>(form, "textBox_TargetFolder").Text = dir;
            Ui.OnDialog<Form>(dialog =>
            {
                Ui.Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", names.Select(n => "\"" + n + "\""));
                Ui.Find<Button>(dialog, b => b.Text == "Open").PerformClick();
            }, f => f.Text == "Open");
            Ui.Click(form, "button_AddImages");
        }

        /// <summary>
        /// From the welcome page to the add-text page with the three pictures.
        /// </summary>
        public static void ToAddText(Form1 form)
        {
            Ui.Get<RadioButton>(form, "radioButton_FromImages").Checked = true;
            Ui.Click(form, "myButton_WelcomeNext");
            AddImages(form, Pictures(), "f1.png", "f2.png", "f3.gif");
            Ui.Click(form, "myButton_SelectImagesNext");
            // The user clicks into the text box first.
            Ui.Get<TextBox>(form, "textBox_Text").Focus();
            Ui.Pump(50);
        }

        /// <summary>
        /// From the welcome page to the create page with the three pictures and no text.
        /// </summary>
        public static void ToCreate(Form1 form)
        {
            ToAddText(form);
            Ui.Click(form, "myButton_AddTextSkip");
            Ui.Click(form, "myButton_Play");
            Ui.Click(form, "myButton_previewNext");
        }

        /// <summary>
        /// Writes the GIF on the create page and returns the page the wizard is on then.
        /// </summary>
        public static int Generate(Form1 form, string folder, string name)
        {
            Ui.Get<TextBox>(form, "textBox_OutputPath").Text = folder;
            Ui.Get<TextBox>(form, "textBox_OutputName").Text = name;
            Ui.Click(form, "button_Generate");
            return Ui.Get<TabControl>(form, "tabControl_Main").SelectedIndex;
        }

        public class Gif
        {
            public int Width, Height, Frames, Loop = -1;
            public List<int> Delays = new List<int>();
        }

        /// <summary>
        /// Walks a GIF89a file's blocks.
        /// </summary>
        public static Gif Read(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            Assert.Equal("GIF89a", Encoding.ASCII.GetString(b, 0, 6));
            var gif = new Gif { Width = b[6] | b[7] << 8, Height = b[8] | b[9] << 8 };
            int pos = 13 + ((b[10] & 0x80) != 0 ? 3 << ((b[10] & 7) + 1) : 0);
            while (b[pos] != 0x3B)
            {
                if (b[pos] == 0x21)
                {
                    if (b[pos + 1] == 0xF9)
                    {
                        gif.Delays.Add(b[pos + 4] | b[pos + 5] << 8);
                    }
                    if (b[pos + 1] == 0xFF && Encoding.ASCII.GetString(b, pos + 3, 11) == "NETSCAPE2.0")
                    {
                        gif.Loop = b[pos + 16] | b[pos + 17] << 8;
                    }
                    pos += 2;
                }
                else
                {
                    Assert.Equal(0x2C, b[pos]);
                    gif.Frames++;
                    int packed = b[pos + 9];
                    pos += 11 + ((packed & 0x80) != 0 ? 3 << ((packed & 7) + 1) : 0);
                }
                while (b[pos] != 0)
                {
                    pos += b[pos] + 1;
                }
                pos++;
            }
            return gif;
        }
    }
}
