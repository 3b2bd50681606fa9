using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
    /// <summary>
    /// Shows a remote item and lets the user edit its permissions as octal digits, for example
    /// "rwxr-xr-x" as "755". The caller reads NewPermissionOctal after OK.
    /// </summary>
    public class FilePropertiesForm : Office2007Form
    {
        private DirItem _dirItem;
        private Label lblInfo;
        private TextBox txtPermissions;

        public FilePropertiesForm()
        {
            Text = "Properties";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 160);

            lblInfo = new Label();
            lblInfo.SetBounds(10, 10, 310, 80);
            Label lblPermissions = new Label();
            lblPermissions.SetBounds(10, 98, 120, 20);
            lblPermissions.Text = "Permissions (octal):";
            txtPermissions = new TextBox();
            txtPermissions.SetBounds(135, 95, 60, 20);
            txtPermissions.MaxLength = 4;
            Button btnOK = new Button();
            btnOK.SetBounds(164, 125, 75, 25);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.SetBounds(245, 125, 75, 25);
            btnCancel.Text = branolix.Common.Gui.Language.WordCancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblInfo, lblPermissions, txtPermissions, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Get or set the item shown. Setting it fills the permission digits from its permission
        /// text.
        /// </summary>
        public DirItem FtpDirItem
        {
            get { return _dirItem; }
            set
            {
                _dirItem = value;
                if (_dirItem != null)
                {
                    lblInfo.Text = string.Concat(_dirItem.Name, "\r\n", _dirItem.Size.ToString(), "\r\n", _dirItem.Date.ToString(), "\r\n", _dirItem.Owner, "/", _dirItem.Group, "\r\n", _dirItem.Permissions);
                    txtPermissions.Text = ToOctal(_dirItem.Permissions);
                }
            }
        }

        /// <summary>
        /// The permission digits entered, for example "644".
        /// </summary>
        public string NewPermissionOctal
        {
            get { return txtPermissions.Text.Trim(); }
        }

        /// <summary>
        /// Turns the last nine characters of a listing's permission text ("rwxr-x---") into three
        /// octal digits ("750").
        /// </summary>
        private static string ToOctal(string permissions)
        {
            if (permissions == null || permissions.Length < 9)
            {
                return string.Empty;
            }
            string rights = permissions.Substring(permissions.Length - 9);
            string octal = string.Empty;
            for (int i = 0; i < 9; i += 3)
            {
                int digit = (rights[i] == 'r' ? 4 : 0) + (rights[i + 1] == 'w' ? 2 : 0) + (rights[i + 2] != '-' ? 1 : 0);
                octal += digit.ToString();
            }
            return octal;
        }
    }
}
