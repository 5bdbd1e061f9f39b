/*
 * Event data pairing an index with a file name, both fixed at construction; Cancel is the one
 * value a handler can change afterwards.
 */
using System;

namespace FileOperationEvents
{
    public class FileOperationEventArgs : EventArgs
    {
        private string fileName;
        public FileOperationEventArgs(int a, string b) { 
            Index = a;
            SetFileName(b);
        }

        public int Index { get; private set; }

        public string GetFileName()
        {
            return fileName;
        }

        private void SetFileName(string a)
        {
            fileName = a;
        }

        public bool Cancel { get; set; }
    }
}
