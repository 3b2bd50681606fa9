using System;

namespace branolix.Common.Gui
{
    /// <summary>
    /// The standard buttons of a task dialog. Values can be combined, for example Yes | No.
    /// </summary>
    [Flags]
    public enum eTaskDialogButtons
    {
        None = 0,
        OK = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32,
        OKCancel = OK | Cancel,
        YesNo = Yes | No,
        YesNoCancel = Yes | No | Cancel,
        RetryCancel = Retry | Cancel
    }
}
