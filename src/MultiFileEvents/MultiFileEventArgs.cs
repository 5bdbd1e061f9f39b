/*
 * Event data pairing an index with an array of names; the array is kept by reference, so GetNames
 * returns the caller's own array.
 */
using System;

namespace MultiFileEvents
{
    public class MultiFileEventArgs : EventArgs
    {
        private string[] names;
        public MultiFileEventArgs(int a, string[] b) { 
            Index = a;
            SetNames(b);
        }

        public int Index { get; private set; }

        public string[] GetNames()
        {
            return names;
        }

        private void SetNames(string[] a)
        {
            names = a;
        }
    }
}
