/*
 * Shows a grid of numbered, checkable square cells in a WinForms user control and turns mouse and
 * key input into changes of their checked state. SetVisibleCount builds one ListItem per cell,
 * with a rectangle derived from the control's current width. Painting draws the cells from
 * firstIndex onward into a cached bitmap, shifted left by the scroll bar value, and every mouse
 * handler hit-tests the cursor against each item's clip region with the same horizontal offset.
 * The Click handler chooses between toggling, adding or single-checking a cell from the last key
 * the key handlers recorded, and listeners are told through the public SelectionChanged and
 * ScrollChanged delegate fields. ListItem holds each cell's text, rectangles and checked flag,
 * while WiringBlock and LayerEntry are plain data holders with getter and setter pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Timers;
using System.Resources;

namespace ItemList
{
    /// <summary>
    /// All grid state lives in fields, and items is replaced as a whole by BuildItems, so an array
    /// returned by GetItems is the one current at the time of that call.
    /// </summary>
    public class SelectableListControl : UserControl
    {
        /// <summary>
        /// Order matters here: InitializeComponent creates scrollBar, which the hit tests and
        /// DrawItem read, and ResetItems gives items an empty array, so painting and the handlers
        /// can loop over it before SetVisibleCount is ever called.
        /// </summary>
        public SelectableListControl()
        {
            InitializeComponent();
            // Double buffering on top of the control's own backBuffer bitmap reduces flicker when
            // Invalidate repaints the whole grid.
            this.DoubleBuffered = true;
            // Opaque dark gray, with red, green and blue each 0x40, that is 64 of 255;
            // OnPaintItems clears the buffer with this color.
            BackColor = Color.FromArgb(255, 0x40, 0x40, 0x40);
            this.ResetItems();
            this.UpdateScroll();
            this.KeyDown += OnKeyDownRemember;
            this.KeyUp += OnKeyUpReset;
            // Two MouseDown handlers are attached; both run on every press, and each one acts only
            // for its own button.
            this.MouseDown += OnLeftMouseDown;
            this.MouseDown += OnRightMouseDown;
            this.MouseUp += OnRightMouseUp;
            this.MouseDoubleClick += OnRightDoubleClick;
            this.Click += OnItemClick;
            this.MouseEnter += OnMouseEnterFocus;
            this.GotFocus += OnFocusGained;
            this.LostFocus += OnFocusLost;
            this.MouseWheel += OnMouseWheelScroll;
            this.Paint += OnPaintItems;
            // The interval is (1000 - 50) / 2 = 475 ms in integer arithmetic, against 500 ms for
            // the down timer.
            scrollUpTimer = new System.Timers.Timer((1000 - 50) / 2);
            scrollUpTimer.Elapsed += OnScrollUpTimerElapsed;
            scrollDownTimer = new System.Timers.Timer(500);
            scrollDownTimer.Elapsed += OnScrollDownTimerElapsed;
        }


        private int visibleCount;

        ListItems.ListItem[] items;
        int selectedIndex;

        int hoverIndex;
        private int currentIndex;
        Bitmap backBuffer;

        private int GetSelectedIndex()
        {
            return this.selectedIndex;
        }

        private int GetHoverIndex()
        {
            return this.hoverIndex;
        }

        public int GetVisibleCount()
        {
            return this.visibleCount;
        }

        public void SetVisibleCount(int value)
        {
            // Sets the item count and rebuilds the whole grid, which also clears all checked
            // states.
            this.visibleCount = value;
            this.BuildItems();
            this.Invalidate();
        }

        public ListItems.ListItem[] GetItems()
        {
            return this.items;
        }

        public int Count
        {
            get { return this.items.Length; }
        }

        private bool focusOnClick;
        private bool skipNextClick;
        int firstIndex;
        private bool suppressNotify;
        private bool hasFocus;
        Keys pressedKey;
        private System.Collections.Generic.List<int> rowStarts;
        /// <summary>
        /// Disables the timer before stepping, so each start yields a single step rather than a
        /// repeating one; the check keeps Value from going below 0.
        /// </summary>
        private void OnScrollUpTimerElapsed(object sender, ElapsedEventArgs e)
        {
            scrollUpTimer.Enabled = false;
            if (scrollBar.Value > 0)
            {
                scrollBar.Value = scrollBar.Value - 1;
            }
        }

        System.Timers.Timer scrollUpTimer;
        System.Timers.Timer scrollDownTimer;
        private bool isPressed;
        /// <summary>
        /// Works like the up timer: one step down per start, and never past Maximum.
        /// </summary>
        private void OnScrollDownTimerElapsed(object sender, ElapsedEventArgs e)
        {
            scrollDownTimer.Enabled = false;
            if (scrollBar.Value < scrollBar.Maximum)
            {
                scrollBar.Value = scrollBar.Value + 1;
            }
        }
        /// <summary>
        /// Returns the Index of each checked item in array order, which is ascending because
        /// BuildItems stores item i at position i; with nothing checked the result is an empty
        /// array.
        /// </summary>
        public int[] GetCheckedIndices()
        {
            var checkedIndices = from s in this.items where s.ReadChecked() select s.Index;

            return checkedIndices.ToArray();
        }

        private void OnKeyUpReset(object sender, KeyEventArgs e)
        {
            pressedKey = Keys.None;
        }

        /// <summary>
        /// Shift pressed alone arrives with KeyCode ShiftKey and is stored as the Shift modifier
        /// flag, so it matches the plain Keys.Shift case in OnItemClick. A numpad key pressed with
        /// Shift held arrives as Shift plus that key in KeyData. Releasing any key, not only the
        /// last one, sets pressedKey back to None.
        /// </summary>
        private void OnKeyDownRemember(object sender, KeyEventArgs e)
        {
            pressedKey = e.KeyCode == Keys.ShiftKey ? Keys.Shift : e.KeyData;
        }

        /// <summary>
        /// A right press toggles the cell under the cursor at once and sets skipNextClick, so the
        /// Click raised after the release does not toggle it a second time in OnItemClick. The
        /// cursor X is shifted by scrollBar.Value to match the translation DrawItem draws with, and
        /// the loop stops at the first hit.
        /// </summary>
        private void OnRightMouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons mouseButtons = e.Button;
            if (mouseButtons == MouseButtons.Right)
            {
                this.Focus();
                skipNextClick = true;
                System.Drawing.Point point = this.PointToClient(System.Windows.Forms.Cursor.Position);
                for (int i = 0; i < this.items.Length; i++)
                {
                    if (this.items[i].ReadClipRegion().IsVisible(new Point(point.X + scrollBar.Value, point.Y)))
                    {
                        this.Focus();
                        this.Invalidate();
                        items[i].WriteChecked(!items[i].ReadChecked());
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// On right release, SelectionChanged is raised once, with null arguments, if the cursor is
        /// over any cell; OnRightMouseDown has already toggled that cell, so handlers see the new
        /// state.
        /// </summary>
        private void OnRightMouseUp(object sender, MouseEventArgs e)
        {
            MouseButtons mouseButtons = e.Button;
            if (mouseButtons != MouseButtons.Left)
            {
                if (mouseButtons == MouseButtons.Right)
                {
                    this.Focus();
                    System.Drawing.Point point = this.PointToClient(System.Windows.Forms.Cursor.Position);
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (this.items[i].ReadClipRegion().IsVisible(new Point(point.X + scrollBar.Value, point.Y)) && this.SelectionChanged != null)
                        {
                            this.SelectionChanged(null, null);
                            break;
                        }
                    }
                }
            }
        }

        private void OnMouseWheelScroll(object sender, MouseEventArgs e)
        {
            // Each 100 units of wheel delta scroll three steps, in integer division: a notch of
            // +120 gives 120 / 100 * 3 = 3 and lowers Value by 3, -120 raises it by 3, and a delta
            // smaller than 100 either way scrolls nothing.
            int value = scrollBar.Value - e.Delta / 100 * 3;
            // The clamp is needed because setting a ScrollBar Value outside Minimum..Maximum
            // throws.
            scrollBar.Value = Math.Max(scrollBar.Minimum, Math.Min(scrollBar.Maximum, value));
            // Setting Value raises ValueChanged only when it actually changes; this direct call
            // repaints even when the clamp left Value as it was.
            OnScrollValueChanged(null, null);
        }

        /// <summary>
        /// On a right double-click, every cell whose region holds the cursor is toggled, since this
        /// loop has no break. SelectionChanged is raised before each toggle, so handlers see the
        /// state from before it, the reverse of the order in OnItemClick.
        /// </summary>
        private void OnRightDoubleClick(object sender, MouseEventArgs e)
        {


            switch (e.Button)
            {
                case MouseButtons.Right:
                    {
                        this.Focus();

                        Point location = PointToClient(Control.MousePosition);

                        for (int i = 0; i < items.Length; i++)
                        {
                            if (items[i].ReadClipRegion().IsVisible(new Point(location.X + scrollBar.Value, location.Y)))
                            {
                                if (suppressNotify == false)
                                {
                                    if (SelectionChanged != null)
                                        SelectionChanged(null, null);
                                }

                                if (focusOnClick == true)
                                {
                                    this.Focus();
                                }

                                this.Invalidate();

                                items[i].WriteChecked(!items[i].ReadChecked());
                            }
                        }

                        // Clears the flag set by OnRightMouseDown so the next Click is handled
                        // normally.
                        skipNextClick = false;
                    }
                    break;
                default:
                    break;
            }
        }


        private void OnItemClick(object sender, EventArgs e)
        {

            // A right press sets this flag; the first Click after it is swallowed and the flag
            // cleared, so a right press toggles only once.
            if (skipNextClick)
            {
                skipNextClick = false;
                return;
            }

            Point location = PointToClient(Control.MousePosition);
            // Moves the point into unscrolled item coordinates, the same shift the mouse-down
            // handlers add to X.
            location.Offset(scrollBar.Value, 0);
            // pressedKey holds the last key pressed with its modifiers, and Shift alone as Shift.
            switch (pressedKey)
            {
                // Shift+NumPad7, and Shift+NumPad1 below, make the clicked cell the only checked
                // one: all cells are unchecked, then the first hit is checked. Clicking outside
                // every cell leaves nothing checked.
                case Keys.Shift | Keys.NumPad7:
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        items[i].WriteChecked(false);
                    }

                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            items[i].WriteChecked(true);
                            break;
                        }
                    }
                    break;
                // Shift+NumPad9, and Shift+NumPad3 below, add the clicked cell to the checked set
                // without clearing the others; a cell that is already checked stays checked.
                case Keys.Shift | Keys.NumPad9:
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            items[i].WriteChecked(true);
                            break;
                        }
                    }
                    break;
                case Keys.Shift | Keys.NumPad1:
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        items[i].WriteChecked(false);
                    }

                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            items[i].WriteChecked(true);
                            break;
                        }
                    }
                    break;
                case Keys.Shift | Keys.NumPad3:
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            items[i].WriteChecked(true);
                            break;
                        }
                    }
                    break;
                // Shift alone toggles the clicked cell; like the numpad branches, it raises no
                // SelectionChanged.
                case Keys.Shift:
                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            items[i].WriteChecked(!items[i].ReadChecked());
                            break;
                        }
                    }
                    break;
                // With no recorded key, or any key not listed above, the first cell under the
                // cursor is toggled, listeners are notified unless suppressNotify is set, and the
                // control repaints; a click on empty space changes nothing.
                default:

                    for (int i = 0; i < this.items.Length; i++)
                    {
                        if (items[i].ReadClipRegion().IsVisible(location))
                        {
                            // The item is toggled before SelectionChanged is raised, so handlers
                            // see the new checked state.
                            items[i].WriteChecked(!items[i].ReadChecked());
                            if (suppressNotify == false)
                            {
                                if (SelectionChanged != null)
                                    SelectionChanged(null, null);
                            }

                            if (focusOnClick == true)
                            {
                                this.Focus();
                            }

                            this.Invalidate();

                            break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// firstIndex starts at 0 as a field default. A value at or past Count leaves the grid
        /// blank, because no index then passes the draw test in OnPaintItems.
        /// </summary>
        public void SetFirstIndex(int index)
        {
            if (index > 0)
            {
                firstIndex = index;
            }
        }

        /// <summary>
        /// Taking focus as soon as the pointer enters lets the control receive KeyDown and KeyUp,
        /// and so record pressedKey, without a click first; the next paint then uses the orange
        /// pen.
        /// </summary>
        private void OnMouseEnterFocus(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void OnFocusLost(object sender, EventArgs e)
        {
            hasFocus = false;
        }

        /// <summary>
        /// hasFocus picks the pen color in DrawItem: orange while focused, light gray otherwise.
        /// </summary>
        private void OnFocusGained(object sender, EventArgs e)
        {
            hasFocus = true;
        }




        public void TakeFocus()
        {
            this.Focus();
        }

        /// <summary>
        /// UpdateScroll and Redraw both come down to Invalidate, so a scroll change only repaints:
        /// item rectangles never move, and the offset is applied at draw and hit-test time.
        /// </summary>
        private void OnScrollValueChanged(object sender, EventArgs e)
        {
            this.Redraw();
        }

        private void UpdateScroll()
        {
            this.OnScrollValueChanged(null, null);
        }

        private void Redraw()
        {
            this.Invalidate();
        }




        /// <summary>
        /// A left press over a cell raises ScrollChanged once, with null arguments; the toggle for
        /// that click happens afterwards, in OnItemClick.
        /// </summary>
        private void OnLeftMouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons mouseButtons = e.Button;
            if (mouseButtons == MouseButtons.Left)
            {
                this.Focus();
                System.Drawing.Point point = this.PointToClient(System.Windows.Forms.Cursor.Position);
                for (int i = 0; i < this.items.Length; i++)
                {
                    if (this.items[i].ReadClipRegion().IsVisible(new Point(point.X + scrollBar.Value, point.Y)))
                    {
                        if (ScrollChanged != null)
                        {
                            ScrollChanged(null, null);
                        }
                        break;
                    }
                }
            }
        }

        private void OnPaintItems(object sender, PaintEventArgs e)
        {
            // The bitmap is kept across paints and replaced only when the control's size differs
            // from it, and the old bitmap is disposed first so its memory is released.
            if (this.backBuffer == null || this.backBuffer.Size != this.Size)
            {
                this.backBuffer?.Dispose();
                // This Bitmap overload gives the new bitmap the resolution of the screen Graphics.
                this.backBuffer = new Bitmap(this.Size.Width, this.Size.Height, e.Graphics);
            }
            Bitmap image = this.backBuffer;
            // A fresh Graphics is made for each paint and disposed after the loop; DrawItem
            // receives it by ref and resets its transform after each cell.
            Graphics graphic = Graphics.FromImage(image);
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphic.Clear(this.BackColor);

            for (int i = 0; i < this.items.Length; i++)
            {
                // Only items from firstIndex up to firstIndex + visibleCount - 1 are drawn.
                // firstIndex only changes through SetFirstIndex, which ignores 0 and negative values.
                if (i >= this.firstIndex && i - this.firstIndex < this.visibleCount)
                {
                    this.DrawItem(ref graphic, this.items[i]);
                }
            }

            graphic.Dispose();
            // The buffer always matches the control's size, so it maps one to one onto the client
            // area.
            e.Graphics.DrawImage(backBuffer, new Rectangle(0, 0, Width, Height));
        }

        private bool isDragging;
        /// <summary>
        /// These are public delegate fields rather than events: both are invoked with a null sender
        /// and null arguments, and any code holding the control can assign or clear them directly.
        /// </summary>
        public System.EventHandler<System.EventArgs> SelectionChanged;
        public System.EventHandler<System.EventArgs> ScrollChanged;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent; its Value is the horizontal pixel offset used when
        /// drawing and when hit-testing.
        /// </summary>
        private System.Windows.Forms.VScrollBar scrollBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.scrollBar = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // vScrollBar
            // 
            this.scrollBar.Location = new System.Drawing.Point(187, 0);
            this.scrollBar.Name = "vScrollBar";
            this.scrollBar.Size = new System.Drawing.Size(13, 150);
            this.scrollBar.TabIndex = 1;
            this.scrollBar.ValueChanged += new System.EventHandler(this.OnScrollValueChanged);

            // 
            // PrimaryUserControl
            // 
            this.Controls.Add(this.scrollBar);
            this.Name = "PrimaryUserControl";
            this.Size = new System.Drawing.Size(200, 150);

            this.ResumeLayout(false);

        }

        #endregion
        private void ResetItems()
        {
            this.items = new ListItems.ListItem[0];
        }

        /// <summary>
        /// Every ListItem is built anew, so accent colors and text set on earlier items are
        /// discarded. Rectangles are fixed at the Width of this call, and resizing the control
        /// later does not move them.
        /// </summary>
        private void BuildItems()
        {
            // Items exist only after SetVisibleCount; until then the array stays empty, so every
            // loop over items does nothing and Count is 0.
            items = new ListItems.ListItem[Math.Max(0, visibleCount)];
            // rowStarts collects the index of the first item in each row, starting with 0 for the
            // first row.
            rowStarts = new System.Collections.Generic.List<int>();
            rowStarts.Add(0);
            int j = 0, k = 0;
            // The width left after a 10 px margin is split into visibleCount + 2 equal parts, at
            // least 1 px each. For example, Width 200 and visibleCount 8 give (200 - 10) / 10 =
            // 19.
            int itemSize = Math.Max(1, (Width - 10) / (visibleCount + 2));

            for (int i = 0; i < visibleCount; i++)
            {
                // Row height uses Width / visibleCount, not itemSize, so rows are spaced by a
                // different step than columns. Example: Width 200, visibleCount 8 gives 25 px per
                // row while cells are 19 px, leaving a 6 px gap. Each item is labelled with its
                // number, from 1.
                ListItems.ListItem item = new ListItems.ListItem(i, (i + 1).ToString(), new System.Drawing.Rectangle(10 + (itemSize * j), 25 + (Width / visibleCount * k), itemSize, itemSize));
                items[i] = item;
                ++j;

                // A row wraps once the columns used so far, j * itemSize, exceed Width - 10, which
                // makes the integer quotient 0. With 19 px cells and 190 px available, j = 10
                // gives 190 / 190 = 1 and stays on the row, while j = 11 gives 190 / 209 = 0 and
                // starts a new row.
                if ((Width - 10) / (itemSize * j) == 0)
                {
                    ++k;
                    j = 0;
                }

                // j is 0 only right after a wrap, so the index of the next item is recorded as a
                // row start; if the last item triggers a wrap, visibleCount itself is added.
                if (j == 0)
                    rowStarts.Add(i + 1);
            }
        }

        /// <summary>
        /// Draws one cell under the scroll translation, and skips a cell entirely when its clip
        /// region shares no area with the client rectangle.
        /// </summary>
        private void DrawItem(ref System.Drawing.Graphics g, ListItems.ListItem p)
        {
            if (p.ReadClipRegion().IsVisible(this.ClientRectangle))
            {
                // Hit tests add scrollBar.Value to X, so everything is drawn shifted left by it.
                g.TranslateTransform(-scrollBar.Value, 0);
                // A new pen for each cell, 2 px wide and inset so the outline stays inside the hit
                // rectangle; it is disposed before the transform is reset.
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.LightGray);
                pen.EndCap = System.Drawing.Drawing2D.LineCap.Square;
                pen.Width = 2;
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                if (this.hasFocus)
                {
                    pen.Color = System.Drawing.Color.Orange;
                }

                if (p.Text != "")
                {


                    // This is the decimal digit count of visibleCount minus one, truncated: 8
                    // gives 0, 20 gives 1 and 150 gives 2.
                    int startMax = (int)Math.Log10(visibleCount);


                    // The font size in points is the cell width divided by 2 * startMax - 1, with
                    // the divisor held at 1 or more and the result at 1 or more. A 30 px cell
                    // gives 30 for counts below 100, where a divisor of -1 or 1 both become 1, and
                    // 10 for counts from 100 to 999, where the divisor is 3.
                    int fontSize = Math.Max(1, p.ReadHitBounds().Width / Math.Max(1, startMax * 2 - 1));

                    // The 20 px band sits on the bottom edge of the item bounds.
                    using (System.Drawing.Font font = new System.Drawing.Font("Arial", fontSize, System.Drawing.FontStyle.Regular))
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray))
                        g.DrawString(p.Text, font, brush, new System.Drawing.RectangleF(p.ReadBounds().X, p.ReadBounds().Y + p.ReadBounds().Height - 20, p.ReadBounds().Width, 20));


                    g.DrawRectangle(pen, p.ReadHitBounds());
                }
                else
                {
                    g.DrawRectangle(pen, p.ReadHitBounds());
                }
                // Checked cells are filled with the item's accent color, which stays the default
                // Color value until WriteAccentColor sets it, and get a second outline 1 px inside
                // the first.
                if (p.ReadChecked())
                {
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(p.ReadAccentColor()))
                        g.FillRegion(brush, p.ReadClipRegion());
                    System.Drawing.Rectangle r = new Rectangle(p.ReadHitBounds().X + 1, p.ReadHitBounds().Y + 1, p.ReadHitBounds().Width - 2, p.ReadHitBounds().Height - 2);
                    g.DrawRectangle(pen, r);
                }
                pen.Dispose();
                // TranslateTransform adds to the current transform, so resetting here keeps the
                // next cell from being shifted twice.
                g.ResetTransform();
            }
        }



        /// <summary>
        /// Unchecks every item before repainting.
        /// </summary>
        public void UncheckAll()
        {
            for (int i = 0; i < this.items.Length; i++)
            {
                this.items[i].WriteChecked(false);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Checks every item and does not change the scroll position.
        /// </summary>
        public void CheckAll()
        {
            for (int i = 0; i < items.Length; i++)
            {
                this.items[i].WriteChecked(true);
            }
            this.Invalidate();
        }
    }
}
namespace ListItems
{
    /// <summary>
    /// One grid cell. The control uses its Index, Text, ReadBounds, ReadHitBounds, ReadClipRegion,
    /// ReadAccentColor and the ReadChecked and WriteChecked pair.
    /// </summary>
    public class ListItem
    {
        /// <summary>
        /// The same rectangle sets the bounds, the hit bounds and a new Region kept as the clip
        /// region, so the outline, text band, fill and hit test all cover one area unless
        /// WriteHitBounds changes the hit bounds.
        /// </summary>
        public ListItem(int index, string text, System.Drawing.Rectangle rect)
        {
            this.text = text;
            this.bounds = rect;
            this.Index = index;
            this.WriteClipRegion(new System.Drawing.Region(rect));
            this.WriteHitBounds(rect);
        }
        private string text;
        private System.Drawing.Rectangle bounds;
        int number;
        System.Drawing.Color accentColor;
        private bool checkedState;
        private bool isChecked;

        public int Index
        {
            get;
            private set;

        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Text and ReadText read different fields: Text returns the label passed to the
        /// constructor, while ReadText and WriteText use caption, which starts null.
        /// </summary>
        string caption;

        public System.EventHandler<System.EventArgs> CheckedChanged;

        public string ReadText()
        {
            return caption;
        }

        public void WriteText(string value)
        {
            caption = value;
        }

        public System.Drawing.Rectangle ReadBounds()
        {
            return this.bounds;
        }

        private void WriteBounds(System.Drawing.Rectangle value)
        {
            bounds = value;
        }
        int order;
        System.Drawing.Rectangle hitBounds;

        public System.Drawing.Rectangle ReadHitBounds()
        {
            return hitBounds;
        }

        public void WriteHitBounds(System.Drawing.Rectangle value)
        {
            hitBounds = value;
        }

        public System.Drawing.Color ReadAccentColor()
        {
            return accentColor;
        }

        public void WriteAccentColor(System.Drawing.Color value)
        {
            accentColor = value;
        }

        System.Drawing.Region region;

        /// <summary>
        /// Region is kept apart from the clip region; the control hit-tests and fills through
        /// ReadClipRegion.
        /// </summary>
        public System.Drawing.Region Region
        {
            get;
            private set;
        }

        public System.Drawing.Region ReadClipRegion()
        {
            return clipRegion;
        }

        private void WriteClipRegion(System.Drawing.Region value)
        {
            clipRegion = value;
        }

        System.Drawing.Region clipRegion;

        public bool Checked
        {
            get
            {
                return ReadChecked();
            }
            set
            {
                WriteChecked(value);
            }
        }

        /// <summary>
        /// The control uses ReadChecked and WriteChecked; the Checked property reads and writes the
        /// same state.
        /// </summary>
        public bool ReadChecked()
        {
            return isChecked;
        }

        public void WriteChecked(bool value)
        {
            isChecked = value;
        }
    }
}

namespace WiringModel
{
    /// <summary>
    /// Plain holder for one block's settings; each member reads or writes its own field or
    /// auto-property, with no checks or side effects.
    /// </summary>
    public class WiringBlock
    {
        uPy2BmEUwTKdTwDQs3e.CaptureOptions definition;

        public uPy2BmEUwTKdTwDQs3e.CaptureOptions GetDefinition()
        {
            return definition;
        }

        public void SetDefinition(uPy2BmEUwTKdTwDQs3e.CaptureOptions value)
        {
            definition = value;
        }

        int quantity;

        /// <summary>
        /// MainQty is an auto-property and does not read or write the quantity field.
        /// </summary>
        public int MainQty
        {
            get;
            set;
        }

        LayerModel.LayerEntry[] layers;
        public LayerModel.LayerEntry[] GetLayers()
        {
            return layers;
        }

        public void SetLayers(LayerModel.LayerEntry[] value)
        {
            layers = value;
        }

        int rowCount;
        public int GetRowCount()
        {
            return rowCount;
        }
        public void SetRowCount(int value)
        {
            rowCount = value;
        }
        int layerIndex;
        public int GetLayerIndex()
        {
            return layerIndex;
        }
        public void SetLayerIndex(int value)
        {
            layerIndex = value;
        }
        OfXNvZECicrdTo8dPR0.Material wiringType;
        public OfXNvZECicrdTo8dPR0.Material WiringType
        {
            get { return wiringType; }
            set { wiringType = value; }
        }

        public int Width
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }

        int offsetX;
        int offsetY;
        bool virtualPosition;
        public bool VirtualPosi
        {
            get { return virtualPosition; }
            set { virtualPosition = value; }
        }

        public WiringBlock()
        {
        }
    }
}
namespace LayerModel
{
    /// <summary>
    /// Plain holder for one layer's color space, sizes, styles and coordinate array; the getters
    /// return the stored array itself, so the caller and the entry share it.
    /// </summary>
    public class LayerEntry
    {
        Domain.ColorSpace colorSpace;
        public Domain.ColorSpace GetColorSpace()
        {
            return this.colorSpace;
        }

        public void SetColorSpace(Domain.ColorSpace value)
        {
            this.colorSpace = value;
        }

        int sizeX;

        public int GetSizeX()
        {
            return this.sizeX;
        }

        public void SetSizeX(int value)
        {
            this.sizeX = value;
        }

        int sizeY;
        public int GetSizeY()
        {
            return this.sizeY;
        }
        public void SetSizeY(int value)
        {
            this.sizeY = value;
        }
        Slots.SlotGroup rgbStyle;
        public Slots.SlotGroup RGBStyle
        {
            get { return this.rgbStyle; }
            set { this.rgbStyle = value; }
        }

        int pcbStyle;
        public int PCBStyle
        {
            get { return pcbStyle; }
            set { pcbStyle = value; }
        }

        int[] coordinates;

        public int[] GetCoordinates()
        {
            return this.coordinates;
        }

        public void SetCoordinates(int[] value)
        {
            this.coordinates = value;
        }

        /// <summary>
        /// Current is a second accessor for the same coordinates field that GetCoordinates and
        /// SetCoordinates use.
        /// </summary>
        public int[] Current
        {
            get { return coordinates; }
            set { coordinates = value; }
        }
        int[] snapshot;

        /// <summary>
        /// Two entries are equal only when they hold the same coordinates array instance, or both
        /// hold null, because == on int[] compares references; arrays with equal contents but
        /// separate instances compare unequal, and a null or non-LayerEntry argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as LayerModel.LayerEntry;
            return other != null && (this.GetCoordinates() == other.GetCoordinates());
        }
    }
}
