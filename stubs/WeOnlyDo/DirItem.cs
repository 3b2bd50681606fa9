// Stand-in for the WeOnlyDo FtpDLX component (WeOnlyDo.Client), which can't be had; the work is
// handed on to FluentFTP. One entry of a remote folder listing.
using System;
using FluentFTP;

namespace WeOnlyDo.Client
{
    public class DirItem
    {
        internal DirItem(FtpListItem item)
        {
            Name = item.Name;
            Type = item.Type == FtpObjectType.Directory ? DirItemTypes.Directory
                : item.Type == FtpObjectType.Link ? DirItemTypes.Link : DirItemTypes.File;
            Size = item.Size;
            Date = item.Modified;
            Permissions = item.RawPermissions ?? string.Empty;
            Owner = item.RawOwner ?? string.Empty;
            Group = item.RawGroup ?? string.Empty;
        }

        public string Name { get; private set; }
        public DirItemTypes Type { get; private set; }
        public long Size { get; private set; }
        public DateTime Date { get; private set; }
        public string Permissions { get; private set; }
        public string Owner { get; private set; }
        public string Group { get; private set; }
    }
}
