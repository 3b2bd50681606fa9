// Stand-in for the WeOnlyDo FtpDLX component (WeOnlyDo.Client), which can't be had; the work is
// handed on to FluentFTP. These are the enumerations the program uses.
namespace WeOnlyDo.Client
{
    /// <summary>Connection state. The program also tests Connected as (States)4.</summary>
    public enum States
    {
        Disconnected = 0,
        InsecureConnectingInProgress = 1,
        Connected = 4
    }

    public enum DirItemTypes
    {
        File,
        Directory,
        Link,
        Symlink
    }

    /// <summary>FTP and the FTPS variants are handed on; SFTP is refused with an error.</summary>
    public enum Protocols
    {
        FTP,
        SFTP,
        FTPS,
        FTPSWithData,
        FTPSImplicit
    }

    /// <summary>Anonymous and password logins are handed on; the PKI logins are refused with an error.</summary>
    public enum Authentications
    {
        FTP_AUTH_ANONYMOUS,
        FTP_AUTH_PASSWORD,
        FTP_AUTH_PKI_WITH_CERTIFICATE,
        FTP_AUTH_PKI_WITH_FTPSERVER
    }

    public enum TransferModes
    {
        Standard
    }
}
