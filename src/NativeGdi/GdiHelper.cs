/*
 * Captures parts of the screen into managed bitmaps and reshapes them. The constructor reads the
 * primary screen's size and colour depth once. CaptureRegion uses them to choose the rectangle
 * and, through CreateBitmap, the pixel format, then copies screen pixels with
 * Graphics.CopyFromScreen. CropBitmap cuts out a sub-rectangle, and ResizeBitmap and
 * ResampleBitmap both go through Scale, differing only in interpolation. The class also declares
 * interop structs and gdi32, user32 and olepro32 entry points for device contexts, palettes,
 * blits, window handles and OLE pictures.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace NativeGdi
{
    public class GdiHelper
    {
        /// <summary>
        /// The constructor sets these from the primary screen. CaptureRegion's whole-screen case
        /// and OptionsForm's mapping of preview clicks to screen pixels read them later.
        /// </summary>
        public int ScreenWidth;
        public int ScreenHeight;
        /// <summary>
        /// Chooses the pixel format in CreateBitmap: exactly 24 gives 24bpp RGB, and every other
        /// depth, 16 or 32 for example, gives 32bpp ARGB.
        /// </summary>
        public int ColorDepth;

        /// <summary>
        /// Header of a logical palette, with a version, an entry count and the entries, passed by
        /// reference to CreatePalette.
        /// </summary>
        public class LogPalette
        {
            public short Version;
            public short EntryCount;
            public PaletteEntry[] Entries;
        }

        /// <summary>
        /// Passed by reference as the second argument of OleCreatePictureIndirect.
        /// </summary>
        private class PictureDescription
        {
            public int Width;
            public int Height;
            public int Kind;
            public byte[] Data;
        }

        /// <summary>
        /// Passed by reference as the first argument of OleCreatePictureIndirect.
        /// </summary>
        private struct PictureParams
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
            public int Flags;
        }

        /// <summary>
        /// The native palette entry's order: red, green, blue, flags.
        /// </summary>
        public struct PaletteEntry
        {
            public byte Red;
            public byte Green;
            public byte Blue;
            public byte Flags;
        }

        /// <summary>
        /// The four screen-coordinate edges that GetWindowRect fills in through its ref argument.
        /// </summary>
        private struct WindowRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Most of these declarations set SetLastError, so after a failing call
        /// Marshal.GetLastWin32Error returns the Win32 error code. Handles are carried as nint.
        /// </summary>
        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreateCompatibleDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint CreateCompatibleDC(nint _src);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreateCompatibleBitmap", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint CreateCompatibleBitmap(nint _src, int nWidth, int nHeight);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetDeviceCaps(nint hdc, int nIndex);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetSystemPaletteEntries", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSystemPaletteEntries(nint hdc, int iStartIndex, int nEntries, ref PaletteEntry pPalEntries);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "CreatePalette", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int CreatePalette(ref LogPalette pLogPal);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "SelectObject", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint SelectObject(nint hdc, nint hgdiobj);

        /// <summary>
        /// Copies a source rectangle into a destination rectangle of a different size, stretching
        /// or shrinking it, and combines pixels by the given RasterOperation. Without SetLastError,
        /// the Win32 error code is not kept for this call.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "StretchBlt")]
        public static extern bool StretchBlt(nint hdcDest, int nXOriginDest, int nYOriginDest, int nWidthDest, int nHeightDest, nint hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc, int nHeightSrc, RasterOperation dwRop);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "BitBlt", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int BitBlt(nint hDestDC, int x, int y, int nWidth, int nHeight, nint hSrcDC, int xSrc, int ySrc, RasterOperation dwRop);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "DeleteDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int DeleteDC(nint hdc);

        [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetForegroundWindow();

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "SelectPalette", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SelectPalette(nint hdc, int hPal, int bForceBackground);

        [DllImport("gdi32", CallingConvention = CallingConvention.StdCall, EntryPoint = "RealizePalette", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int RealizePalette(nint hdc);

        [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetWindowDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern nint GetWindowDC(nint hwnd);

        [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern nint GetDC(nint hwnd);

        [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "GetWindowRect", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetWindowRect(int hwnd, ref WindowRect lpRect);

        [DllImport("user32", CallingConvention = CallingConvention.StdCall, EntryPoint = "ReleaseDC", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int ReleaseDC(nint hwnd, nint hdc);

        /// <summary>
        /// Returns the handle of the desktop window, which covers the whole screen and can be
        /// passed to GetDC or GetWindowDC.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern nint GetDesktopWindow();

        /// <summary>
        /// Frees a GDI object such as a bitmap or a palette. It returns false when the handle is
        /// not a valid object or is still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(nint hObject);

        /// <summary>
        /// Declared on olepro32 to build an OLE picture object from the given description.
        /// </summary>
        [DllImport("olepro32.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "OleCreatePictureIndirect", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int OleCreatePictureIndirect(ref PictureParams PicDesc, ref PictureDescription RefIID, int fPictureOwnsHandle, ref Bitmap lpIPicture);

        /// <summary>
        /// The screen's size and colour depth are read when the helper is made.
        /// </summary>
        public GdiHelper()
        {
            // Only the primary monitor counts here. On a multi-monitor desktop the other screens
            // add nothing to the width and height.
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
            ScreenWidth = screen.Bounds.Width;
            ScreenHeight = screen.Bounds.Height;
            ColorDepth = screen.BitsPerPixel;
        }

        /// <summary>
        /// A bitmap of the screen's colour depth.
        /// </summary>
        public Bitmap CreateBitmap(int nWidth, int nHeight)
        {
            // With a 24-bit screen, CreateBitmap(640, 480) yields a 640x480 Format24bppRgb bitmap.
            // On a 32-bit screen it yields Format32bppArgb.
            return new Bitmap(nWidth, nHeight, ColorDepth == 24 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// AllScreen, the corner coordinates X1, Y1, X2, Y2 and the optional i and j make up the
        /// capture request: the whole screen, or the region from X1, Y1 to X2, Y2. The caller owns
        /// the returned Bitmap and must dispose it.
        /// </summary>
        public Bitmap CaptureRegion(bool AllScreen, int X1, int Y1, int X2, int Y2, int i = 0, int j = 0)
        {
            // FromLTRB treats X2 and Y2 as the exclusive right and bottom edges, so 100, 50, 740,
            // 530 gives a 640x480 region at 100, 50. With AllScreen the corner arguments are
            // ignored. A region with X2 <= X1 or Y2 <= Y1 has no positive size, and the Bitmap
            // constructor rejects it with ArgumentException.
            Rectangle region = AllScreen ? new Rectangle(0, 0, ScreenWidth, ScreenHeight) : Rectangle.FromLTRB(X1, Y1, X2, Y2);
            Bitmap bitmap = CreateBitmap(region.Width, region.Height);
            // Copies the screen pixels at the region's position into the bitmap's origin. The
            // Graphics object is disposed here, but the bitmap survives for the caller.
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.CopyFromScreen(region.Location, Point.Empty, region.Size);
            return bitmap;
        }

        public static Bitmap CropBitmap(Bitmap bitmap, int X, int Y, int Width, int Height)
        {
            // The clone keeps the source's pixel format. GDI+ reports a rectangle that reaches
            // outside the source bitmap as OutOfMemoryException, not as an argument error.
            return bitmap.Clone(new Rectangle(X, Y, Width, Height), bitmap.PixelFormat);
        }

        /// <summary>
        /// Static. The returned Bitmap is a separate object that the caller must dispose, as is the
        /// input. The picture is scaled smoothly.
        /// </summary>
        public static Bitmap ResizeBitmap(Bitmap OldBit, int Width, int Height)
        {
            return Scale(OldBit, Width, Height, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
        }

        /// <summary>
        /// Static. Width and height are given as lWidth and lHeight. The caller owns the result.
        /// Each pixel takes the nearest source pixel.
        /// </summary>
        public static Bitmap ResampleBitmap(Bitmap bmap, int lWidth, int lHeight)
        {
            return Scale(bmap, lWidth, lHeight, System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor);
        }

        private static Bitmap Scale(Bitmap source, int width, int height, System.Drawing.Drawing2D.InterpolationMode mode)
        {
            // The result takes the source's pixel format. Graphics.FromImage cannot draw onto
            // indexed formats, so such a source throws here.
            Bitmap scaled = new Bitmap(width, height, source.PixelFormat);
            using (Graphics graphics = Graphics.FromImage(scaled))
            {
                graphics.InterpolationMode = mode;
                // Half treats pixel centres as lying at half coordinates. This keeps
                // nearest-neighbour output from shifting by half a pixel and keeps the edge rows
                // and columns of bicubic output from fading.
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                // Stretches the whole source into exactly width by height with no aspect-ratio
                // correction, so 640x480 drawn into 320x320 is squashed vertically.
                graphics.DrawImage(source, new Rectangle(0, 0, width, height));
            }
            return scaled;
        }
    }
}
