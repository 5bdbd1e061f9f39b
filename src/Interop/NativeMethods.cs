using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System;
using System.Drawing;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using System.Timers;
namespace Interop
{
	/// <summary>
	/// Declarations of Win32 entry points; each signature must match the native ABI, since a wrong
	/// width or order corrupts the stack or the data passed.
	/// </summary>
	public static class NativeMethods
	{
		/// <summary>
		/// Field order and Unicode strings must match SHFILEOPSTRUCTW, because SHFileOperation
		/// below is bound as Unicode and reads this block in declaration order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class ShellFileOperation
		{
			public nint WindowHandle;
			public uint Operation;
			/// <summary>
			/// The shell expects a list ending in a double null, so a single path needs an extra
			/// trailing null character.
			/// </summary>
			public string SourcePath;
			public string TargetPath;
			/// <summary>
			/// Declared as ushort to match the native two-byte flags field; widening it would shift
			/// every later field.
			/// </summary>
			public ushort Flags;
			/// <summary>
			/// Nonzero after the call when the user cancelled part of the operation.
			/// </summary>
			public int AnyOperationsAborted;
			public nint NameMappings;
			public string ProgressTitle;
		}

		/// <summary>
		/// Holds only one RgbQuad, so it suits the 24 and 32 bit formats with no palette; a palette
		/// format needs more entries than this struct has.
		/// </summary>
		public struct BitmapInfo
		{
			public BitmapInfoHeader Header;

			public RgbQuad Colors;
		}

		public struct BitmapInfoHeader
		{
			/// <summary>
			/// Must hold the size of this header, 40 bytes, before GDI reads it.
			/// </summary>
			public int Size;

			public int Width;

			/// <summary>
			/// A positive height gives a bottom-up image and a negative one a top-down image.
			/// </summary>
			public int Height;

			public short Planes;

			public short BitCount;

			public int Compression;

			public int SizeImage;

			public int XPelsPerMeter;

			public int YPelsPerMeter;

			public int ClrUsed;

			public int ClrImportant;
		}

		public struct RgbQuad
		{
			public byte Blue;

			public byte Green;

			public byte Red;

			public byte Reserved;
		}

		public struct Rect
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		[DllImport("user32", EntryPoint = "SendMessage")]
		public static extern int SendMessage(nint hwnd, int wMsg, int wParam, int lParam);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsAvailable(string a)
		{
			return true;
		}

		/// <summary>
		/// Copies exactly count bytes, with no bounds check, so count must not exceed the length of
		/// either array.
		/// </summary>
		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memcpy")]
		public static extern nint memcpy(byte[] dest, byte[] src, nuint count);

		[DllImport("user32", EntryPoint = "GetForegroundWindow")]
		public static extern nint GetForegroundWindow();

		[DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "WritePrivateProfileStringA", SetLastError = true)]
		public static extern int WritePrivateProfileStringA(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);

		/// <summary>
		/// Returns nDefault when the key is missing or its value is not a number.
		/// </summary>
		[DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetPrivateProfileIntA", SetLastError = true)]
		public static extern int GetPrivateProfileIntA(string lpApplicationName, string lpKeyName, int nDefault, string lpFileName);

		/// <summary>
		/// The result is cut off at nSize characters, so the StringBuilder capacity must be at
		/// least nSize.
		/// </summary>
		[DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetPrivateProfileStringA", SetLastError = true)]
		public static extern int GetPrivateProfileStringA(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

		[DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "SHFileOperation", SetLastError = true)]
		public static extern int SHFileOperation([In][Out()] ShellFileOperation lpFileOp);

		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SetStretchBltMode", SetLastError = true)]
		public static extern int SetStretchBltMode(nint hdc, int iStretchMode);

		/// <summary>
		/// Bits is passed by ref to its first element, so the whole pixel buffer stays pinned only
		/// for the duration of the call.
		/// </summary>
		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SetDIBitsToDevice", SetLastError = true)]
		public static extern int SetDIBitsToDevice(nint hdc, int x, int y, int dx, int dy, int SrcX, int SrcY, int Scan, int NumScans, ref byte Bits, ref BitmapInfo BitsInfo, int wUsage);

		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "StretchBlt", SetLastError = true)]
		public static extern int StretchBlt(nint hdc, int x, int y, int nWidth, int nHeight, nint hSrcDC, int xSrc, int ySrc, int nSrcWidth, int nSrcHeight, RasterOperation dwRop);

		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetCurrentObject", SetLastError = true)]
		public static extern nint GetCurrentObject(nint hdc, int uObjectType);

		/// <summary>
		/// Called with a null lpBits, this only fills in lpBI, which lets the caller size the
		/// buffer before a second call.
		/// </summary>
		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetDIBits", SetLastError = true)]
		public static extern int GetDIBits(nint aHDC, nint hBitmap, int nStartScan, int nNumScans, ref byte lpBits, ref BitmapInfo lpBI, int wUsage);

		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "DeleteObject", SetLastError = true)]
		public static extern int DeleteObject(nint hObject);

		[DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SetWindowPos", SetLastError = true)]
		public static extern int SetWindowPos(int hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

		[DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetWindowRect", SetLastError = true)]
		public static extern int GetWindowRect(nint hwnd, ref Rect lpRect);

		[DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "GetClientRect", SetLastError = true)]
		public static extern int GetClientRect(nint hwnd, ref Rect lpRect);

		/// <summary>
		/// Region handles are declared as int here, so they are 32 bits wide even in a 64-bit
		/// process.
		/// </summary>
		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "CombineRgn", SetLastError = true)]
		public static extern int CombineRgn(int arg1, int arg2, int arg3, int arg4);

		[DllImport("gdi32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "CreateRectRgn", SetLastError = true)]
		public static extern int CreateRectRgn(int arg1, int arg2, int arg3, int arg4);

		[DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "ScreenToClient", SetLastError = true)]
		public static extern int ScreenToClient(nint hwnd, ref Point lpPoint);

		/// <summary>
		/// After a successful call the system owns the region, so the caller must not delete it.
		/// </summary>
		[DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, EntryPoint = "SetWindowRgn", SetLastError = true)]
		public static extern int SetWindowRgn(nint hwnd, int hrgn, bool bRedraw);

		[DllImport("user32", EntryPoint = "SetWindowLong")]
		public static extern int SetWindowLong(nint hwnd, int nIndex, int dwNewLong);

		[DllImport("user32", EntryPoint = "FindWindow")]
		public static extern int FindWindow(string lpClassName, string lpWindowName);

		/// <summary>
		/// Native timeGetTime returns a 32-bit millisecond count that wraps after about 49.7 days.
		/// </summary>
		[DllImport("winmm", EntryPoint = "timeGetTime")]
		public static extern uint timeGetTime();

		/// <summary>
		/// Returns the address in network byte order; it returns INADDR_NONE for text it cannot
		/// parse.
		/// </summary>
		[DllImport("ws2_32.dll", EntryPoint = "inet_addr")]
		public static extern uint inet_addr(string cp);

		/// <summary>
		/// PhyAddrLen must start at 8, the size of the ulong buffer; on success it holds the number
		/// of MAC bytes written, normally 6.
		/// </summary>
		[DllImport("IPHLPAPI.dll", EntryPoint = "SendARP")]
		public static extern int SendARP(uint DestIP, uint SrcIP, ref ulong pMacAddr, ref int PhyAddrLen);
	}
}
