/*
 * Carries the signed step count of an overlay wheel turn. Index remains settable after
 * construction.
 */
using System;

namespace SelectionEvents
{
    public class IndexChangedEventArgs : System.EventArgs
    {
        public IndexChangedEventArgs(int index)
        {
            this.index = index;
        }

        public int Index { get { return index; } set { index = value; } }

        private int index;
    }
}
