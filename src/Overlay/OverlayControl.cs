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
			ResetState();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OverlayControl(Rectangle bounds, OverlayStyle style)
		{
			ResetState();
			Bounds = bounds;
			Style = style;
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
		private static extern int GetMessage(ref NativeMessage message, IntPtr window, int filterMin, int filterMax);
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ResetState()
		{
			// The shared brush, pens and cursors are made once, for the first tracker.
			if (!Enabled)
			{
				hatchBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Transparent);
				framePen = new Pen(Color.Black);
				dashPen = new Pen(Color.Black) { DashStyle = DashStyle.Dot };
				new Cursor[] { Cursors.SizeNWSE, Cursors.SizeNESW, Cursors.SizeNWSE, Cursors.SizeNESW, Cursors.SizeNS, Cursors.SizeWE, Cursors.SizeNS, Cursors.SizeWE, Cursors.SizeAll, Cursors.Cross }.CopyTo(cursors, 0);
				Enabled = true;
			}
			Style = 0;
			Padding = frameWidth;
			MinimumSize = new Size(frameWidth, frameWidth);
			Dragging = false;
			Locked = false;
			Hovering = false;
			ClientArea = Rectangle.Empty;
			GripSize = Size.Empty;
			trackedEdge = -1;
		}
		
		/// <summary>
		/// Draws the rectangle in its style: a solid or dotted line, a hatched border or inside,
		/// and the handles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Draw(Graphics graphics)
		{
			Rectangle inner = Bounds;
			Normalize(ref inner);
			Rectangle outer = Rectangle.Empty;
			ClampBounds(ref outer);
			if ((Style & (OverlayStyle.SolidLine | OverlayStyle.DottedLine)) != 0)
				graphics.DrawRectangle((Style & OverlayStyle.SolidLine) != 0 ? framePen : dashPen, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
			if ((Style & OverlayStyle.HatchInside) != 0)
				graphics.FillRectangle(hatchBrush, inner);
			if ((Style & OverlayStyle.HatchedBorder) != 0)
			{
				using (Region border = new Region(outer))
				{
					border.Exclude(inner);
					graphics.FillRegion(hatchBrush, border);
				}
			}
			if ((Style & (OverlayStyle.ResizeInside | OverlayStyle.ResizeOutside)) != 0)
				DrawHandles(graphics, outer, inner);
		}
		
		/// <summary>
		/// The message a picture box hands on: a press starts moving or resizing the rectangle,
		/// or, off it, a new one; a move while tracking stretches it, otherwise shows the cursor of
		/// what it is over; a release ends the tracking. True when the tracker took the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ProcessMessage(PictureBox picture, uint message, Point location)
		{
			switch (message)
			{
				case WM_LBUTTONDOWN:
					return TryDrop(picture, location, false, null) || TryMove(picture, location, true);
				case WM_MOUSEMOVE:
					if (trackedEdge >= 0)
						return TryResize(trackedEdge, picture, location, null);
					HitResult hit = HitTest(location);
					picture.Cursor = hit == HitResult.Nothing ? Cursors.Default : cursors[(int)hit];
					return hit != HitResult.Nothing;
				case WM_LBUTTONUP:
					if (trackedEdge < 0)
						return false;
					trackedEdge = -1;
					picture.Capture = false;
					if (!Dragging)
						Normalize(ref Bounds);
					picture.Invalidate();
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// The handle or inside under a point, as seen on the rectangle drawn the right way round.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HitResult HitTest(Point location)
		{
			Rectangle outer = Rectangle.Empty;
			ClampBounds(ref outer);
			if (!outer.Contains(location))
				return HitResult.Nothing;
			return (Style & (OverlayStyle.ResizeInside | OverlayStyle.ResizeOutside)) != 0 ? FindHit(location) : HitResult.Middle;
		}
		
		/// <summary>
		/// A handle as seen on a rectangle turned inside out (negative width or height) is the
		/// mirrored handle of the rectangle as it stands, and the other way round.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected int GetRegionIndex(int index)
		{
			if (index < 0 || index >= faceRules.Length)
				return index;
			if (Bounds.Width < 0)
				index = faceRules[index].Rank;
			if (Bounds.Height < 0)
				index = faceRules[index].Opposite;
			return index;
		}
		
		/// <summary>
		/// Starts moving or resizing by what is under the point; snap lets the rectangle turn inside
		/// out while it is stretched. False when the point is on nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryDrop(PictureBox picture, Point location, bool snap, PictureBox target)
		{
			HitResult hit = HitTest(location);
			if (hit == HitResult.Nothing)
				return false;
			// Without inverting the rectangle is tracked the right way round; otherwise the handle
			// is tracked as it stands in Bounds, inside out or not.
			if (snap)
				trackedEdge = GetRegionIndex((int)hit);
			else
			{
				Normalize(ref Bounds);
				trackedEdge = (int)hit;
			}
			trackStart = location;
			ClientArea = Bounds;
			GripSize = Bounds.Size;
			Dragging = snap;
			picture.Capture = true;
			return true;
		}
		
		/// <summary>
		/// Starts a new rectangle at the point, stretched by its bottom-right corner.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool TryMove(PictureBox picture, Point location, bool snap)
		{
			SetBounds(new Rectangle(location, Size.Empty));
			trackedEdge = (int)HitResult.BottomRight;
			trackStart = location;
			ClientArea = Bounds;
			GripSize = Size.Empty;
			Dragging = snap;
			picture.Capture = true;
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawHandles(Graphics graphics, Rectangle outer, Rectangle inner)
		{
			uint mask = GetCursorKind();
			for (int handle = 0; handle < faceRules.Length; handle++)
			{
				if ((mask & (1u << handle)) == 0)
					continue;
				Rectangle grip = Rectangle.Empty;
				ComputeEdge(handle, ref grip);
				graphics.FillRectangle(Brushes.Black, grip);
			}
		}
		
		/// <summary>
		/// Draws the frame being stretched, dotted, on the picture box (or on graphics when given).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void DrawFrame(Rectangle frame, PictureBox picture, Graphics graphics, PictureBox target)
		{
			Normalize(ref frame);
			Graphics surface = graphics ?? picture.CreateGraphics();
			surface.DrawRectangle(dashPen, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
			if (graphics == null)
				surface.Dispose();
		}
		
		/// <summary>
		/// Keeps the frame at least MinimumSize, growing it away from the side the handle holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void MoveEdge(int edge, ref Rectangle frame)
		{
			if (edge < 0 || edge >= faceRules.Length)
				return;
			FaceRule rule = faceRules[edge];
			if (Math.Abs(frame.Width) < MinimumSize.Width && rule.DeltaX == 0)
			{
				int width = frame.Width < 0 ? -MinimumSize.Width : MinimumSize.Width;
				if (rule.FromDirection == Direction.Left)
					frame.X = frame.Right - width;
				frame.Width = width;
			}
			if (Math.Abs(frame.Height) < MinimumSize.Height && rule.DeltaY == 0)
			{
				int height = frame.Height < 0 ? -MinimumSize.Height : MinimumSize.Height;
				if (rule.ToDirection == Direction.Top)
					frame.Y = frame.Bottom - height;
				frame.Height = height;
			}
		}
		
		/// <summary>
		/// All the tracker covers: the rectangle the right way round, with outside handles or a
		/// hatched border around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClampBounds(ref Rectangle frame)
		{
			frame = Bounds;
			Normalize(ref frame);
			int grow = Math.Max((Style & OverlayStyle.ResizeOutside) != 0 ? GetEdgeIndex(frame) : 0, (Style & OverlayStyle.HatchedBorder) != 0 ? Padding : 0);
			frame.Inflate(grow, grow);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SetBounds(Rectangle frame)
		{
			Bounds = frame;
		}
		
		/// <summary>
		/// The square of a handle: on its corner or at the middle of its side, inside the
		/// rectangle, or outside it for ResizeOutside.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void ComputeEdge(int edge, ref Rectangle frame)
		{
			Rectangle box = Bounds;
			Normalize(ref box);
			int size = GetEdgeIndex(box);
			if ((Style & OverlayStyle.ResizeOutside) != 0)
				box.Inflate(size, size);
			FaceRule rule = faceRules[edge];
			int x = rule.DeltaX != 0 ? box.Left + (box.Width - size) / 2 : (rule.FromDirection == Direction.Left ? box.Left : box.Right) + rule.Lane * size;
			int y = rule.DeltaY != 0 ? box.Top + (box.Height - size) / 2 : (rule.ToDirection == Direction.Top ? box.Top : box.Bottom) + rule.Slot * size;
			frame = new Rectangle(x, y, size, size);
		}
		
		/// <summary>
		/// The handles' size: Padding, smaller on a rectangle too small for inside handles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual int GetEdgeIndex(Rectangle frame)
		{
			int smaller = Math.Min(Math.Abs(frame.Width), Math.Abs(frame.Height));
			if ((Style & OverlayStyle.ResizeOutside) == 0 && smaller < 4 * Padding)
				return Math.Max(1, smaller / 4);
			return Padding;
		}
		
		/// <summary>
		/// The shown handle under the point, else the inside, else nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected HitResult FindHit(Point location)
		{
			uint mask = GetCursorKind();
			for (int handle = 0; handle < faceRules.Length; handle++)
			{
				Rectangle grip = Rectangle.Empty;
				ComputeEdge(handle, ref grip);
				if ((mask & (1u << handle)) != 0 && grip.Contains(location))
					return (HitResult)handle;
			}
			Rectangle inner = Bounds;
			Normalize(ref inner);
			return inner.Contains(location) ? HitResult.Middle : HitResult.Nothing;
		}
		
		/// <summary>
		/// Stretches the rectangle from where tracking started by the handle's sides (all four for
		/// the inside, which moves it) to the point, keeping its proportions while Shift is held
		/// and its minimum size. True when it changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool TryResize(int edge, PictureBox picture, Point location, PictureBox target)
		{
			int dx = location.X - trackStart.X, dy = location.Y - trackStart.Y;
			int left = ClientArea.Left, top = ClientArea.Top, right = ClientArea.Right, bottom = ClientArea.Bottom;
			if (edge == (int)HitResult.Middle)
			{
				left += dx;
				right += dx;
				top += dy;
				bottom += dy;
			}
			else
			{
				FaceRule rule = faceRules[edge];
				if (rule.DeltaX == 0)
				{
					if (rule.FromDirection == Direction.Left)
						left += dx;
					else
						right += dx;
				}
				if (rule.DeltaY == 0)
				{
					if (rule.ToDirection == Direction.Top)
						top += dy;
					else
						bottom += dy;
				}
				Snap(edge, ref left, ref top, ref right, ref bottom, Control.ModifierKeys == Keys.Shift);
			}
			Rectangle frame = Rectangle.FromLTRB(left, top, right, bottom);
			if (!Dragging)
			{
				// Without inverting, a side cannot pass the other.
				if (frame.Width < 0)
					frame = Rectangle.FromLTRB(Math.Min(left, right), frame.Top, Math.Min(left, right), frame.Bottom);
				if (frame.Height < 0)
					frame = Rectangle.FromLTRB(frame.Left, Math.Min(top, bottom), frame.Right, Math.Min(top, bottom));
			}
			MoveEdge(edge, ref frame);
			if (frame == Bounds)
				return false;
			SetBounds(frame);
			picture.Invalidate();
			return true;
		}
		
		/// <summary>
		/// With keepRatio the side the handle moves vertically follows the width in the proportions
		/// the rectangle had when tracking started.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void Snap(int edge, ref int left, ref int top, ref int right, ref int bottom, bool keepRatio)
		{
			if (!keepRatio || GripSize.Width == 0 || GripSize.Height == 0 || faceRules[edge].DeltaX != 0)
				return;
			int height = (right - left) * GripSize.Height / GripSize.Width;
			if (faceRules[edge].ToDirection == Direction.Top && faceRules[edge].DeltaY == 0)
				top = bottom - height;
			else
				bottom = top + height;
		}
		
		/// <summary>
		/// The handles shown, a bit each: the corners always, the sides' middles where the
		/// rectangle is long enough for them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected virtual uint GetCursorKind()
		{
			Rectangle box = Bounds;
			Normalize(ref box);
			int size = GetEdgeIndex(box);
			uint mask = 0x0F;
			if (box.Width > 3 * size)
				mask |= (1u << (int)HitResult.Top) | (1u << (int)HitResult.Bottom);
			if (box.Height > 3 * size)
				mask |= (1u << (int)HitResult.Right) | (1u << (int)HitResult.Left);
			return mask;
		}
		
		/// <summary>
		/// Turns a rectangle with a negative width or height the right way round.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Normalize(ref Rectangle frame)
		{
			if (frame.Width < 0)
				frame = new Rectangle(frame.X + frame.Width, frame.Y, -frame.Width, frame.Height);
			if (frame.Height < 0)
				frame = new Rectangle(frame.X, frame.Y + frame.Height, frame.Width, -frame.Height);
		}
		
		/// <summary>
		/// Puts the pointer at x, y on the screen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetCursor(int x, int y)
		{
			Cursor.Position = new Point(x, y);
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

		private const uint WM_MOUSEMOVE = 0x200, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;

		/// <summary>
		/// While tracking: the handle held (-1 when not tracking) and where the press was.
		/// </summary>
		private int trackedEdge;

		private Point trackStart;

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
			public IntPtr Hwnd;

			public int Message;

			public IntPtr WParam;

			public IntPtr LParam;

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
