/*
 * Keeps a list of file paths, newest first and capped at maxFiles, and mirrors it into a menu
 * container as buttons after every change. AddFile moves a path to the front and drops older
 * entries that differ from it only in case. SaveFileListToString and LoadFileListFromString turn
 * the list into one separator-joined string and back. Every change ends in Rebuild, which replaces
 * all of the container's buttons and wires each one to the shared click handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevComponents.DotNetBar;

namespace branolix.Common.Gui
{
    /// <summary>
    /// The list of recently used files, newest first, shown as buttons in a menu container whose
    /// Tag is the file's path.
    /// </summary>
    public class MruFilesManager
    {
        /// <summary>
        /// Saved paths are joined with this character, so a path that contains it would come back
        /// as two entries on load.
        /// </summary>
        private const char Separator = '|';
        private readonly int maxFiles;
        private readonly int maxLength;
        private readonly ItemContainer container;
        private readonly EventHandler clickHandler;
        private readonly List<string> files = new List<string>();

        public MruFilesManager(int maxFiles, int maxLength, ItemContainer container, EventHandler clickHandler)
        {
            this.maxFiles = maxFiles;
            this.maxLength = maxLength;
            this.container = container;
            this.clickHandler = clickHandler;
        }

        public void AddFile(string path)
        {
            // The comparison ignores case, so "C:\a.xml" and "c:\A.XML" are one entry, and the
            // spelling just given is the one kept.
            files.RemoveAll(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, path);
            if (files.Count > maxFiles)
            {
                // Only the oldest entries go: with maxFiles 4 and 5 entries, one entry is removed
                // from index 4.
                files.RemoveRange(maxFiles, files.Count - maxFiles);
            }
            Rebuild();
        }

        public string SaveFileListToString()
        {
            return string.Join(Separator.ToString(), files.ToArray());
        }

        public void LoadFileListFromString(string list)
        {
            files.Clear();
            if (!string.IsNullOrEmpty(list))
            {
                foreach (string path in list.Split(Separator))
                {
                    // Empty pieces, such as the one in "a||b", are skipped, and once maxFiles
                    // paths are taken the rest are dropped, so the newest paths are the ones kept.
                    if (path.Length > 0 && files.Count < maxFiles)
                    {
                        files.Add(path);
                    }
                }
            }
            Rebuild();
        }

        private void Rebuild()
        {
            // Clearing first leaves exactly one button per path after each rebuild.
            container.SubItems.Clear();
            foreach (string path in files)
            {
                ButtonItem item = new ButtonItem();
                item.Text = Shorten(path);
                item.Tag = path;
                item.Tooltip = path;
                item.Click += clickHandler;
                container.SubItems.Add(item);
            }
        }

        private string Shorten(string path)
        {
            if (path.Length <= maxLength)
            {
                return path;
            }
            string name = Path.GetFileName(path);
            // With maxLength 20 and "C:\Projects\Feeds\news.xml" (26 chars), keep = 20 - 8 - 4 =
            // 8, which gives "C:\Proje...\news.xml" of exactly 20 chars; a name longer than
            // maxLength - 4 gives keep 0, and the text is then longer than maxLength.
            int keep = Math.Max(0, maxLength - name.Length - 4);
            return path.Substring(0, keep) + "...\\" + name;
        }
    }
}
