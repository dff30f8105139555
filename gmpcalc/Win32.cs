using System;
using System.Runtime.InteropServices;

namespace gmpcalc
{
    /// <summary>
    /// The screen calls that makepanel uses to read the display's DPI.
    /// </summary>
    static class Win32
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
    }
}
