/*
 * A WinForms control that shows a row of clickable rectangular regions, each labelled with a
 * folder name, and lets one of them be selected. The regions sit in a list kept sorted by left
 * edge; every add, remove or bounds change re-sorts it, renumbers each item's Index and rewires
 * its click handler to OnItemClicked. A mouse press on the panel is hit-tested against the list
 * and raises that item's Clicked, which selects it, raises SelectionChanged and repaints. The
 * constructor reads the layout and label text from Program.SettingsString, and each item owns a
 * GDI+ Region that is disposed when the item leaves the list.
 */
using System;
using System.Drawing;

namespace Controls.ItemList
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ItemListControl : UserControl
    {
        private List<FolderItem> items;
        private bool useTabLayout;
        /// <summary>
        /// How many entries fit in view: 20 unless the settings digit read in the constructor
        /// changes it.
        /// </summary>
        private int visibleCount;
        private Font itemFont;
        private bool extendedMode;
        private string firstLabel;
        private string secondLabel;
        private string thirdLabel;
        /// <summary>
        /// Pipe-separated labels built from the settings, always ending with a fixed last label;
        /// the constructor shows an example.
        /// </summary>
        private string extraLabels;
        /// <summary>
        /// A public delegate field that starts as a no-op handler, so OnItemClicked can invoke it
        /// without a null check.
        /// </summary>
        public EventHandler<EventArgs> SelectionChanged;
        private IContainer components;
        private Panel itemPanel;
        private VScrollBar scrollBar;

        public ItemListControl()
        {
            this.items = new List<FolderItem>();
            this.useTabLayout = true;
            this.visibleCount = 20;
            this.itemFont = new Font("微软雅黑", 12f);
            this.extendedMode = false;
            this.firstLabel = "1#";
            this.secondLabel = "2#";
            this.thirdLabel = "3#";
            this.extraLabels = "|4#|对讲";
            this.SelectionChanged = new EventHandler<EventArgs>(this.OnSelectionChanged);
            this.InitializeComponent();
            // The list starts with one full-width default region, added as any region is, so that
            // its click is handled. RedrawItems rebuilds the same region.
            this.AddItem(0, 0, 640, 0x90, "default");
            // Tab layout is on only when the char at index 18 is '\0'. The settings string must
            // reach that index (19 chars), or this throws.
            this.useTabLayout = Program.SettingsString[0x12] == '\0';
            // Throws FormatException if char 1 is not a digit.
            int layoutDigit = int.Parse(Program.SettingsString[1] + "");
            if ((layoutDigit < 5) && (layoutDigit > 0))
            {
                // Integer arithmetic: digit 1 gives 224/9 = 24, 2 gives 192/9 = 21, 3 gives 160/9
                // = 17 and 4 gives 128/9 = 14. Any other digit keeps 20.
                this.visibleCount = ((64 - (layoutDigit * 8)) * 4) / 9;
            }
            // The 12 pt font created above is disposed before it is replaced, so its GDI handle is
            // not left open.
            this.itemFont.Dispose();
            this.itemFont = new Font("微软雅黑", 11f);
            this.firstLabel = Program.SettingsString[3] + "#";
            this.secondLabel = Program.SettingsString[4] + "#";
            this.thirdLabel = Program.SettingsString[5] + "#";
            char[] separator = new char[] { ',' };
            // Chars 6 to 11 are split on commas. For example "4,5,67" yields "|4#|5#|67#" before
            // the fixed last label is appended, and an empty piece from doubled commas still adds
            // a bare "|#".
            string[] strArray = Program.SettingsString.Substring(6, 6).Split(separator);
            this.extraLabels = "";
            for (int i = 0; i < strArray.Length; i++)
            {
                this.extraLabels = this.extraLabels + "|" + strArray[i] + "#";
            }
            this.extraLabels = this.extraLabels + "|对讲";
            // Any char other than '0' at index 12 turns extended mode on.
            this.extendedMode = Program.SettingsString[12] != '0';
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Despite its name, this removes nothing. It bubble-sorts the list by Left, ascending,
        /// then renumbers and rewires every item. Equal Left values keep their order because only a
        /// strict &lt; swaps. Example: lefts 200, 0, 100 become 0, 100, 200 with Index 0, 1, 2.
        /// </summary>
        public void ClearItems()
        {
            for (int i = 0; i < (this.items.Count - 1); i++)
            {
                for (int j = 0; j < ((this.items.Count - 1) - i); j++)
                {
                    if (this.items[j + 1].Left < this.items[j].Left)
                    {
                        FolderItem item = this.items[j + 1];
                        this.items[j + 1] = this.items[j];
                        this.items[j] = item;
                    }
                }
            }
            for (int k = 0; k < this.items.Count; k++)
            {
                // Setting Clicked to null first means each item ends with exactly one handler
                // however many times this runs, and any handler attached from outside is dropped.
                this.items[k].Clicked = null;
                this.items[k].Clicked += this.OnItemClicked;
                this.items[k].Index = k;
            }
        }

        /// <summary>
        /// The clicked region becomes the only selected one.
        /// </summary>
        private void OnItemClicked(object sender, EventArgs e)
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                // Items are compared by reference, so only the sender itself ends up selected,
                // even when two items share bounds or name.
                this.items[i].SetIsSelected(this.items[i] == sender);
            }
            this.SelectionChanged(this, e);
            // Invalidating the panel repaints the highlight; OnPanelPaint routes that paint to
            // OnPaint.
            this.itemPanel.Invalidate();
        }

        /// <summary>
        /// An out-of-range index throws from the list indexer before anything is disposed or
        /// removed. The region is disposed first because the item is unreachable afterwards, and
        /// ClearItems then renumbers the items that remain.
        /// </summary>
        public void RemoveItemAt(int index)
        {
            this.items[index].Region.Dispose();
            this.items.RemoveAt(index);
            this.ClearItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseResources();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disposes every region before the list is cleared. Afterwards exactly one default item
        /// remains.
        /// </summary>
        public void RedrawItems()
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                this.items[i].Region.Dispose();
            }
            this.items.Clear();
            // This default item goes through AddItem, so it gets Index 0 and the OnItemClicked
            // handler.
            this.AddItem(0, 0, 640, 0x90, "default");
        }

        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
        }

        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            // Only the first item in list order that contains the point gets the press, so where
            // regions overlap the one with the smaller Left wins.
            FolderItem item = this.GetItemAt(e.Location);
            if ((item != null) && (item.Clicked != null))
            {
                item.Clicked(item, e);
            }
        }

        /// <summary>
        /// Sets the list to null, so Count, AddItem and the other item methods throw if they are
        /// used after disposal.
        /// </summary>
        private void ReleaseResources()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
            for (int i = 0; i < this.items.Count; i++)
            {
                this.items[i].Region.Dispose();
            }
            this.items.Clear();
            this.items = null;
            this.itemFont.Dispose();
        }

        private void DrawItemText(ref Graphics graphics, FolderItem item, int offset)
        {
            StringFormat format = new StringFormat();
            // Tab-stop values are gaps from the previous stop, so for width 640 the stops fall at
            // about 213.3 and at 640.
            format.SetTabStops(0f, new float[] { item.Width / 3f, (item.Width / 3f) * 2f });
            Rectangle rect = new Rectangle(item.Left + offset, item.Top, item.Width, item.Height);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            using (SolidBrush brush = new SolidBrush(Color.White))
                graphics.DrawString(item.FolderName, this.itemFont, brush, rect, format);
            format.Dispose();
        }

        public void SetItemBounds(int index, int left, int top, int width, int height)
        {
            // Out-of-range indexes are ignored, but ClearItems still runs. A new Left can move the
            // item in the sorted list and change its Index. Hit-testing and painting use these
            // four values, while the Region built at construction keeps its original rectangle.
            if ((index >= 0) && (index < this.items.Count))
            {
                this.items[index].Left = left;
                this.items[index].Top = top;
                this.items[index].Width = width;
                this.items[index].Height = height;
            }
            this.ClearItems();
        }

        public void SetItemFolder(int index, string folderName)
        {
            // Out-of-range indexes are ignored. Nothing here repaints, so the new name shows on
            // the next paint.
            if ((index >= 0) && (index < this.items.Count))
            {
                this.items[index].FolderName = folderName;
            }
        }

        public void SelectNext()
        {
            this.UpdateLayout();
            this.UpdateItems();
            this.UpdateScrollBar();
        }

        private void UpdateLayout()
        {
        }

        public void AddItem(int left, int top, int width, int height, string folderName)
        {
            FolderItem item = new FolderItem(left, top, width, height, folderName);
            this.items.Add(item);
            // Re-sorting places the new item by its Left, so it is not necessarily last and its
            // Index may differ from Count - 1.
            this.ClearItems();
        }

        private void OnPanelChanged(object sender, EventArgs e)
        {
        }

        private void UpdateScrollBar()
        {
            // Resets Value to 0 when Maximum - 41 + LargeChange is zero or less; for example,
            // Maximum 20 and LargeChange 10 give -11. Value is written only when it is not already
            // 0.
            if (((this.scrollBar.Maximum - 0x29) + this.scrollBar.LargeChange) <= 0)
            {
                if (this.scrollBar.Value != 0)
                {
                    this.scrollBar.Value = 0;
                }
            }
        }

        private FolderItem GetItemAt(Point point)
        {
            for (int i = 0; i < this.items.Count; i++)
            {
                // Rectangle.Contains includes the left and top edges but not the right and bottom,
                // so a point on a shared border belongs to the item on its right. Returns null
                // when no item matches.
                if (new Rectangle(this.items[i].Left, this.items[i].Top, this.items[i].Width, this.items[i].Height).Contains(point))
                {
                    return this.items[i];
                }
            }
            return null;
        }

        private void UpdateItems()
        {
        }

        private void OnScrollValueChanged(object sender, EventArgs e)
        {
            this.SelectNext();
        }

        public int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        public int GetVisibleCount()
        {
            return this.visibleCount;
        }

        public void SetVisibleCount(int value)
        {
            // There is no range check: the value is stored as given and the layout is then
            // refreshed.
            this.visibleCount = value;
            this.SelectNext();
        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            // Panel paints are drawn by this control's OnPaint, using the panel's Graphics.
            this.OnPaint(e);
        }

        /// <summary>
        /// Draws each region with its folder name; the selected one is highlighted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            for (int i = 0; i < this.items.Count; i++)
            {
                FolderItem item = this.items[i];
                // Items are painted in list order, so where they overlap the one further right
                // draws on top.
                graphics.FillRectangle(item.GetIsSelected() ? Brushes.SteelBlue : Brushes.DimGray, item.Left, item.Top, item.Width, item.Height);
                // Width - 1 and Height - 1 keep the one-pixel outline inside the filled area.
                graphics.DrawRectangle(Pens.White, item.Left, item.Top, item.Width - 1, item.Height - 1);
                this.DrawItemText(ref graphics, item, 0);
            }
        }

        /// <summary>
        /// One clickable region: its position and size, a folder name, a selection flag, and a GDI+
        /// Region built once from the initial bounds and disposed by the owning control.
        /// </summary>
        private class FolderItem
        {
            /// <summary>
            /// Holds the selection state that GetIsSelected reads and SetIsSelected writes.
            /// </summary>
            protected bool isVisible;
            /// <summary>
            /// Separate storage behind GetBounds and SetBounds; painting and hit-testing read Left,
            /// Top, Width and Height instead.
            /// </summary>
            protected Rectangle bounds;
            /// <summary>
            /// A public field rather than an event, so the owning control can reset it to null and
            /// invoke it directly.
            /// </summary>
            public EventHandler<EventArgs> Clicked;
            private int index;
            private int left;
            private int top;
            private int width;
            private int height;
            private string folderName;
            private Region region;

            public FolderItem(int posX, int posY, int width, int height, string folderName)
            {
                this.FolderName = folderName;
                this.Left = posX;
                this.Top = posY;
                this.Width = width;
                this.Height = height;
                // Built only from the constructor's values; later changes to Left, Top, Width or
                // Height do not rebuild it.
                this.Region = new Region(new Rectangle(this.Left, this.Top, this.Width, this.Height));
            }

            public int Height
            {
                get
                {
                    return this.height;
                }
                set
                {
                    this.height = value;
                }
            }

            public int Index
            {
                get
                {
                    return this.index;
                }
                set
                {
                    this.index = value;
                }
            }

            public int Left
            {
                get
                {
                    return this.left;
                }
                set
                {
                    this.left = value;
                }
            }

            public string FolderName
            {
                get
                {
                    return this.folderName;
                }
                set
                {
                    this.folderName = value;
                }
            }

            public int Width
            {
                get
                {
                    return this.width;
                }
                set
                {
                    this.width = value;
                }
            }

            public int Top
            {
                get
                {
                    return this.top;
                }
                set
                {
                    this.top = value;
                }
            }

            public Rectangle GetBounds()
            {
                return this.bounds;
            }

            public void SetBounds(Rectangle value)
            {
                this.bounds = value;
            }

            public Region Region
            {
                get
                {
                    return this.region;
                }
                private set
                {
                    this.region = value;
                }
            }

            public bool GetIsSelected()
            {
                return this.isVisible;
            }

            public void SetIsSelected(bool value)
            {
                this.isVisible = value;
            }
        }
    }
}
