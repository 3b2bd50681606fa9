// Stand-in for the WeOnlyDo FtpDLX component (WeOnlyDo.Client), which can't be had; the work is
// handed on to FluentFTP. The event data of the FtpDLX events.
using System;

namespace WeOnlyDo.Client
{
    public class FtpProgressArgs : EventArgs
    {
        internal FtpProgressArgs(long position, long length) { Position = position; Length = length; }
        /// <summary>Bytes of the current file transferred so far.</summary>
        public long Position { get; private set; }
        /// <summary>Size of the current file in bytes; always above 0.</summary>
        public long Length { get; private set; }
    }

    public class FtpDoneArgs : EventArgs
    {
        internal FtpDoneArgs(int error, string description) { Error = error; Description = description; }
        /// <summary>0 on success; on failure the FTP reply code, or 1 when the server gave none.</summary>
        public int Error { get; private set; }
        public string Description { get; private set; }
    }

    /// <summary>Raised when a listing has been read into FtpDLX.DirItems.</summary>
    public class FtpListItemsArgs : EventArgs
    {
    }

    public class FtpReplyArgs : EventArgs
    {
        internal FtpReplyArgs(string command, int replyCode, string replyText) { Command = command; ReplyCode = replyCode; ReplyText = replyText; }
        public string Command { get; private set; }
        public int ReplyCode { get; private set; }
        public string ReplyText { get; private set; }
    }

    public class FtpStateChangedArgs : EventArgs
    {
        internal FtpStateChangedArgs(States state) { State = state; }
        public States State { get; private set; }
    }

    public class FtpLoopArgs : EventArgs
    {
        /// <summary>The error of the step; a handler may clear it.</summary>
        public Exception Error { get; set; }
    }
}
