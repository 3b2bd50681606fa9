using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace branolix.Common
{
    /// <summary>
    /// Small tools the program shares: web addresses, file checksums, the language code and the
    /// ribbon height.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Opens the address in the user's browser. Returns false when no program could be
        /// started for it.
        /// </summary>
        public static bool OpenWebPage(string url)
        {
            try
            {
                Process.Start(url);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True for an absolute http, https or ftp address, e.g. "http://example.org/feed.xml";
        /// false for a local path or any other text.
        /// </summary>
        public static bool IsValidUrl(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return false;
            }
            return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp;
        }

        /// <summary>
        /// Asks the server for the address and returns whether it answered. With showMessage the
        /// result is also shown to the user.
        /// </summary>
        public static bool IsUrlAccessable(string url, bool showMessage)
        {
            bool accessible = false;
            string message;
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 10000;
                using (WebResponse response = request.GetResponse())
                {
                    accessible = true;
                }
                message = url;
            }
            catch (Exception ex)
            {
                message = url + "\n\n" + ex.Message;
            }
            if (showMessage)
            {
                MessageBox.Show(message, accessible ? App.AppResources.strInformation : App.AppResources.strError,
                    MessageBoxButtons.OK, accessible ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            }
            return accessible;
        }

        /// <summary>
        /// MD5 of the file's bytes as 32 lower-case hex digits.
        /// </summary>
        public static string GetMd5FileChecksum(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(stream);
                StringBuilder text = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    text.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// Three-letter language code of the user interface culture (uiCulture) or of the format
        /// culture, e.g. "ENU" or "DEU".
        /// </summary>
        public static string GetLanguage(bool uiCulture)
        {
            CultureInfo culture = uiCulture ? Thread.CurrentThread.CurrentUICulture : Thread.CurrentThread.CurrentCulture;
            return culture.ThreeLetterWindowsLanguageName;
        }

        /// <summary>
        /// Sets the ribbon to the height its tab row and one row of groups need in its font: about
        /// eleven text lines.
        /// </summary>
        public static void CalcDefaultRibbonHeight(Control ribbon)
        {
            ribbon.Height = ribbon.Font.Height * 11;
        }
    }
}
