/*
 * Carries a single path string, fixed at construction, as event data.
 */
using System;

namespace FileEvents
{
    public class FilePathEventArgs : EventArgs
    {
        public FilePathEventArgs(string a)
        {
            Path = a;
        }

        public string Path { get; private set; }
    }
}
