/*
 * Builds a managed GDI+ Region shaped as a rectangle with rounded corners: native GDI creates the
 * round-rect region, it is wrapped as a Region, and the native handle is then released.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ZalroNo.GdiHelpers
{
    public static class RoundRectangleRegion
    {
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
            int left,
            int top,
            int right,
            int bottom,
            int ellipseWidth,
            int ellipseHeight
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr handle);

        public static Region Create(Rectangle rect, Size ellipseSize)
        {
            // Right and Bottom are X+Width and Y+Height, so a rectangle at (10, 20) sized 100 by
            // 50 passes corners (10, 20) and (110, 70).
            IntPtr regionHandle = CreateRoundRectRgn(
                rect.X,
                rect.Y,
                rect.Right,
                rect.Bottom,
                ellipseSize.Width,
                ellipseSize.Height
            );
            // FromHrgn copies the native region, so the handle is deleted once the copy is made.
            Region region = Region.FromHrgn(regionHandle);
            DeleteObject(regionHandle);
            return region;
        }
    }
}
