using System.Drawing;

namespace branolix.Common.Gui
{
    /// <summary>
    /// The shared button images. No image art is included, so each image is null and the buttons
    /// show their text only.
    /// </summary>
    public class Assets
    {
        public static Image BrowseGreen { get { return null; } }
        public static Image Delete { get { return null; } }
        public static Image Info { get { return null; } }
        public static Image Key { get { return null; } }
        public static Image NewDatabase { get { return null; } }
        public static Image Proxy { get { return null; } }
        public static Image PublicKey { get { return null; } }
        public static Image TestConnection { get { return null; } }
    }
}
