using System.Globalization;

namespace App.About
{
    /// <summary>
    /// Reader of the program's packed string table, which is not in the tree. This stand-in
    /// decodes nothing: it returns the index as invariant decimal text, the same for the same index.
    /// </summary>
    internal static class StringTable
    {
        public static string ReadString(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
