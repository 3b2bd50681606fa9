/*
 * Pairs a path with the WeOnlyDo DirItem value describing that entry.
 */
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
    public class FtpDirItem
    {
        public string Path;
        public DirItem DirItemType;

        public FtpDirItem(string path, DirItem item)
        {
            Path = path;
            DirItemType = item;
        }
    }
}
