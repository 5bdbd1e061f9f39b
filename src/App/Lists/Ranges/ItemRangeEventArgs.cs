/*
 * Carries an inclusive row range from a Shift selection. ItemListControl passes the smaller index
 * as start and the larger as end; outside code can read both but not change them.
 */
using System;
using System.Windows.Forms;

namespace App.Lists.Ranges
{
    public class ItemRangeEventArgs : EventArgs
    {
        private int startIndex;
        public int GetStartIndex() { return startIndex; }
        private void SetStartIndex(int value) { startIndex = value; }

        private int endIndex;
        public int GetEndIndex() { return endIndex; }
        private void SetEndIndex(int value) { endIndex = value; }

        public ItemRangeEventArgs(int start, int end)
        {
            SetStartIndex(start);
            SetEndIndex(end);
        }
    }
}
