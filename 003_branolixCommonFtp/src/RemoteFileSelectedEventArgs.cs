/*
 * Event data carrying one file name, set by the constructor.
 */
using System;

namespace branolix.Common.Ftp
{
    public class RemoteFileSelectedEventArgs : EventArgs
    {
        public string Filename;

        public RemoteFileSelectedEventArgs(string filename)
        {
            this.Filename = filename;
        }
    }
}
