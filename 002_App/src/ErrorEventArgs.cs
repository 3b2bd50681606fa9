using System;

namespace App
{
    /// <summary>
    /// Carries an error to the ErrorReporter.ErrorOccurred handlers. A handler that has dealt with
    /// the error sets Handled.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public Exception Exception;
        public bool Handled;

        public ErrorEventArgs(Exception exception)
        {
            this.Exception = exception;
        }
    }
}
