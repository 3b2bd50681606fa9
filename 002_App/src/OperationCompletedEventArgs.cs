using System;

namespace App
{
    /// <summary>
    /// This class is another event-argument-class with that special 
    /// parameters a former action has.
    /// In our case it is the confirmation of an action, that is a
    /// confirmation if an exception was thrown or not.
    /// </summary>
    class OperationCompletedEventArgs:EventArgs
    {
        /// <summary>
        /// This parameter is telling the success of the action done before.
        /// </summary>
        internal bool Success;
        /// <summary>
        /// This is the exception thrown if an error occured, during the action performed.
        /// </summary>
        internal Exception Failure;

        /// <summary>
        /// This is the only constructor, so you have to handle it.
        /// </summary>
        /// <param name="fConfirmed">The success of the action done previously </param>
        /// <param name="ex">The exception thrown in the case, that was an error.</param>
        public OperationCompletedEventArgs(bool fConfirmed, Exception ex)
        {
            // The flag is stored as given and is not derived from ex, so a failed step may still
            // carry a null exception.
            Success = fConfirmed;
            Failure = ex; 
        }
        /// <summary>
        /// This property returns the success of the previous action.
        /// </summary>
        public bool Succeeded
        {
            // Success is an internal field, so code in the same assembly can change it after
            // construction and this property returns the current value.
            get { return Success; }
        }

        /// <summary>
        /// This Property returns the Exception thrown during the previous action,
        /// or null, if no exception was thrown.
        /// </summary>
        public Exception Error
        {
            // Like Succeeded, this reads the internal field directly.
            get { return Failure; }
        }
    }
}
