/*
 * Event data that carries one RestartMode, which is set in the constructor and can only be read
 * afterwards.
 */
using System;

namespace branolix.LicenseManager
{
    public class ApplicationRestartRequestedEventArgs : EventArgs
    {
        private RestartMode mvRestartMode;

        public ApplicationRestartRequestedEventArgs(RestartMode restartMode)
        {
            mvRestartMode = restartMode;
        }

        public RestartMode RestartMode
        {
            get { return mvRestartMode; }
        }
    }
}
