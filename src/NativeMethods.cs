/*
 * Declares user32 interop for posting a window message whose id is registered by the name
 * "WM_SHOWME", plus the broadcast window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace GifCreator
{
    class NativeMethods
    {
        public static readonly int WM_SHOWME = RegisterWindowMessage("WM_SHOWME");
        public const int HWND_BROADCAST = 0xffff;
        [DllImport("user32")]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string message);
    }
}
