using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Message and input boxes in the task dialog style.
    /// </summary>
    public class mbBox
    {
        /// <summary>
        /// Asks for one line of text; see Prompt.ShowDialog.
        /// </summary>
        public static bool InputBox(string title, string message, ref string value)
        {
            return Prompt.ShowDialog(title, message, ref value);
        }

        /// <summary>
        /// Shows a task dialog whose '|'-separated commandButtons are the choices. Returns the
        /// index of the command chosen, or -1 when the dialog is closed (allowed when canCancel is
        /// set). The footer icon is not drawn.
        /// </summary>
        public static int Show(IWin32Window owner, string title, string mainInstruction, string content, string expandedInformation, string footer, string verificationText, string commandButtons, bool canCancel, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            int command;
            string text = (expandedInformation == string.Empty) ? content : content + "\r\n\r\n" + expandedInformation;
            TaskDialog.ShowEmulated(owner, title, mainInstruction, text, footer, commandButtons.Split('|'), eTaskDialogButtons.None, mainIcon, canCancel, out command);
            return command;
        }
    }
}
