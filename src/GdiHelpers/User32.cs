using System;
using System.Runtime.InteropServices;

namespace ZalroNo.GdiHelpers
{
    public static class User32
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
