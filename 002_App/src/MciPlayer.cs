/*
 * Plays one media file through the Windows MCI string interface. Each public command builds a
 * command string from packed resource pieces and the current alias, sends it through
 * MciSendString, and passes the return code to CheckError, which turns any nonzero code into an
 * MciException. Open or OpenWithAlias must succeed first: they set the alias and the isOpen flag,
 * and until then the per-device commands return without sending anything. CloseAll and StopAll
 * ignore isOpen. A failure is logged through ErrorReporter together with the method's locals and
 * then rethrown to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace App
{
    /// <summary>
    /// Dispose stops, rewinds and closes the device, so a using block releases the open alias.
    /// </summary>
    public class MciPlayer : System.IDisposable
    {
        #region Native Win32 Calls
        /// <summary>
        /// Raw imports; the code below calls the wrappers instead, so a missing library becomes an
        /// error code rather than an exception.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        private static extern int NativeMciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callbackHandle);

        [DllImport("winmm.dll", EntryPoint = "mciGetErrorString")]
        private static extern int NativeMciGetErrorString(int errorCode, StringBuilder errorText, int errorTextLength);

        /// <summary>
        /// MCIERR_DEVICE_NOT_INSTALLED, given for every command where winmm.dll is missing.
        /// </summary>
        const int WinmmMissing = 306;
        /// <summary>
        /// Placed into the error buffer in place of the system text when the lookup function cannot
        /// be loaded.
        /// </summary>
        const string WinmmMissingText = "The Windows multimedia API (winmm.dll) is not available on this system.";

        /// <summary>
        /// Stand-in where the Windows multimedia API is missing (Mono on Linux): the command then
        /// fails with WinmmMissing, which CheckError turns into an MciException like any MCI error.
        /// </summary>
        private static int MciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callbackHandle)
        {
            // DllNotFoundException is raised when winmm.dll cannot be loaded;
            // EntryPointNotFoundException is raised when it loads but lacks the export. Both map
            // to WinmmMissing, so the command fails through the usual CheckError path.
            try
            {
                return NativeMciSendString(command, returnString, returnLength, callbackHandle);
            }
            catch (DllNotFoundException)
            {
                return WinmmMissing;
            }
            catch (EntryPointNotFoundException)
            {
                return WinmmMissing;
            }
        }

        /// <summary>
        /// On a load failure this fills the buffer with WinmmMissingText and returns 1. CheckError
        /// ignores the return value, so the message text is what matters.
        /// </summary>
        private static int MciGetErrorString(int errorCode, StringBuilder errorText, int errorTextLength)
        {
            try
            {
                return NativeMciGetErrorString(errorCode, errorText, errorTextLength);
            }
            catch (DllNotFoundException)
            {
                errorText.Append(WinmmMissingText);
                return 1;
            }
            catch (EntryPointNotFoundException)
            {
                errorText.Append(WinmmMissingText);
                return 1;
            }
        }
        #endregion Native Win32 Calls

        #region Private Members

        /// <summary>
        /// The device name that every per-device command addresses. It is set by both open methods.
        /// </summary>
        string alias;
        /// <summary>
        /// Set to true only after an open command returns 0, and cleared by Close only after its
        /// command succeeds.
        /// </summary>
        bool isOpen;
        /// <summary>
        /// Reply buffer shared by GetMode and GetPosition. Its 256-character capacity matches the
        /// length both methods pass.
        /// </summary>
        StringBuilder returnBuffer = new StringBuilder(256);
        #endregion Private Members

        public MciPlayer()
        {

        }

        /// <summary>
        /// The command is seven parts joined in order: packed piece, alias, packed piece, fileName,
        /// packed piece, alias again, closing piece.
        /// </summary>
        public void OpenWithAlias(string alias, string fileName)
        {
            // Locals are declared before the try block so the catch can log whatever values were
            // reached before a failure.
            string command = default(string);
            int result = default(int);
            string[] parts = default(string[]);
            try
            {
                // The alias is stored before the command is sent, so it is replaced even when the
                // open fails.
                this.alias = alias;
                parts = new string[7];
                parts[0] = ResourceStrings.ReadPackedString(21640);
                parts[1] = this.alias;
                parts[2] = ResourceStrings.ReadPackedString(21653);
                parts[3] = fileName;
                parts[4] = ResourceStrings.ReadPackedString(21668);
                parts[5] = this.alias;
                parts[6] = ResourceStrings.ReadPackedString(4931);
                command = string.Concat(parts);

                // A null buffer with length 0 is passed because no reply text is read.
                result = MciSendString(command, null, 0, IntPtr.Zero);
                // When the result is nonzero, isOpen keeps its earlier value and CheckError
                // throws.
                if (result == 0)
                {
                    isOpen = true;
                }
                
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogSixValueError(ex, this, alias, fileName, command, result, parts);
                throw;
            }
        }

        public void Open(string fileName)
        {
            string command = default(string);
            int result = default(int);
            try
            {
                // The alias is derived from the file name plus a fixed packed suffix, so two
                // different files get different aliases.
                alias = fileName + ResourceStrings.ReadPackedString(21685);
                command = ResourceStrings.ReadPackedString(21698) + fileName + ResourceStrings.ReadPackedString(21709) + alias;
                result = MciSendString(command, null, 0, IntPtr.Zero);
                if (result == 0)
                {
                    isOpen = true;
                }
                
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogFourValueError(ex, this, fileName, command, result);
                throw;
            }
        }

        public void Play(string options)
        {
            string command = default(string);
            int result = default(int);
            try
            {
                // A call on a closed player does nothing and does not throw.
                if (!isOpen)
                {
                    return;
                }
                // The options text is appended verbatim after the alias and a packed piece. An
                // empty string ends the command at that piece.
                command = ResourceStrings.ReadPackedString(21724) + alias + ResourceStrings.ReadPackedString(21735) + options;
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogFourValueError(ex, this, options, command, result);
                throw;
            }
        }

        public void Pause()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                // Same pattern as Stop and Resume; only the leading packed piece differs.
                command = ResourceStrings.ReadPackedString(21764) + alias + ResourceStrings.ReadPackedString(4931);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public void Stop()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                command = ResourceStrings.ReadPackedString(21777) + alias + ResourceStrings.ReadPackedString(4931);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public void Resume()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                command = ResourceStrings.ReadPackedString(21792) + alias + ResourceStrings.ReadPackedString(4931);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        /// <summary>
        /// Sends two commands in order, a stop and then the same command Rewind uses. If the first
        /// fails, CheckError throws before the second is sent.
        /// </summary>
        public void StopAndRewind()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                command = ResourceStrings.ReadPackedString(21809) + alias + ResourceStrings.ReadPackedString(4931);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);

                // The locals are overwritten here, so the catch logs the command and result of
                // whichever step failed.
                command = ResourceStrings.ReadPackedString(21822) + alias + ResourceStrings.ReadPackedString(21835);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public void Rewind()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                command = ResourceStrings.ReadPackedString(21822) + alias + ResourceStrings.ReadPackedString(21835);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public void Close()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return;
                }
                // isOpen is cleared only after CheckError passes. A failed close leaves the flag
                // true, so a later Close or Dispose sends the command again.
                command = ResourceStrings.ReadPackedString(21856) + alias + ResourceStrings.ReadPackedString(4931);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
                isOpen = false;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public string GetMode()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    // Returns an empty string instead of querying when nothing is open.
                    return "";
                }
                command = ResourceStrings.ReadPackedString(21871) + alias + ResourceStrings.ReadPackedString(21888);
                // The reply is written into the shared returnBuffer, with at most 256 characters
                // requested.
                result = MciSendString(command, returnBuffer, 256, IntPtr.Zero);
                CheckError(result);
                return returnBuffer.ToString();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public string GetPosition()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                if (!isOpen)
                {
                    return "";
                }
                // Differs from GetMode only in the trailing packed piece of the query.
                command = ResourceStrings.ReadPackedString(21871) + alias + ResourceStrings.ReadPackedString(21905);
                result = MciSendString(command, returnBuffer, 256, IntPtr.Zero);
                CheckError(result);
                return returnBuffer.ToString();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        public void CloseAll()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                // A fixed command with no alias, sent whether or not this instance is open. It
                // leaves isOpen unchanged.
                command = ResourceStrings.ReadPackedString(21926);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }
        public void StopAll()
        {
            string command = default(string);
            int result = default(int);
            try
            {
                // Like CloseAll, this ignores isOpen and the alias.
                command = ResourceStrings.ReadPackedString(21969);
                result = MciSendString(command, null, 0, IntPtr.Zero);
                CheckError(result);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, command, result);
                throw;
            }
        }

        /// <summary>
        /// Zero passes silently. Any other code is looked up as text and thrown as an MciException.
        /// The catch below logs it and rethrows, and the calling method's own catch logs it a
        /// second time.
        /// </summary>
        private void CheckError(int errorCode)
        {
            StringBuilder errorText = default(StringBuilder);
            try
            {
                if (errorCode != 0)
                {
                    errorText = new StringBuilder(256);
                    // The lookup's return value is ignored, so the exception message is whatever
                    // the 256-character buffer holds afterwards.
                    MciGetErrorString(errorCode, errorText, 256);
                    throw new MciException(errorText.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogEventError(ex, this, errorCode, errorText);
                throw;
            }
        }

        public void Dispose()
        {
            try
            {
                // Both calls return at once when nothing is open. If StopAndRewind throws, Close
                // is not reached and the exception leaves Dispose.
                StopAndRewind();
                Close();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, this);
                throw;
            }
        }

        public bool IsOpen
        {
            get
            {
                try
                {
                    return isOpen;
                }
                catch (Exception ex)
                {
                    ErrorReporter.LogError(ex, this);
                    throw;
                }
            }
        }
    }
}
