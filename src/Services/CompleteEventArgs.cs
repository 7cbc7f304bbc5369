using System;

namespace ZalroNo.Services
{
    public class CompleteEventArgs : EventArgs
    {
        public bool Cancelled { get; }

        public CompleteEventArgs(bool cancelled)
        {
            Cancelled = cancelled;
        }
    }
}
