/*
 * A dialog that edits the proxy type, host, port, login and password of one profile. The
 * constructor builds every control in code and fills it from the profile; only the OK button's
 * click handler writes the fields back into that same profile object. The dialog result is left
 * for the caller to check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WeOnlyDo.Net.Sockets;

namespace branolix.Common.Ftp
{
    /// <summary>
    /// Edits the proxy settings of a profile. The caller reads the edited copy from profile after
    /// OK; Cancel leaves it unchanged.
    /// </summary>
    public class ProxySettingsForm : Office2007Form
    {
        /// <summary>
        /// Holds the profile passed to the constructor, not a new object, so the caller's reference
        /// sees each value written on OK.
        /// </summary>
        public FtpProfile profile;

        private ComboBox cbProxyType;
        private TextBox txtProxyHost;
        private NumericUpDown inputProxyPort;
        private TextBox txtProxyLogin;
        private TextBox txtProxyPassword;

        public ProxySettingsForm(FtpProfile profile)
        {
            this.profile = profile;
            Text = "Proxy";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 190);

            cbProxyType = new ComboBox();
            cbProxyType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The items are the enum values themselves, so the selection can be cast straight back
            // to ProxyTypes on OK.
            foreach (ProxyTypes proxyType in Enum.GetValues(typeof(ProxyTypes)))
            {
                cbProxyType.Items.Add(proxyType);
            }
            cbProxyType.SelectedItem = profile.ProxyType;
            txtProxyHost = new TextBox();
            txtProxyHost.Text = profile.ProxyHost;
            inputProxyPort = new NumericUpDown();
            inputProxyPort.Maximum = 65535;
            // NumericUpDown throws for values outside its 0..65535 range, so the stored port is
            // clamped first: 70000 shows as 65535, -1 as 0.
            inputProxyPort.Value = Math.Max(0, Math.Min(65535, profile.ProxyPort));
            txtProxyLogin = new TextBox();
            txtProxyLogin.Text = profile.ProxyLogin;
            txtProxyPassword = new TextBox();
            txtProxyPassword.UseSystemPasswordChar = true;
            txtProxyPassword.Text = profile.ProxyPassword;

            string[] captions = { "Type:", "Host:", "Port:", "Login:", "Password:" };
            Control[] fields = { cbProxyType, txtProxyHost, inputProxyPort, txtProxyLogin, txtProxyPassword };
            // captions and fields are paired by index and must stay in the same order. Rows are 28
            // pixels apart, and each label sits 3 pixels lower than its field: Port is row 2,
            // field at y 66 and label at y 69.
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.SetBounds(10, 13 + i * 28, 80, 20);
                label.Text = captions[i];
                fields[i].SetBounds(95, 10 + i * 28, 225, 20);
                Controls.Add(label);
                Controls.Add(fields[i]);
            }

            Button btnOK = new Button();
            btnOK.SetBounds(164, 155, 75, 25);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            // The click handler copies the fields into the profile, and the button's DialogResult
            // then closes the dialog with OK.
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.SetBounds(245, 155, 75, 25);
            btnCancel.Text = branolix.Common.Gui.Language.WordCancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // Enter goes through btnOK's click, so the values are saved; Esc maps to btnCancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            profile.ProxyType = (ProxyTypes)cbProxyType.SelectedItem;
            profile.ProxyHost = txtProxyHost.Text;
            profile.ProxyPort = (int)inputProxyPort.Value;
            profile.ProxyLogin = txtProxyLogin.Text;
            profile.ProxyPassword = txtProxyPassword.Text;
        }
    }
}
