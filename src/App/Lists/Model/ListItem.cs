/*
 * Holds one row of the list: its text, position, selection flag, optional icon, fill color, and
 * bounds with a matching region. ItemListControl reads and sets these during hit tests, selection
 * and drawing. The fill color is Color.Empty until SetColor is called.
 */
using System;
using System.Drawing;

namespace App.Lists.Model
{
    public class ListItem
    {
        private int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private bool isSelected;
        private System.Drawing.Bitmap icon;

        private System.Drawing.Rectangle bounds;
        public System.Drawing.Rectangle GetBounds() { return bounds; }
        /// <summary>
        /// Each call builds a new Region from the rectangle, so Region always matches the latest
        /// bounds. The previous Region object is replaced, not changed.
        /// </summary>
        public void SetBounds(System.Drawing.Rectangle value)
        {
            bounds = value;
            Region = new System.Drawing.Region(value);
        }

        private System.Drawing.Region region;
        /// <summary>
        /// The region of the bounds, set with them.
        /// </summary>
        public System.Drawing.Region Region
        {
            get { return region; }
            private set { region = value; }
        }
        private System.Drawing.Color color;
        public event EventHandler<EventArgs> Clicked;

        public event EventHandler<EventArgs> Selected;

        public event EventHandler<EventArgs> Deselected;

        public event EventHandler<EventArgs> Hovered;

        public event EventHandler<EventArgs> Unhovered;

        public System.Drawing.Bitmap GetIcon() { return icon; }
        public void SetIcon(System.Drawing.Bitmap value) { icon = value; }
        public bool GetIsSelected() { return isSelected; }
        public void SetIsSelected(bool value) { isSelected = value; }
        public System.Drawing.Color GetColor() { return color; }
        public void SetColor(System.Drawing.Color value) { color = value; }

        /// <summary>
        /// Bounds go through SetBounds, so Region is set from the first moment. The icon starts
        /// null and the row starts unselected.
        /// </summary>
        public ListItem(int index, string text, Rectangle bounds)
        {
            Index = index;
            Text = text;
            SetBounds(bounds);
        }
    }
}
