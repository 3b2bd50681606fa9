using System;
using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Task dialog: a main instruction, a content text, command links and standard buttons. The
    /// dialog is always drawn by this class (the emulated task dialog).
    /// </summary>
    public class TaskDialog
    {
        static bool forceEmulationMode;
        static bool showTopMost;

        /// <summary>
        /// Get and set whether the emulated dialog is used. The emulated dialog is the only one
        /// there is, so the value is only kept for callers that switch it.
        /// </summary>
        public static bool ForceEmulationMode { get => forceEmulationMode; set => forceEmulationMode = value; }

        /// <summary>
        /// Get and set whether the next dialogs are shown above all other windows.
        /// </summary>
        public static bool ShowTopMost { get => showTopMost; set => showTopMost = value; }

        /// <summary>
        /// Shows a dialog with standard buttons and returns the button chosen.
        /// </summary>
        public static DialogResult Show(string mainInstruction, string title, string content, eTaskDialogButtons buttons, eSysIcons icon)
        {
            int command;
            return ShowEmulated(null, title, mainInstruction, content, string.Empty, null, buttons, icon, true, out command);
        }

        /// <summary>
        /// Shows a choice between the "no" command (result 0) and the '|'-separated commands
        /// (results 1, 2, ...). For the overwrite prompt: 0 skip, 1 overwrite, 2 skip all,
        /// 3 overwrite all. Closing the dialog gives -1 when canCancel is set.
        /// </summary>
        public static int Show(IWin32Window owner, string title, string content, string noCommand, string commands, bool canCancel)
        {
            int command;
            ShowEmulated(owner, title, string.Empty, content, string.Empty, (noCommand + "|" + commands).Split('|'), eTaskDialogButtons.None, eSysIcons.Question, canCancel, out command);
            return command;
        }

        static int commandButtonResult = -1;

        /// <summary>
        /// Get the index of the command button chosen in the last ShowTaskDialogBox, or -1.
        /// </summary>
        public static int CommandButtonResult { get => commandButtonResult; }

        /// <summary>
        /// Shows the '|'-separated command buttons (CommandButtonResult 0, 1, ...) and standard
        /// buttons. Expanded info, verification text and radio buttons are not shown; the footer
        /// icon is not drawn.
        /// </summary>
        public static DialogResult ShowTaskDialogBox(IWin32Window owner, string title, string mainInstruction, string content, string expandedInfo, string footer, string verificationText, string radioButtons, string commandButtons, eTaskDialogButtons buttons, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            string[] commands = string.IsNullOrEmpty(commandButtons) ? null : commandButtons.Split('|');
            return ShowEmulated(owner, title, mainInstruction, content, footer, commands, buttons, mainIcon, true, out commandButtonResult);
        }

        /// <summary>
        /// Shows a message with standard buttons and returns the button chosen.
        /// </summary>
        public static DialogResult MessageBox(IWin32Window owner, string title, string mainInstruction, string content, eTaskDialogButtons buttons, eSysIcons icon)
        {
            int command;
            return ShowEmulated(owner, title, mainInstruction, content, string.Empty, null, buttons, icon, true, out command);
        }

        /// <summary>
        /// Builds and shows the dialog. command is the index of the command link chosen, or -1.
        /// </summary>
        internal static DialogResult ShowEmulated(IWin32Window owner, string title, string mainInstruction, string content, string footer, string[] commands, eTaskDialogButtons buttons, eSysIcons icon, bool canCancel, out int command)
        {
            Form frm = new Form();
            frm.Text = title;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.MinimizeBox = frm.MaximizeBox = false;
            frm.ControlBox = canCancel;
            frm.ShowInTaskbar = false;
            frm.TopMost = showTopMost;
            frm.StartPosition = (owner == null) ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            frm.AutoSize = true;
            frm.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            panel.Padding = new Padding(10);
            frm.Controls.Add(panel);

            Icon sysIcon = null;
            switch (icon)
            {
                case eSysIcons.Information: sysIcon = SystemIcons.Information; break;
                case eSysIcons.Question: sysIcon = SystemIcons.Question; break;
                case eSysIcons.Warning: sysIcon = SystemIcons.Warning; break;
                case eSysIcons.Error: sysIcon = SystemIcons.Error; break;
            }
            if (sysIcon != null)
            {
                PictureBox picture = new PictureBox();
                picture.Size = sysIcon.Size;
                picture.Image = sysIcon.ToBitmap();
                panel.Controls.Add(picture);
            }

            foreach (string text in new string[] { mainInstruction, content, footer })
            {
                if (!string.IsNullOrEmpty(text))
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    label.MaximumSize = new Size(420, 0);
                    label.Text = text;
                    if (text == mainInstruction)
                    {
                        label.Font = new Font(label.Font, FontStyle.Bold);
                    }
                    panel.Controls.Add(label);
                }
            }

            int chosen = -1;
            if (commands != null)
            {
                for (int i = 0; i < commands.Length; i++)
                {
                    Button commandButton = new Button();
                    commandButton.AutoSize = true;
                    commandButton.MinimumSize = new Size(300, 0);
                    commandButton.TextAlign = ContentAlignment.MiddleLeft;
                    commandButton.Text = commands[i];
                    commandButton.Tag = i;
                    commandButton.DialogResult = DialogResult.OK;
                    commandButton.Click += delegate(object sender, EventArgs e) { chosen = (int)((Button)sender).Tag; };
                    panel.Controls.Add(commandButton);
                }
            }

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
            buttonPanel.AutoSize = true;
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.OK, DialogResult.OK, "OK");
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.Yes, DialogResult.Yes, "Yes");
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.No, DialogResult.No, "No");
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.Retry, DialogResult.Retry, "Retry");
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.Cancel, DialogResult.Cancel, "Cancel");
            AddButton(frm, buttonPanel, buttons, eTaskDialogButtons.Close, DialogResult.Cancel, "Close");
            panel.Controls.Add(buttonPanel);

            DialogResult result = frm.ShowDialog(owner);
            frm.Dispose();
            command = chosen;
            return result;
        }

        static void AddButton(Form frm, FlowLayoutPanel buttonPanel, eTaskDialogButtons buttons, eTaskDialogButtons button, DialogResult result, string text)
        {
            if ((buttons & button) == button)
            {
                Button btn = new Button();
                btn.Text = text;
                btn.DialogResult = result;
                buttonPanel.Controls.Add(btn);
                if (frm.AcceptButton == null)
                {
                    frm.AcceptButton = btn;
                }
                if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    frm.CancelButton = btn;
                }
            }
        }
    }
}
