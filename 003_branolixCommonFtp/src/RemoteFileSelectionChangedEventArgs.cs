/*
 * Event data holding selected entries as a list of FtpDirItem objects, which both constructors
 * create so it starts empty or with one item.
 */
using System;
using System.Collections.Generic;
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
    public class RemoteFileSelectionChangedEventArgs : EventArgs
    {
        public List<FtpDirItem> SelectedItems;

        public RemoteFileSelectionChangedEventArgs()
        {
            SelectedItems = new List<FtpDirItem>();
        }

        /// <summary>
        /// Wraps the given path and DirItem as the list's only entry.
        /// </summary>
        public RemoteFileSelectionChangedEventArgs(string path, DirItem item)
        {
            SelectedItems = new List<FtpDirItem>();
            FtpDirItem newitem = new FtpDirItem(path, item);
            SelectedItems.Add(newitem);
        }
    }
}
