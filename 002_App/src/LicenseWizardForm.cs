/*
 * Modal dialog shown by LicenseManager.ShowLicenseWizard. The constructor picks its text from the
 * manager's trial state. Register passes the trimmed licensee and key to ActivateLicense and
 * closes with OK only when that reports success. The purchase link opens the manager's
 * PurchasingUrl in the browser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace branolix.LicenseManager
{
    /// <summary>
    /// Asks for the licensee and licence key. Every key is refused (see
    /// LicenseManager.ActivateLicense), so the wizard only tells the state of the trial.
    /// </summary>
    public class LicenseWizardForm : Form
    {
        private LicenseManager mvManager;
        private Label lblInfo;
        private Label lblLicensee;
        private TextBox txtLicensee;
        private Label lblKey;
        private TextBox txtKey;
        private Label lblStatus;
        private LinkLabel lnkPurchase;
        private Button btnRegister;
        private Button btnClose;

        public LicenseWizardForm(LicenseManager manager, bool trialExpired)
        {
            mvManager = manager;
            InitializeComponent();
            Text = manager.ProductName;
            // The expired text is shown when the caller says so or when State no longer allows
            // running; reading State runs the trial check first if it has not run yet.
            if (trialExpired || manager.State != LicenseState.Allowed)
                lblInfo.Text = "The evaluation period has expired. Enter your licence key to go on using the program.";
            else
                lblInfo.Text = string.Format("You are using an evaluation version; {0} day(s) are left. Enter your licence key to register.", manager.RemainingTrialPeriodLength);
            // With no purchasing address the link is hidden.
            lnkPurchase.Visible = !string.IsNullOrEmpty(manager.PurchasingUrl);
        }

        private void InitializeComponent()
        {
            lblInfo = new Label();
            lblLicensee = new Label();
            txtLicensee = new TextBox();
            lblKey = new Label();
            txtKey = new TextBox();
            lblStatus = new Label();
            lnkPurchase = new LinkLabel();
            btnRegister = new Button();
            btnClose = new Button();
            SuspendLayout();

            lblInfo.SetBounds(12, 12, 396, 44);
            lblLicensee.SetBounds(12, 64, 100, 20);
            lblLicensee.Text = "Licensee:";
            txtLicensee.SetBounds(118, 62, 290, 20);
            lblKey.SetBounds(12, 92, 100, 20);
            lblKey.Text = "Licence key:";
            txtKey.SetBounds(118, 90, 290, 20);
            lblStatus.SetBounds(12, 120, 396, 32);
            lblStatus.ForeColor = Color.DarkRed;
            lnkPurchase.SetBounds(12, 162, 180, 20);
            lnkPurchase.Text = "Buy a licence";
            lnkPurchase.LinkClicked += new LinkLabelLinkClickedEventHandler(PurchaseClicked);
            btnRegister.SetBounds(226, 158, 88, 26);
            btnRegister.Text = "Register";
            btnRegister.Click += new EventHandler(RegisterClicked);
            btnClose.SetBounds(320, 158, 88, 26);
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;

            AcceptButton = btnRegister;
            CancelButton = btnClose;
            ClientSize = new Size(420, 196);
            Controls.AddRange(new Control[] { lblInfo, lblLicensee, txtLicensee, lblKey, txtKey, lblStatus, lnkPurchase, btnRegister, btnClose });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private void RegisterClicked(object sender, EventArgs e)
        {
            if (mvManager.ActivateLicense(txtLicensee.Text.Trim(), txtKey.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            lblStatus.Text = "The licence key was refused. The evaluation version stays in force.";
        }

        private void PurchaseClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool b = branolix.Common.Helper.OpenWebPage(mvManager.PurchasingUrl);
        }
    }
}
