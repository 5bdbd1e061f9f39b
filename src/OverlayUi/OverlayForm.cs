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
        /// </summary>
        public OverlayForm(int width, int height, bool resizable = false)
        {
        }

        protected override void OnClosing(CancelEventArgs e)
        {
        }

        private void UpdateLayout()
        {
        }

        private void HandleLoad(object sender, EventArgs e)
        {
        }

        private void HandleActivated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the signed wheel delta. A positive value means forward rotation.
        /// </summary>
        public void ApplyWheelDelta(short delta)
        {
        }

        private void MoveBy(int deltaX, int deltaY)
        {
        }

        /// <summary>
        /// Returns the native handle of the active window, which can belong to another process.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern nint GetForegroundWindow();

        public void ResetPosition()
        {
        }

        public bool IsInsideBounds(int x, int y)
        {
            return default(bool);
        }

        /// <summary>
        /// When notify is false, listeners are not told about the move.
        /// </summary>
        public bool TryMoveTo(int x, int y, bool notify = true)
        {
            return default(bool);
        }

        public void SetPosition(int x, int y)
        {
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Part of IMessageFilter. Returning true consumes the message so no control receives it.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return default(bool);
        }

        private void HandleDeactivate(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message m)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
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
