using System.Globalization;

namespace App
{
    /// <summary>
    /// Reader of the program's hidden string table.
    /// </summary>
    internal static class ResourceStrings
    {
        /// <summary>
        /// Stand-in: the packed string table is not in the tree, so nothing is decoded here. The
        /// index comes back as invariant decimal text, the same text for the same index.
        /// </summary>
        internal static string ReadPackedString(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
