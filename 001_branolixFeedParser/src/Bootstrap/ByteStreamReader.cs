namespace Bootstrap
{
    using System.Globalization;
    using System.IO;
    using System.Text;

    internal class ByteStreamReader
    {
        /// <summary>
        /// Stand-in for the reader of the hidden byte stream, which is not in the tree: it reads
        /// and decodes nothing, and returns the index itself as invariant decimal text (as bytes),
        /// the same for the same index.
        /// </summary>
        internal static byte[] c578bf58e3842df24cb942ea1b99fdf74(int index, Stream stream)
        {
            return Encoding.UTF8.GetBytes(index.ToString(CultureInfo.InvariantCulture));
        }
    }
}
