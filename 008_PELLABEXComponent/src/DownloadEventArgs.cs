/*
 * Event data holding one read-only success flag, set at construction.
 */
using System;

namespace PELLABEX.Component
{

    public class DownloadEventArgs : EventArgs
    {

        public readonly bool Success;

        public DownloadEventArgs(bool success)
        {
            Success = success;
        }
    }

}
