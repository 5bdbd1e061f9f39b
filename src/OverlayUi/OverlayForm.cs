using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using WindowEvents;
using SelectionEvents;

namespace OverlayUi
{
    /// <summary>
    /// Borderless overlay that marks a screen area. It also acts as an IMessageFilter, so it sees
    /// application messages before the controls that would normally get them.
    /// </summary>
    public class OverlayForm : Form, IMessageFilter
    {
        /// <summary>
        /// These are public delegate fields, not events. Any holder can replace or invoke them, so
        /// subscribers should use += only.
        /// </summary>
        public EventHandler<SizeChangedEventArgs> ResizeRequested;
        public EventHandler<IndexChangedEventArgs> IndexChanged;
        public EventHandler<EventArgs> Refreshed;
        public int OffsetX;
        public int OffsetY;
        public Point AnchorPoint;

        /// <summary>
        /// IsResizable decides whether sizing through the border is allowed. It is also a public
        /// field that can change after construction.
        /// The window is a frame OffsetX and OffsetY thick around an area of width by height; its
        /// inside is left out of the window, so the screen under it shows and can be captured.
        /// </summary>
        public OverlayForm(int width, int height, bool resizable = false)
        {
            InitializeComponent();
            OffsetX = OffsetY = BorderThickness;
            IsResizable = resizable;
            ClientSize = new Size(width + 2 * OffsetX, height + 2 * OffsetY);
            AnchorPoint = Location;
        }

        /// <summary>
        /// The frame's thickness; a press on its outer half resizes when IsResizable.
        /// </summary>
        private const int BorderThickness = 8;

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        /// <summary>
        /// Cuts the inside out of the window, then tells listeners that the overlay is redrawn.
        /// </summary>
        private void UpdateLayout()
        {
            Region frame = new Region(new Rectangle(0, 0, Width, Height));
            frame.Exclude(new Rectangle(OffsetX, OffsetY, Width - 2 * OffsetX, Height - 2 * OffsetY));
            Region = frame;
            if (Refreshed != null)
                Refreshed(this, EventArgs.Empty);
        }

        private void HandleLoad(object sender, EventArgs e)
        {
            Application.AddMessageFilter(this);
            UpdateLayout();
        }

        private void HandleActivated(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Takes the signed wheel delta. A positive value means forward rotation. Each notch
        /// (120) is one step of the index, forward +1, backward -1.
        /// </summary>
        public void ApplyWheelDelta(short delta)
        {
            if (IndexChanged != null && delta / 120 != 0)
                IndexChanged(this, new IndexChangedEventArgs(delta / 120));
        }

        private void MoveBy(int deltaX, int deltaY)
        {
            TryMoveTo(Left + OffsetX + deltaX, Top + OffsetY + deltaY);
        }

        /// <summary>
        /// Returns the native handle of the active window, which can belong to another process.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern nint GetForegroundWindow();

        /// <summary>
        /// Back to where the overlay was made.
        /// </summary>
        public void ResetPosition()
        {
            SetPosition(AnchorPoint.X + OffsetX, AnchorPoint.Y + OffsetY);
        }

        /// <summary>
        /// The marked area on the screen: the window less its frame.
        /// </summary>
        private Rectangle Area
        {
            get { return new Rectangle(Left + OffsetX, Top + OffsetY, Width - 2 * OffsetX, Height - 2 * OffsetY); }
            set { Bounds = new Rectangle(value.X - OffsetX, value.Y - OffsetY, value.Width + 2 * OffsetX, value.Height + 2 * OffsetY); }
        }

        /// <summary>
        /// Whether the area, with its top-left corner at x, y, lies on the screen.
        /// </summary>
        public bool IsInsideBounds(int x, int y)
        {
            return SystemInformation.VirtualScreen.Contains(new Rectangle(new Point(x, y), Area.Size));
        }

        /// <summary>
        /// Moves the area's top-left corner to x, y. When notify is false, listeners are not told
        /// about the move. An area that would leave the screen is refused.
        /// </summary>
        public bool TryMoveTo(int x, int y, bool notify = true)
        {
            if (!IsInsideBounds(x, y))
                return false;
            Location = new Point(x - OffsetX, y - OffsetY);
            if (notify && ResizeRequested != null)
                ResizeRequested(this, new SizeChangedEventArgs(Area.Location, Area.Width, Area.Height));
            return true;
        }

        public void SetPosition(int x, int y)
        {
            TryMoveTo(x, y, false);
        }

        /// <summary>
        /// The arrow keys move the area by one pixel.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
                MoveBy(-1, 0);
            else if (e.KeyCode == Keys.Right)
                MoveBy(1, 0);
            else if (e.KeyCode == Keys.Up)
                MoveBy(0, -1);
            else if (e.KeyCode == Keys.Down)
                MoveBy(0, 1);
        }

        /// <summary>
        /// Part of IMessageFilter. Returning true consumes the message so no control receives it.
        /// The wheel, while the overlay is active, turns its index.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_MOUSEWHEEL || ActiveForm != this)
                return false;
            ApplyWheelDelta((short)(m.WParam.ToInt64() >> 16));
            return true;
        }

        /// <summary>
        /// A drag ends when the overlay loses the focus.
        /// </summary>
        private void HandleDeactivate(object sender, EventArgs e)
        {
            isDragging = false;
        }

        private const int WM_MOUSEMOVE = 0x200, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202, WM_MOUSEWHEEL = 0x20A;
        private const int HTCAPTION = 2, HTLEFT = 10, HTRIGHT = 11, HTTOP = 12, HTTOPLEFT = 13, HTTOPRIGHT = 14, HTBOTTOM = 15, HTBOTTOMLEFT = 16, HTBOTTOMRIGHT = 17;

        /// <summary>
        /// A press on the frame moves the overlay; on the frame's outer half, when IsResizable, it
        /// moves the edges it is on instead. Listeners are told the new area on each step.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            Point cursor = Cursor.Position;
            if (m.Msg == WM_LBUTTONDOWN)
            {
                Point at = PointToClient(cursor);
                int edge = BorderThickness / 2;
                bool left = at.X < edge, right = at.X >= Width - edge, top = at.Y < edge, bottom = at.Y >= Height - edge;
                lastHitTest = !IsResizable ? HTCAPTION
                    : top ? (left ? HTTOPLEFT : right ? HTTOPRIGHT : HTTOP)
                    : bottom ? (left ? HTBOTTOMLEFT : right ? HTBOTTOMRIGHT : HTBOTTOM)
                    : left ? HTLEFT : right ? HTRIGHT : HTCAPTION;
                dragStartX = cursor.X;
                dragStartY = cursor.Y;
                isDragging = true;
            }
            else if (m.Msg == WM_MOUSEMOVE && isDragging)
            {
                int dx = cursor.X - dragStartX, dy = cursor.Y - dragStartY;
                Rectangle area = Area;
                if (lastHitTest == HTCAPTION)
                    area.Offset(dx, dy);
                if (lastHitTest == HTLEFT || lastHitTest == HTTOPLEFT || lastHitTest == HTBOTTOMLEFT)
                    area = Rectangle.FromLTRB(area.Left + dx, area.Top, area.Right, area.Bottom);
                if (lastHitTest == HTRIGHT || lastHitTest == HTTOPRIGHT || lastHitTest == HTBOTTOMRIGHT)
                    area.Width += dx;
                if (lastHitTest == HTTOP || lastHitTest == HTTOPLEFT || lastHitTest == HTTOPRIGHT)
                    area = Rectangle.FromLTRB(area.Left, area.Top + dy, area.Right, area.Bottom);
                if (lastHitTest == HTBOTTOM || lastHitTest == HTBOTTOMLEFT || lastHitTest == HTBOTTOMRIGHT)
                    area.Height += dy;
                if (area.Width > 0 && area.Height > 0 && SystemInformation.VirtualScreen.Contains(area))
                {
                    Area = area;
                    dragStartX = cursor.X;
                    dragStartY = cursor.Y;
                    if (ResizeRequested != null)
                        ResizeRequested(this, new SizeChangedEventArgs(area.Location, area.Width, area.Height));
                }
            }
            else if (m.Msg == WM_LBUTTONUP)
            {
                isDragging = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.RemoveMessageFilter(this);
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Red;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "OverlayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.HandleLoad);
            this.Activated += new System.EventHandler(this.HandleActivated);
            this.Deactivate += new System.EventHandler(this.HandleDeactivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.SizeChanged += (sender, e) => this.UpdateLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The drag start and the last hit-test result are kept between mouse messages. They only
        /// have meaning while isDragging is true.
        /// </summary>
        private int dragStartX;
        private int dragStartY;
        private int lastHitTest;
        private bool isDragging;
        public bool IsResizable;
        private AxPlayerTools.API.WM_SIZINGBORDER sizingBorder;
        private System.ComponentModel.IContainer components;
    }
}
