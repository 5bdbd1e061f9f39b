/*
 * Draws a scrollable list of text rows, each with an optional icon, and lets the mouse select
 * them. Rows live in the items list. On Paint, DrawItems renders each row onto a bitmap of its own
 * through DrawItem and copies it onto the control, taking the scroll bar's Value as the first
 * visible row. HandleMouseDown finds the row under the pointer with GetItemIndexAt and selects it.
 * Ctrl and Shift multi-selection depends on both the last pressed key and the modifier state; the
 * handler then raises SelectionChanged, plus RangeSelected for Shift ranges. AddItem and
 * RemoveItem update the scroll bar, raise ContentChanged and leave the repaint to the next
 * Application.Idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using App.Lists.Model;

namespace App.Lists
{
    public partial class ItemListControl : System.Windows.Forms.UserControl
    {
        #region =====列表相关=====
        /// <summary>
        /// Returns the first selected row, or -1 when no row is selected.
        /// </summary>
        private int GetFirstSelectedIndex()
        {
            int ret = -1;
            // Scans from the top and stops at the first hit, so with rows 2 and 5 selected the
            // result is 2.
            for (int i = 0; i < items.Count && ret == -1; i++)
            {
                if (items[i].GetIsSelected()) ret = i;
            }
            return ret;
        }
        /// <summary>
        /// The height of all rows together.
        /// </summary>
        public int GetTotalHeight()
        {
            // All rows share one height, so five rows at the default 22 pixels give 110.
            return items.Count * itemHeight;
        }
        /// <summary>
        /// Returns the first row selected so far, or -1. HandleMouseDown calls it before selecting:
        /// unless AllowMultiSelect is set and Ctrl or Shift is held, every row is deselected.
        /// </summary>
        private int ResetSelectionState()
        {
            // Read before anything is cleared, so the caller still gets the earlier selection to
            // use as the Shift anchor.
            int ret = GetFirstSelectedIndex();
            // pressedKey holds only the KeyCode of the last key pressed in this control, so Ctrl
            // or Shift counts only while it is that last key. With AllowMultiSelect off, every
            // press clears the other rows.
            if (!AllowMultiSelect || (pressedKey != Keys.ControlKey && pressedKey != Keys.ShiftKey))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].SetIsSelected(false);
                }
            }
            return ret;
        }
        /// <summary>
        /// Clears every row and then selects only index. An index outside 0..Count-1 leaves nothing
        /// selected. Only a repaint follows; SelectionChanged is not raised.
        /// </summary>
        public void SelectOnly(int index)
        {
            lock (items)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].SetIsSelected(false);
                }
                if (index >= 0 && index < items.Count)
                {
                    items[index].SetIsSelected(true);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// The copy is made under the lock, so callers can walk it while rows are added or removed;
        /// the ListItem objects in it are the same ones the control holds.
        /// </summary>
        public List<ListItem> GetItems()
        {
            List<ListItem> ret;
            lock (items)
            {
                ret = new List<ListItem>(items);
            }
            return ret;
        }

        /// <summary>
        /// Returns the list position of each selected item, in list order.
        /// </summary>
        public int[] GetSelectedIndices()
        {
            // With rows 1 and 4 selected out of six the result is [1, 4]; with none selected the
            // array is empty.
            List<int> ret = new List<int>();
            lock (items)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].GetIsSelected()) ret.Add(i);
                }
            }
            return ret.ToArray();
        }
        #endregion

        #region =====Data=====
        //显示边框
        [Description("显示边框")]
        [Category("Custom")]
        public bool ShowBorder
        { get { return showBorder; } set { showBorder = value; } }
        private bool showBorder = true;
        //显示图标
        [Category("Custom")]
        [Description("显示图标")]
        public bool ShowIcon
        { get { return showIcon; } set { showIcon = value; } }
        /// <summary>
        /// When this is off, DrawItem skips the icon and starts the text at x 5 instead of 25.
        /// </summary>
        private bool showIcon = true;

        /// <summary>
        /// Write-only.
        /// </summary>
        [Description("文字左边距")]
        [Category("Custom")]
        public int TextLeftMargin
        {
            set
            {
                textLeftMargin = value;
            }
        }
        private int textLeftMargin;

        [Category("Custom")]
        [Description("允许多选")]
        public bool AllowMultiSelect
        { get { return allowMultiSelect; } set { allowMultiSelect = value; } }
        /// <summary>
        /// Read by ResetSelectionState and HandleMouseDown. When false, every press clears the
        /// other rows and Shift does not extend a range.
        /// </summary>
        private bool allowMultiSelect = true;

        [Category("Custom")]
        [Description("允许拖动")]
        public bool AllowDrag
        { get { return allowDrag; } set { allowDrag = value; } }
        private bool allowDrag = true;

        /// <summary>
        /// Row text is drawn with this font, not with the control's Font set in the designer.
        /// </summary>
        protected Font ItemFont = new Font("宋体", 12, System.Drawing.FontStyle.Regular);

        protected bool IsDragging = false; //描画控制

        /// <summary>
        /// While this is set, DrawItem fills selected rows light gray; otherwise it uses a light
        /// blue-gray. DeferRedraw sets it, and OnApplicationIdle or a right press clears it.
        /// </summary>
        protected bool IsMouseDown = false; //防止假死控制

        protected bool IsScrolling = false; //选中文字时Down无用

        protected int TopOffset = -50; //最后一次描画的TopIndex

        protected int LeftOffset = -50; //最后一次描画的ScrollValue

        protected bool IsFocusedItem = false; //计时器控制

        protected bool IsEnabledState = false; //点击下拉控制

        /// <summary>
        /// Per the note this is scaled by 100 pixels, but SetScrollValue stores a row index here
        /// directly.
        /// </summary>
        private int scrollValue = 0; //滚动条滚动值(像素*100)

        private List<ListItem> items = new List<ListItem>();

        /// <summary>
        /// Stays -1 until HandleResize sets it; DrawItems builds bitmaps as itemWidth by itemHeight.
        /// </summary>
        private int itemWidth = -1;

        /// <summary>
        /// Row pitch in pixels, used by hit testing, scroll paging and drawing. The 20-pixel icon
        /// drawn at y 1 fits inside it.
        /// </summary>
        private int itemHeight = 22; //项目行高度

        //鼠标左键按下标志

        private bool isLeftButtonDown = false;

        //鼠标左键按下/抬起标志

        private bool leftButtonReleased = false;

        //鼠标左键按下前,准备点击的行号,为多选准备

        private int pendingClickIndex = -1;

        /// <summary>
        /// Set by every left press and by a double-click, and cleared by the click that follows a
        /// press and by a press with another mix of modifiers; HandleMouseDown selects a row only
        /// while it is set.
        /// </summary>
        private bool canSelectOnClick;

        private bool dragStarted;

        //鼠标按下时状态

        private Keys pressedKey;
        //真假死

        private System.Timers.Timer freezeTimer;

        private System.Timers.Timer idleTimer;

        //向下滚动定时器

        private System.Timers.Timer scrollDownTimer;

        private bool scrollDownPending = false;

        //在向下滚动定时器中使用:记录滚动条状态 control是否锁定

        private bool scrollBarLocked;

        #region =====Event of Control=====
        /// <summary>
        /// Raised by HandleMouseDown each time a press lands on a row and selects it.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;
        /// <summary>
        /// Raised by HandleMouseClick for any mouse button when the click lands on a row.
        /// </summary>
        public event EventHandler<App.Lists.Events.ItemMouseEventArgs> ItemMouseClick;
        /// <summary>
        /// Raised by AddItem and RemoveItem while the items lock is still held, so handlers run
        /// under that lock.
        /// </summary>
        public event EventHandler<EventArgs> ContentChanged;
        /// <summary>
        /// Raised only for a Shift range selection, with the lower index as the start.
        /// </summary>
        public event EventHandler<App.Lists.Ranges.ItemRangeEventArgs> RangeSelected;
        #endregion
        #endregion

        #region =====Load=====

        /// <summary>
        /// Subscribing to the static Application.Idle event keeps a reference to this control until
        /// Dispose unsubscribes it.
        /// </summary>
        public ItemListControl()
        {
            InitializeComponent();
            Application.Idle += new EventHandler(OnApplicationIdle);
            freezeTimer = new System.Timers.Timer(60);
            idleTimer = new System.Timers.Timer(50);
            idleTimer.Elapsed += new System.Timers.ElapsedEventHandler(HandleIdleTimerElapsed);
            scrollDownTimer = new System.Timers.Timer();
        }

        private void HandleIdleTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Once the application is idle after rows were added or removed, the list is repainted
        /// in one go, with no row drawn pressed.
        /// </summary>
        private void OnApplicationIdle(object sender, EventArgs e)
        {
            if (IsDragging)
            {
                IsDragging = false;
                IsMouseDown = false;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Repaints at once unless DeferRedraw has set IsDragging; in that case the repaint waits
        /// for OnApplicationIdle.
        /// </summary>
        public void SetScrollValue(int index)
        {
            scrollValue = index;
            if (IsDragging == false)
            {
                Invalidate(true);
            }
        }

        /// <summary>
        /// start is not used. With more than 50 items Maximum becomes end; the old value is
        /// restored only if it still fits.
        /// </summary>
        public void SetScrollRange(int start, int end)
        {
            // The current Value is saved first so it can be put back after Maximum changes.
            int gbValue = vScrollBar.Value;
            try
            {
                vScrollBar.Maximum = items.Count;
                // With 30 rows, Maximum stays 30 and LargeChange is left as it was. With 80 rows
                // and end 79, Maximum becomes 79, and a 228-pixel client area gives LargeChange
                // 228 / 22 = 10.
                if (vScrollBar.Maximum <= 50)
                {
                }
                else
                {
                    vScrollBar.Maximum = end;
                    // The catch block swallows all exceptions, including out-of-range scroll
                    // values.
                    vScrollBar.LargeChange = ClientRectangle.Height / itemHeight;
                }
                // A saved value of 60 is restored only when the new Maximum is at least 60.
                if (gbValue <= vScrollBar.Maximum)
                {
                    vScrollBar.Value = gbValue;
                }
            }
            catch
            {
            }
        }

        private void InvokeIdle(object sender, EventArgs e)
        {
            // Invoke runs OnApplicationIdle on the thread that owns the control and blocks the
            // caller until it has finished.
            this.Invoke(new MethodInvoker(delegate() { OnApplicationIdle(null, null); }));
        }

        private void HandleInvalidateRequest(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// The base class is disposed first, then the timers and handlers. Each timer is set to
        /// null, so a second Dispose call returns once the base class is done.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (freezeTimer == null) return;
            // Unhooking the static Application.Idle handler drops the reference that event holds
            // to this control.
            Application.Idle -= OnApplicationIdle;
            freezeTimer.Enabled = false;
            freezeTimer = null;
            idleTimer.Elapsed -= HandleIdleTimerElapsed;
            idleTimer.Enabled = false;
            idleTimer = null;
            scrollDownTimer.Elapsed -= HandleScrollDownTimer;
            scrollDownTimer.Enabled = false;
            scrollDownTimer = null;
            ItemFont = null;
            try
            {
                items.Clear();
            }
            catch (Exception e)
            {
            }
        }
        #endregion

        //重绘控制
        #region =====Drawing=====
        private void HandleRedrawRequest(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void HandleLayoutChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void HandleStyleChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        public void Redraw() //重绘整个控件
        {
            Invalidate();
        }

        public void DeferRedraw() //刷新列表行数等
        {
            // Sets the three state flags and selects no items. While IsDragging is set, SetScrollValue
            // does not repaint; OnApplicationIdle clears it and repaints once the adds or removes
            // are done.
            IsDragging = true;
            IsMouseDown = true;
            IsFocusedItem = true;
        }

        /// <summary>
        /// The new row takes the current count as its Index and placeholder bounds of -1. It starts
        /// unselected, and its color stays Color.Empty until SetColor is called.
        /// </summary>
        public void AddItem(string text, Bitmap icon = null)
        {
            ListItem item = new ListItem(items.Count, text, new Rectangle(-1, -1, -1, -1));
            if (icon == null)
            {
            }
            else
            {
                item.SetIcon(icon);
            }
            lock (items)
            {
                if (items.IndexOf(item) == -1)
                {
                    items.Add(item);
                    DeferRedraw();
                    // Maximum follows the row count. LargeChange becomes one page of whole rows,
                    // so a 228-pixel client with 22-pixel rows gives 10.
                    vScrollBar.Maximum = items.Count;
                    try
                    {
                        vScrollBar.LargeChange = ClientRectangle.Height / itemHeight;
                    }
                    catch
                    {
                    }
                    if (ContentChanged != null) ContentChanged(this, EventArgs.Empty);
                }
            }
        }

        public void RemoveItem(int index)
        {
            // An out-of-range index returns before the lock is taken and raises nothing.
            if ((index < 0) || (index >= items.Count)) return;
            lock (items)
            {
                items.RemoveAt(index);
                DeferRedraw();
                // Maximum shrinks with the list and becomes 0 once the last row is removed.
                vScrollBar.Maximum = items.Count;
                try
                {
                    vScrollBar.LargeChange = ClientRectangle.Height / itemHeight;
                }
                catch
                {
                }
                if (ContentChanged != null) ContentChanged(this, EventArgs.Empty);
            }
        }

        private int GetItemIndexAt(System.Drawing.Point point)
        {
            int ret = -1;
            int firstIndex = vScrollBar.Value;
            // The row under the pointer is the first visible row plus the whole rows above the
            // pointer: with Value 3 and Y 50, 3 + 50 / 22 gives row 5.
            int i = firstIndex + point.Y / itemHeight;

            int rowHeight = 0;
            int textLeft = 0;
            // A computed row outside 0..Count-1, such as the blank area below the last row, gives
            // -1.
            if (i >= 0 && i < items.Count)
            {
                if (ShowIcon)
                {
                    rowHeight = itemHeight;
                    textLeft = 20;
                }
                else
                {
                    rowHeight = itemHeight;
                    textLeft = 5;
                }

                //判断鼠标点击是否位于项目列表矩形区域内
                int scrollOffset = firstIndex * rowHeight;
                // Only the left two-thirds of a row counts: with rows 323 wide, X up to 215 hits.
                // Since scrollOffset / rowHeight equals firstIndex, the Y bound reduces to (Y /
                // rowHeight + 1) * rowHeight - firstIndex * rowHeight. Unscrolled, Y 30 gives a
                // bound of 44, so the press hits row 1; Y must also be above 0.
                if ((point.X >= 0) && (point.X <= itemWidth * 2 / 3)
                    && (point.Y > 0) && (point.Y < (((firstIndex - scrollOffset / rowHeight) + 1 + ((point.Y) / rowHeight)) * rowHeight -
                        scrollOffset)))
                {
                    ret = i;
                }
            }
            return ret;
        }

        private void BeforeDraw()
        {
        }

        private void DrawItem(ref Graphics graphics, ListItem item) //以白色绘入空矩形
        {
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // A new Bitmap starts transparent, so clearing it to white gives the row an opaque
            // background before it is copied.
            graphics.Clear(Color.White);
            System.Drawing.Rectangle rect = new Rectangle(0, 0, itemWidth, itemHeight);

            if (item.GetIsSelected() == true) //选中状态
            {
                // A selected row gets a full-width background, light gray while IsMouseDown is
                // set, plus a 2-pixel bar in the item's color at x 1.
                if (IsMouseDown == true) //落下状态
                {
                    graphics.FillRectangle(new SolidBrush(Color.LightGray), new RectangleF(0, 0, itemWidth, itemHeight));
                    graphics.FillRectangle(new SolidBrush(item.GetColor()), new RectangleF(1, 1, 2, itemHeight-2));
                }
                else
                {
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(233, 237, 242)), new RectangleF(0, 0, itemWidth, itemHeight));
                    graphics.FillRectangle(new SolidBrush(item.GetColor()), new RectangleF(1, 1, 2, itemHeight - 2));
                }

            }
            else
            {
                // An unselected row fills only the item's Region in its color. An item whose color
                // was never set keeps Color.Empty, whose alpha is 0, so this fill shows nothing.
                graphics.FillRegion(new SolidBrush(item.GetColor()), item.Region); //非选中状态
            }
            if (item.GetIsSelected() == true)
            {
                graphics.FillRegion(new SolidBrush(item.GetColor()), item.Region);
            }
            else
            {
                graphics.DrawRectangle(new System.Drawing.Pen(Color.White), rect);
            }
            bool isDrawIcon = true;
            // The icon is drawn only when the item has one and ShowIcon is on; otherwise the text
            // starts further left.
            if ((item.GetIcon() == null) || (ShowIcon == false))
            {
                isDrawIcon = false;
            }

            if (isDrawIcon == true)
            {
                graphics.DrawImage(item.GetIcon(), 3, 1, 20, 20);
                int stringHeight = 0;
                try
                {
                    // The text wraps at the row width minus the icon column. If measuring throws,
                    // the height stays 0 and the text is placed at half the row height.
                    stringHeight = (int)(graphics.MeasureString(item.Text, ItemFont, itemWidth - 25).Height);
                }
                catch
                {
                }
                // Centers the text vertically: a 16-pixel text height in a 22-pixel row gives (22
                // - 16) / 2 = 3, while a 20-pixel height gives 1, which is raised to the floor of
                // 2.
                int stringMemoHeight = (itemHeight - stringHeight) / 2;
                if (stringMemoHeight < 2)
                {
                    stringMemoHeight = 2;
                }
                graphics.DrawString(item.Text, ItemFont, new SolidBrush(ForeColor), 25, stringMemoHeight);
            }
            else
            {
                int stringHeight = 0;
                try
                {
                    // Without an icon, the wrap width leaves 10 pixels instead of 25.
                    stringHeight = (int)(graphics.MeasureString(item.Text, ItemFont, itemWidth - 10).Height);
                }
                catch
                {
                }
                int stringMemoHeight = (itemHeight - stringHeight) / 2;
                if (stringMemoHeight < 2)
                {
                    stringMemoHeight = 2;
                }
                graphics.DrawString(item.Text, ItemFont, new SolidBrush(ForeColor), 5, stringMemoHeight);
            }
        }

        /// <summary>
        /// Draws on the graphics it is given; each row is drawn on a bitmap of its own, disposed
        /// once copied.
        /// </summary>
        private void DrawItems(Graphics picGra) //将列表描画在控件上
        {
            BeforeDraw();
            int firstIndex = vScrollBar.Value;

            // Partly visible rows count too: a 228-pixel client with 22-pixel rows holds 10 full
            // rows plus an 8-pixel remainder, giving 11.
            int visibleRows = ClientRectangle.Height / itemHeight;
            if (ClientRectangle.Height % itemHeight > 0)
            {
                visibleRows += 1;
            }

            // An empty list paints nothing here, leaving the background the control painted
            // itself.
            if (items.Count > 0) //项目数大于0
            {
                picGra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                picGra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                picGra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                picGra.Clear(Color.FromArgb(255, 255, 255));

                // This branch needs at least a full page of rows from firstIndex on. Each row from
                // firstIndex is drawn at (i - firstIndex) * itemHeight, so with firstIndex 4, row
                // 4 lands at y 0 and row 5 at y 22.
                if (firstIndex >= 0 && firstIndex + visibleRows <= items.Count && items.Count > visibleRows)
                {
                    for (int i = firstIndex; i < items.Count; i++)
                    {
                        Image image = new Bitmap(itemWidth, itemHeight);
                        Graphics gra = Graphics.FromImage(image);
                        DrawItem(ref gra, items[i]);
                        picGra.DrawImage(image, 0, (i - firstIndex) * itemHeight);
                        gra.Dispose(); image.Dispose();
                    }
                }
                else if (ClientRectangle.Height >= items.Count * itemHeight)
                {
                    // All rows fit in the client height, so drawing starts at row 0 whatever the
                    // scroll position.
                    for (int i = 0; i < items.Count; i++)
                    {
                        Image image = new Bitmap(itemWidth, itemHeight);
                        Graphics gra = Graphics.FromImage(image);
                        DrawItem(ref gra, items[i]);
                        picGra.DrawImage(image, 0, i * itemHeight);
                        gra.Dispose(); image.Dispose();
                    }
                }
                else
                {
                    int rowHeight = 0;
                    if (ShowIcon)
                    {
                        rowHeight = itemHeight;
                    }
                    else
                    {
                        rowHeight = itemHeight;
                    }

                    int scrollOffset = firstIndex * rowHeight;
                    // This branch covers a list taller than the client with fewer than visibleRows
                    // rows after firstIndex. The loop start reduces to row 0 and each row goes to
                    // (i - firstIndex) * rowHeight, so rows above firstIndex land at negative y
                    // and firstIndex 8 puts row 8 at y 0.
                    for (int i = firstIndex - scrollOffset / rowHeight;
                        i < items.Count; i++)
                    {
                        Image image = new Bitmap(itemWidth, rowHeight);
                        Graphics gra = Graphics.FromImage(image);
                        DrawItem(ref gra, items[i]);
                        picGra.DrawImage(image, 0, i * rowHeight - scrollOffset);
                        gra.Dispose(); image.Dispose();
                    }
                }
            }
        }

        private void CheckState()
        {
        }

        public void ReloadItems() //为避免滚动条滚不动
        {
            Invalidate();
        }

        public void ResetItems() //为避免滚动条先滚底部
        {
            Invalidate();
        }

        private void HandleDrawRequest(object sender, EventArgs e)
        {
            // Paints straight onto a Graphics from CreateGraphics, outside the Paint cycle; the
            // using block disposes that Graphics.
            using (Graphics graphics = CreateGraphics()) DrawItems(graphics);
        }
        #endregion

        #region =====MouseAction===== 鼠标行为 =====
        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            // A press outside every row, including the right third of a row, gives -1 and leaves
            // the selection as it is.
            int index = GetItemIndexAt(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                // Only a left press records the pending row and re-arms canSelectOnClick. A right
                // press keeps whatever value earlier events left in that flag.
                isLeftButtonDown = true;
                pendingClickIndex = index;
                canSelectOnClick = true;
            }
            // Plain, Ctrl and Shift clicks select; any other modifier mix blocks selection until
            // the next left press.
            if (ModifierKeys == Keys.None
                || ModifierKeys == Keys.Control
                || ModifierKeys == Keys.Shift)
            {
                // ResetSelectionState runs only when the press lands on a row, so clicking empty
                // space keeps the current selection.
                if (index >= 0 && index < items.Count && canSelectOnClick == true)
                {
                    int anchor = ResetSelectionState();
                    items[index].SetIsSelected(true);
                    // Shift selects every row from the first one selected so far to this one.
                    if (AllowMultiSelect && pressedKey == Keys.ShiftKey && anchor >= 0)
                    {
                        // With rows 2 and 7 already selected, a Shift press on row 4 anchors at
                        // row 2, the first selected. Rows 2 to 4 become selected, RangeSelected
                        // gets (2, 4), and row 7 stays selected because nothing was cleared.
                        for (int i = Math.Min(anchor, index); i <= Math.Max(anchor, index); i++)
                        {
                            items[i].SetIsSelected(true);
                        }
                        if (RangeSelected != null) RangeSelected(this, new App.Lists.Ranges.ItemRangeEventArgs(Math.Min(anchor, index), Math.Max(anchor, index)));
                    }
                    // Raised for every press that lands on a row, even one on the row that was
                    // already the only one selected.
                    if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);

                    Invalidate(true);
                }
            }
            else
            {
                canSelectOnClick = false;
            }
            if (e.Button == MouseButtons.Right)
            {
                // A right press turns off the pressed look that DrawItem gives selected rows.
                IsMouseDown = false;
                if (dragStarted == false)
                {
                    IsScrolling = false;
                }
            }
        }

        private void HandleListEvent(object sender, EventArgs e)
        {
        }

        private void HandlePaint(object sender, PaintEventArgs e)
        {
            // Every Paint redraws the whole list, so each Invalidate call in the control ends up
            // here.
            DrawItems(e.Graphics);
        }
        #endregion

        #region =====Timer===== 计时器事件 =====
        private void HandleLoad(object sender, EventArgs e) //加载窗体执行代码 /仅一次
        {
        }

        private void HandleResize(object sender, EventArgs e) //如果调整大小则自动调整控件尺寸与项目方格大小
        {
            // Rows span the client width minus the scroll bar, never less than 1 so new Bitmap
            // gets a valid width. The designer's width of 343 and the 20-pixel bar give 323.
            itemWidth = Math.Max(1, ClientRectangle.Width - vScrollBar.Width);
            Invalidate(true);
        }

        private void HandleClickTimer(object sender, System.Timers.ElapsedEventArgs e) //控制是否点击下拉事件/0.3s
        {
        }

        private void HandleScrollDownTimer(object sender, System.Timers.ElapsedEventArgs e) //应对向下滚动界面导致滚不动问题/3.5s
        {
        }
        #endregion

        #region =====Keys===== 按键处理 =====
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // Only the last KeyCode is kept, so pressing Shift and then Ctrl leaves ControlKey.
            pressedKey = e.KeyCode;
        }

        private void HandleKeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key, not only the stored one, resets this to None.
            pressedKey = Keys.None;
        }

        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
            if (isLeftButtonDown == false) return;
        }

        private void HandleMouseUp(object sender, MouseEventArgs e)
        {
            // A press that hit no row leaves pendingClickIndex at -1, so its release changes
            // nothing here.
            if (pendingClickIndex == -1) return;
            if (isLeftButtonDown == false)
            { }
            else
            { isLeftButtonDown = false; }
            leftButtonReleased = false;
            pendingClickIndex = -1;
        }

        private void HandleMouseClick(object sender, MouseEventArgs e)
        {
            // Clearing this stops a later right press from selecting until the next left press or
            // a double-click sets it again.
            canSelectOnClick = false;
            int index = GetItemIndexAt(e.Location);
            // Raised for any mouse button; e.Button is passed through, so listeners can tell right
            // clicks from left ones.
            if (index >= 0 && ItemMouseClick != null)
            {
                ItemMouseClick(this, new App.Lists.Events.ItemMouseEventArgs(e.Button, index));
            }

            // Only a click that follows a left press recorded by HandleMouseDown gets past this
            // point.
            if (isLeftButtonDown == false)
                return;
            isLeftButtonDown = false;

            if (dragStarted == false)
            {
            }
            else
            {
                dragStarted = false;

                if (isLeftButtonDown == false)
                {
                    IsScrolling = false;
                }
            }

            leftButtonReleased = true;
        }

        private void HandleMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (isLeftButtonDown == false) return;
            isLeftButtonDown = false;

            // Sets the flag again so the next press can select, unless a drag was in progress.
            canSelectOnClick = true;
            if (dragStarted == false)
            {
            }
            else
            {
                canSelectOnClick = false;
                dragStarted = false;

                if (isLeftButtonDown == false)
                {
                    IsScrolling = false;
                }
            }
            leftButtonReleased = true;
        }

        #endregion

        private void RefreshControl()
        {
            // Invalidate(true) also invalidates the child controls, here the scroll bar.
            Invalidate(true);
        }

        private void CheckFreeze()
        {
        }

        private void HandleScrollValueChanged()
        {
            // A new scroll value means a new first visible row, so the whole list is repainted.
            Invalidate(true);
        }
    }
}
