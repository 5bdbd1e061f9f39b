/*
 * Carries the mouse button and the row index for a click on a list row. Both are set once in the
 * constructor, and outside code can read them but not change them; the button is read through
 * GetButton.
 */
using System;
using System.Windows.Forms;

namespace App.Lists.Events
{
    public class ItemMouseEventArgs : EventArgs
    {
        private MouseButtons button;
        public MouseButtons GetButton() { return button; }
        private void SetButton(MouseButtons value) { button = value; }

        private int index;
        public int Index
        {
            get { return index; }
            private set { index = value; }
        }

        public ItemMouseEventArgs(MouseButtons button, int index)
        {
            SetButton(button);
            Index = index;
        }
    }
}
