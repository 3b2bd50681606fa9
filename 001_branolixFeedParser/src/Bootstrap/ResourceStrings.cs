namespace Bootstrap
{
    using System.Globalization;

    internal class ResourceStrings
    {
        /// <summary>
        /// Stand-in for the reader of the hidden string table, which is not in the tree: it returns
        /// the index itself as invariant decimal text, the same text for the same index.
        /// </summary>
        internal static string c3d24cf55ff730ea739e54864da0f71ff(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
