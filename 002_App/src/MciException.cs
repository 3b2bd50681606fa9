/*
 * Thrown by MciPlayer.CheckError when an MCI command returns a nonzero code; it only forwards the
 * standard exception constructors.
 */
using System;


namespace App
{
    public class MciException : ApplicationException
    {
        public MciException() : base() { }
        public MciException(string message) : base(message) { }
        public MciException(string message, Exception innerException) : base(message, innerException) { }
    }
}
