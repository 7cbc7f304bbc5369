using System;

namespace ZalroNo.Services
{
    public class ProgressEventArgs : EventArgs
    {
        public int Total { get; }

        public int Current { get; }

        public string Folder { get; }

        public string FileName { get; }

        public ProgressEventArgs(int total, int current, string folder, string fileName)
        {
            Total = total;
            Current = current;
            Folder = folder;
            FileName = fileName;
        }
    }
}
