/*
 * Holds the settings for one FTP connection profile (server, login, proxy and certificate or key
 * files) as a value type whose constructor fills in defaults. Because it is a struct, assigning it
 * copies every field, and default(FtpProfile) skips the constructor, leaving strings null and Port
 * at 0.
 */
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
    public struct FtpProfile
    {
        public string ProfileName;
        public string Host;
        public string Login;
        public int Port;
        public Protocols Protocol;
        public string Password;
        public bool SavePassword;
        public bool UsePasswordAuthentication;
        public bool Anonymous;
        public int ConnectionTimeout;
        public bool Passive;
        public string StartFolder;

        public string ProxyHost;
        public int ProxyPort;
        public WeOnlyDo.Net.Sockets.ProxyTypes ProxyType;
        public string ProxyLogin;
        public string ProxyPassword;

        public string CertificateFile;
        public string PrivateKeyFile;

        public bool UseListAlParam;

        /// <summary>
        /// Defaults are plain FTP on port 21, passive mode and password authentication on, no
        /// proxy, and empty strings rather than null for every text field.
        /// </summary>
        public FtpProfile(string profileName)
        {
            ProfileName = profileName;
            Host = string.Empty;
            Login = string.Empty;
            Port = 21;
            Protocol = Protocols.FTP;
            Password = string.Empty;
            SavePassword = false;
            UsePasswordAuthentication = true;
            Anonymous = false;
            ConnectionTimeout = 0;
            Passive = true;
            StartFolder = string.Empty;

            ProxyHost = string.Empty;
            ProxyPort = 0;
            ProxyType = WeOnlyDo.Net.Sockets.ProxyTypes.None;
            ProxyLogin = string.Empty;
            ProxyPassword = string.Empty;

            CertificateFile = string.Empty;
            PrivateKeyFile = string.Empty;

            UseListAlParam = true;
        }
    }
}
