/*
 * Turns a sequence of bitmaps into an animated GIF held in memory. Start must come first: it
 * creates the stream and writes the signature. The first AddFrame then writes the logical screen,
 * taking its size from that frame, and the loop block, so SetRepeat only counts before it. Each
 * AddFrame reads the pixels, builds a palette of up to 256 averaged colours, maps every pixel to
 * its nearest entry and writes the frame with the current delay and LZW data. Finish writes the
 * trailer, and Output hands back the stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace GifCreator
{
    /// <summary>
    /// Writes an animated GIF89a file: each frame gets its own 256-colour table, a Graphic
    /// Control Extension with the delay and LZW-compressed pixels.
    /// </summary>
    public class AnimatedGifEncoder
    {
        private MemoryStream m_output;
        private bool m_firstFrame;
        private Size m_size;
        // Every m_quality-th pixel is sampled to build the colour table.
        private int m_quality = 10;
        // Hundredths of a second.
        private int m_delay;
        // -1 writes no loop block; 0 loops forever.
        private int m_repeat = -1;

        public void SetQuality(int quality)
        {
            // Kept at 1 or more so the sampling loop in BuildPalette always advances; 1 samples
            // every pixel.
            m_quality = Math.Max(1, quality);
        }

        public void SetDelay(int ms)
        {
            // Turns milliseconds into the GIF's hundredths of a second, rounded: 250 ms gives 25
            // and 104 ms gives 10.
            m_delay = (int)Math.Round(ms / 10f);
        }

        public void SetRepeat(int repeat)
        {
            m_repeat = repeat;
        }

        public bool Start()
        {
            m_output = new MemoryStream();
            m_firstFrame = true;
            WriteBytes(0x47, 0x49, 0x46, 0x38, 0x39, 0x61); // "GIF89a"
            return true;
        }

        public bool AddFrame(Bitmap image)
        {
            if (m_firstFrame)
            {
                // Logical screen descriptor without a global colour table.
                m_size = image.Size;
                // Little-endian width and height; every later frame is written with this size.
                WriteShort(m_size.Width);
                WriteShort(m_size.Height);
                // Packed fields 0 (no global table), background index 0 and aspect ratio 0.
                WriteBytes(0, 0, 0);
                if (m_repeat >= 0)
                {
                    // Application extension: block size 11, the identifier, then a 3-byte
                    // sub-block with id 1 and the loop count, and a zero terminator.
                    WriteBytes(0x21, 0xFF, 11);
                    WriteBytes(0x4E, 0x45, 0x54, 0x53, 0x43, 0x41, 0x50, 0x45, 0x32, 0x2E, 0x30); // "NETSCAPE2.0"
                    WriteBytes(3, 1);
                    WriteShort(m_repeat);
                    WriteBytes(0);
                }
                m_firstFrame = false;
            }

            int[] pixels = GetPixels(image);
            int[] palette = BuildPalette(pixels);
            byte[] indices = MapPixels(pixels, palette);

            // Graphic Control Extension: no disposal, the delay, no transparency.
            WriteBytes(0x21, 0xF9, 4, 0);
            // The delay is read on every frame, so a SetDelay call between AddFrame calls changes
            // only the frames that follow.
            WriteShort(m_delay);
            WriteBytes(0, 0);

            // Image descriptor with a local colour table of 256 entries.
            WriteBytes(0x2C);
            WriteShort(0);
            WriteShort(0);
            WriteShort(m_size.Width);
            WriteShort(m_size.Height);
            // 0x87 sets the local table flag with size field 7, meaning 2^(7+1) = 256 entries.
            WriteBytes(0x87);
            for (int i = 0; i < 256; i++)
            {
                // A palette with fewer than 256 colours is padded with black so the table length
                // matches the flag.
                int c = i < palette.Length ? palette[i] : 0;
                WriteBytes((byte)(c >> 16), (byte)(c >> 8), (byte)c);
            }
            WriteLzw(indices);
            return true;
        }

        public bool Finish()
        {
            WriteBytes(0x3B);
            return true;
        }

        public MemoryStream Output()
        {
            return m_output;
        }

        private int[] GetPixels(Bitmap image)
        {
            // The frame is drawn onto a canvas of the first frame's size, so a larger image is
            // cropped to it.
            using (Bitmap frame = new Bitmap(m_size.Width, m_size.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(frame))
                {
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                BitmapData data = frame.LockBits(new Rectangle(Point.Empty, m_size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] pixels = new int[m_size.Width * m_size.Height];
                for (int y = 0; y < m_size.Height; y++)
                {
                    // Copied row by row because Stride can include padding past Width pixels; each
                    // int holds 0xAARRGGBB.
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * m_size.Width, m_size.Width);
                }
                frame.UnlockBits(data);
                return pixels;
            }
        }

        private static int Key(int rgb)
        {
            // Keeps the top 5 bits of red, green and blue as a 15-bit cell number and drops alpha:
            // 0xFF8040 gives 31<<10 | 16<<5 | 8 = 32264.
            return ((rgb >> 9) & 0x7C00) | ((rgb >> 6) & 0x3E0) | ((rgb >> 3) & 0x1F);
        }

        /// <summary>
        /// Sampled pixels are counted in 15-bit colour cells; the 256 fullest cells, each as
        /// the average of its pixels, make the table.
        /// </summary>
        private int[] BuildPalette(int[] pixels)
        {
            var cells = new Dictionary<int, long[]>();
            // With m_quality 10 and 100 pixels, only indices 0, 10, ..., 90 are counted.
            for (int i = 0; i < pixels.Length; i += m_quality)
            {
                int p = pixels[i];
                if (!cells.TryGetValue(Key(p), out long[] sum))
                {
                    cells[Key(p)] = sum = new long[4];
                }
                sum[0] += (p >> 16) & 0xFF;
                sum[1] += (p >> 8) & 0xFF;
                sum[2] += p & 0xFF;
                sum[3]++;
            }
            // Each cell array holds the red, green and blue sums and a count; the fullest cells
            // come first, and each becomes its integer average colour.
            return cells.Values.OrderByDescending(s => s[3]).Take(256)
                .Select(s => (int)(s[0] / s[3]) << 16 | (int)(s[1] / s[3]) << 8 | (int)(s[2] / s[3])).ToArray();
        }

        private static byte[] MapPixels(int[] pixels, int[] palette)
        {
            // One slot per 15-bit cell, with -1 meaning not yet searched, so the nearest-colour
            // search runs once per cell and every pixel in that cell gets the same index.
            int[] cache = Enumerable.Repeat(-1, 1 << 15).ToArray();
            byte[] indices = new byte[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                int p = pixels[i];
                int key = Key(p);
                if (cache[key] < 0)
                {
                    int best = 0, bestDistance = int.MaxValue;
                    for (int j = 0; j < palette.Length; j++)
                    {
                        int dr = ((p >> 16) & 0xFF) - ((palette[j] >> 16) & 0xFF);
                        int dg = ((p >> 8) & 0xFF) - ((palette[j] >> 8) & 0xFF);
                        int db = (p & 0xFF) - (palette[j] & 0xFF);
                        // Squared distance in RGB; on a tie the earlier entry wins, because the
                        // comparison is strict.
                        int distance = dr * dr + dg * dg + db * db;
                        if (distance < bestDistance)
                        {
                            best = j;
                            bestDistance = distance;
                        }
                    }
                    cache[key] = best;
                }
                indices[i] = (byte)cache[key];
            }
            return indices;
        }

        /// <summary>
        /// Variable-length LZW as GIF wants it: 8-bit minimum code size, codes from 9 to 12 bits,
        /// a clear code when the table is full, packed into sub-blocks of up to 255 bytes.
        /// </summary>
        private void WriteLzw(byte[] indices)
        {
            const int clearCode = 256, endCode = 257;
            var table = new Dictionary<int, int>();
            var bytes = new List<byte>();
            int codeSize = 9, next = 258, bitBuffer = 0, bitCount = 0;
            Action<int> emit = code =>
            {
                // Codes are packed least significant bit first: clear code 256 at 9 bits yields
                // byte 0x00 and leaves 1 bit set in the buffer.
                bitBuffer |= code << bitCount;
                for (bitCount += codeSize; bitCount >= 8; bitCount -= 8)
                {
                    bytes.Add((byte)bitBuffer);
                    bitBuffer >>= 8;
                }
            };

            emit(clearCode);
            int prefix = indices[0];
            for (int i = 1; i < indices.Length; i++)
            {
                // A prefix code below 4096, shifted left by 8 and combined with the next byte,
                // gives a unique key for each string-plus-byte pair.
                int key = (prefix << 8) | indices[i];
                if (table.TryGetValue(key, out int code))
                {
                    prefix = code;
                    continue;
                }
                emit(prefix);
                if (next < 4096)
                {
                    table[key] = next++;
                    // Width grows once next passes 1 << codeSize: storing code 512 makes next 513,
                    // which is above 512, so later codes take 10 bits; 12 is the cap.
                    if (next > (1 << codeSize) && codeSize < 12)
                    {
                        codeSize++;
                    }
                }
                else
                {
                    // With 4096 codes in use no more can be stored, so a clear code is sent and
                    // the table, next code and width return to their starting values.
                    emit(clearCode);
                    table.Clear();
                    next = 258;
                    codeSize = 9;
                }
                prefix = indices[i];
            }
            // The last pending string is flushed, then the end code, then any leftover bits as a
            // final byte.
            emit(prefix);
            emit(endCode);
            if (bitCount > 0)
            {
                bytes.Add((byte)bitBuffer);
            }

            // Minimum code size 8 for 8-bit indices; 600 data bytes would then go out as
            // sub-blocks of 255, 255 and 90 bytes, followed by a zero terminator.
            WriteBytes(8);
            byte[] data = bytes.ToArray();
            for (int i = 0; i < data.Length; i += 255)
            {
                int n = Math.Min(255, data.Length - i);
                m_output.WriteByte((byte)n);
                m_output.Write(data, i, n);
            }
            WriteBytes(0);
        }

        private void WriteShort(int value)
        {
            // Little-endian: 300 is written as 0x2C, 0x01.
            WriteBytes((byte)value, (byte)(value >> 8));
        }

        private void WriteBytes(params byte[] bytes)
        {
            m_output.Write(bytes, 0, bytes.Length);
        }
    }
}
