using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System;

namespace Overlay
{
	public partial class OverlayControl
	{
		#region Constructors

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OverlayControl()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OverlayControl(Rectangle bounds, OverlayStyle style)
		{
		}

		/// <summary>
		/// Runs once per process, before any OverlayControl is built or static member touched.
		/// </summary>
		static OverlayControl()
		{
			// Ten cursor slots, each null until assigned; an index outside 0–9 throws.
			cursors = new Cursor[10];
			// Brushes and pens start null, so drawing code must create them before first use.
			hatchBrush = null;
			framePen = null;
			// Frame width in pixels, shared by all overlays because it is static.
			frameWidth = 4;
			dashPen = null;
			// Eight face rules. Rank and Opposite always hold values from 0 to 7, and DeltaX,
			// DeltaY, Lane and Slot are only 0, 1 or -1 in this table.
			faceRules = new FaceRule[]
			{
				new FaceRule(Direction.Left, Direction.Top, 0, 0, 0, 0, 1, 3),
				new FaceRule(Direction.Right, Direction.Top, 0, 0, -1, 0, 0, 2),
				new FaceRule(Direction.Right, Direction.Bottom, 0, 0, -1, -1, 3, 1),
				new FaceRule(Direction.Left, Direction.Bottom, 0, 0, 0, -1, 2, 0),
				new FaceRule(Direction.Left, Direction.Top, 1, 0, 0, 0, 4, 6),
				new FaceRule(Direction.Right, Direction.Top, 0, 1, -1, 0, 7, 5),
				new FaceRule(Direction.Left, Direction.Bottom, 1, 0, 0, -1, 6, 4),
				new FaceRule(Direction.Left, Direction.Top, 0, 1, 0, 0, 5, 7)
			};
			// Edge order is Right, Bottom, Left, Top; the first two turn +1 and the last two -1,
			// so reordering entries changes which way each edge turns.
			edgeRules = new EdgeRule[]
			{
				new EdgeRule(Direction.Right, 1),
				new EdgeRule(Direction.Bottom, 1),
				new EdgeRule(Direction.Left, -1),
				new EdgeRule(Direction.Top, -1)
			};
			// Overlays start disabled for the whole process until something sets this flag.
			Enabled = false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Message-loop imports take the message struct by ref, so NativeMessage field order must
		/// match the native layout.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="GetMessage", SetLastError=true)]
		private static extern int GetMessage(ref NativeMessage message, int window, int filterMin, int filterMax);
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ResetState()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Draw(Graphics graphics)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ProcessMessage(PictureBox picture, uint message, Point location)
		{
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HitResult HitTest(Point location)
		{
			return default(HitResult);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected int GetRegionIndex(int index)
		{
			return 0;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryDrop(PictureBox picture, Point location, bool snap, PictureBox target)
		{
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryMove(PictureBox picture, Point location, bool snap)
		{
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawHandles(Graphics graphics, Rectangle outer, Rectangle inner)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void DrawFrame(Rectangle frame, PictureBox picture, Graphics graphics, PictureBox target)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void MoveEdge(int edge, ref Rectangle frame)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClampBounds(ref Rectangle frame)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SetBounds(Rectangle frame)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ComputeEdge(int edge, ref Rectangle frame)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual int GetEdgeIndex(Rectangle frame)
		{
			return 0;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected HitResult FindHit(Point location)
		{
			return default(HitResult);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool TryResize(int edge, PictureBox picture, Point location, PictureBox target)
		{
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void Snap(int edge, ref int left, ref int top, ref int right, ref int bottom, bool keepRatio)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual uint GetCursorKind()
		{
			return 0u;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Normalize(ref Rectangle frame)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCursor(int x, int y)
		{
		}

		[DllImport("user32.dll", EntryPoint="DispatchMessage", SetLastError=true)]
		private static extern int DispatchMessage(ref NativeMessage message);

		[DllImport("user32.dll", EntryPoint="TranslateMessage", SetLastError=true)]
		private static extern int TranslateMessage(ref NativeMessage message);

		/// <summary>
		/// SetROP2 returns the previous raster mode, which can be kept and restored after drawing.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint="SetROP2", SetLastError=true)]
		private static extern RasterOp SetROP2(IntPtr deviceContext, RasterOp mode);

		[DllImport("gdi32.dll", EntryPoint="SetBkMode", SetLastError=true)]
		private static extern BackgroundMode SetBkMode(IntPtr deviceContext, BackgroundMode mode);

		[DllImport("gdi32.dll", EntryPoint="MoveToEx", SetLastError=true)]
		private static extern bool MoveToEx(IntPtr deviceContext, int x, int y, ref NativePoint previous);

		[DllImport("gdi32.dll", EntryPoint="LineTo", SetLastError=true)]
		private static extern bool LineTo(IntPtr deviceContext, int x, int y);

		[DllImport("gdi32.dll", EntryPoint="CreatePen", SetLastError=true)]
		private static extern IntPtr CreatePen(int style, int width, int color);

		[DllImport("gdi32.dll", EntryPoint="SelectObject", SetLastError=true)]
		private static extern IntPtr SelectObject(IntPtr deviceContext, IntPtr graphicsObject);

		[DllImport("gdi32.dll", EntryPoint="DeleteObject", SetLastError=true)]
		private static extern bool DeleteObject(IntPtr graphicsObject);

		/// <summary>
		/// Declared without SetLastError, so Marshal.GetLastWin32Error gives no reliable value
		/// after this call.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="SetCursorPos")]
		private static extern bool SetCursorPos(int x, int y);

		#endregion

		#region Fields

		private static Cursor[] cursors;

		public OverlayStyle Style;

		public Rectangle Bounds;

		/// <summary>
		/// Lower limit for the frame size during resizing.
		/// </summary>
		public Size MinimumSize;

		public int Padding;

		protected bool Dragging;
		
		protected Rectangle ClientArea;

		protected Size GripSize;
		
		protected bool Locked;
		
		protected bool Hovering;

		private static HatchBrush hatchBrush;
		
		private static Pen framePen;
		
		private static int frameWidth;
		
		protected static bool Enabled;
		
		private static Pen dashPen;
		
		private static FaceRule[] faceRules;

		private static EdgeRule[] edgeRules;

		/// <summary>
		/// Built only through the constructor, which sets all eight fields.
		/// </summary>
		private struct FaceRule
		{
			public Direction FromDirection;

			public Direction ToDirection;

			public int DeltaX;

			public int DeltaY;

			public int Lane;

			public int Slot;

			public int Rank;

			public int Opposite;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public FaceRule(Direction fromDirection, Direction toDirection, int deltaX, int deltaY, int lane, int slot, int rank, int opposite)
			{
				// Every field is zeroed first and then assigned from the arguments, so all eight
				// are definitely assigned when the constructor returns.
				FromDirection = default(Direction);
				ToDirection = default(Direction);
				DeltaX = 0;
				DeltaY = 0;
				Lane = 0;
				Slot = 0;
				Rank = 0;
				Opposite = 0;
				FromDirection = fromDirection;
				ToDirection = toDirection;
				DeltaX = deltaX;
				DeltaY = deltaY;
				Lane = lane;
				Slot = slot;
				Rank = rank;
				Opposite = opposite;
			}
		}

		/// <summary>
		/// Pairs a facing direction with a turn of +1 or -1, as used in edgeRules.
		/// </summary>
		private struct EdgeRule
		{
			public Direction Facing;

			public int Turn;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public EdgeRule(Direction facing, int turn)
			{
				Facing = default(Direction);
				Turn = 0;
				Facing = facing;
				Turn = turn;
			}
		}

		/// <summary>
		/// Default sequential layout; fields must keep this order and these sizes to marshal
		/// correctly.
		/// </summary>
		private struct NativeMessage
		{
			public int Hwnd;

			public int Message;

			public int WParam;

			public int LParam;

			public int Time;

			public NativePoint Location;
		}

		/// <summary>
		/// Two 32-bit ints, matching the native POINT layout used by MoveToEx.
		/// </summary>
		private struct NativePoint
		{
			public int X;

			public int Y;
		}

		#endregion
	}
}
