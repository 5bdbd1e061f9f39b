/*
 * Event data carrying one fixed integer index, as PageCollection raises it.
 */
using System;

namespace PageEvents
{
    public class PageIndexEventArgs : EventArgs
    {
        public int Index { get; private set; }
        public PageIndexEventArgs(int a) { 
            Index = a;
        }
    }
}
