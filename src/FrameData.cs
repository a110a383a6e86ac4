using System.Drawing;

namespace GifCreator
{
    /// <summary>
    /// One frame of the GIF: its picture and the text drawn on it.
    /// </summary>
    public class FrameData
    {
        /// <summary>
        /// The frame size of the whole GIF, set by the first image; Empty until then.
        /// </summary>
        public static Size ImageSize = Size.Empty;

        public static float FrameDelay;

        public string FilePath;

        public string Text;

        public Font Font;

        public Color Color;

        public Point TextLocation;
    }
}
