/*
 * Shows an error report and its attachment names in a modal dialog, and on Send posts the report
 * as a form to the ErrorReportUrl setting. The constructor stores the fixed report fields.
 * SendClicked adds the user's comment and each attachment's name and Base64 content to a copy of
 * those fields and posts them. A successful post closes the dialog with OK. Any exception on the
 * way only puts its message in the status label, so the user can try again. "Don't send" closes
 * the dialog with Cancel.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace branolix.Common.OnlineFeedback
{
    /// <summary>
    /// Shows an error report with its attachments and sends it, with the user's comment, to the
    /// address in the setting ErrorReportUrl.
    /// </summary>
    public class OnlineFeedbackForm : Form
    {
        /// <summary>
        /// Filled once in the constructor. SendClicked works on a copy, so a retry after a failed
        /// send does not pile up duplicate comment or attachment fields.
        /// </summary>
        private NameValueCollection mvFields = new NameValueCollection();
        private string[] mvAttachments;
        private Label lblInfo;
        private TextBox txtReport;
        private ListBox lstAttachments;
        private Label lblComment;
        private TextBox txtComment;
        private Label lblStatus;
        private Button btnSend;
        private Button btnCancel;

        public OnlineFeedbackForm(string applicationId, string productVersion, int configuration, string language, string licenseKey, string reportText, string[] attachments)
        {
            InitializeComponent();
            mvFields.Add("applicationId", applicationId);
            mvFields.Add("productVersion", productVersion);
            mvFields.Add("configuration", configuration.ToString(CultureInfo.InvariantCulture));
            mvFields.Add("language", language);
            mvFields.Add("licenseKey", licenseKey);
            mvFields.Add("report", reportText);
            // A null array becomes an empty one, so the display loop and the send loop need no
            // null check.
            mvAttachments = attachments == null ? new string[0] : attachments;
            txtReport.Text = reportText;
            // The list shows only file names; the full paths stay in mvAttachments and are read at
            // send time.
            foreach (string attachment in mvAttachments)
                lstAttachments.Items.Add(Path.GetFileName(attachment));
        }

        public static DialogResult SendErrorDialog(Form owner, string applicationId, string productVersion, int configuration, string language, string licenseKey, string reportText, string[] attachments)
        {
            OnlineFeedbackForm form = new OnlineFeedbackForm(applicationId, productVersion, configuration, language, licenseKey, reportText, attachments);
            try
            {
                return form.ShowDialog(owner);
            }
            finally
            {
                // The form is disposed even if ShowDialog throws.
                form.Dispose();
            }
        }

        public static DialogResult SendErrorDialog(string applicationId, string productVersion, int configuration, string language, string licenseKey, string reportText, string[] attachments)
        {
            // Passing a null owner shows the dialog without a parent form.
            return SendErrorDialog(null, applicationId, productVersion, configuration, language, licenseKey, reportText, attachments);
        }

        /// <summary>
        /// Controls sit at fixed pixel positions. Only Send runs code. Cancel ends the dialog
        /// through its DialogResult, and Esc does the same because it is the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblInfo = new Label();
            txtReport = new TextBox();
            lstAttachments = new ListBox();
            lblComment = new Label();
            txtComment = new TextBox();
            lblStatus = new Label();
            btnSend = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lblInfo.SetBounds(12, 12, 456, 32);
            lblInfo.Text = "An error occurred. The report below and the listed files can be sent to help mend it.";
            txtReport.SetBounds(12, 48, 456, 150);
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            lstAttachments.SetBounds(12, 204, 456, 48);
            lblComment.SetBounds(12, 258, 456, 18);
            lblComment.Text = "What were you doing when the error occurred?";
            txtComment.SetBounds(12, 278, 456, 60);
            txtComment.Multiline = true;
            lblStatus.SetBounds(12, 346, 262, 32);
            btnSend.SetBounds(286, 346, 88, 26);
            btnSend.Text = "Send";
            btnSend.Click += new EventHandler(SendClicked);
            btnCancel.SetBounds(380, 346, 88, 26);
            btnCancel.Text = "Don't send";
            btnCancel.DialogResult = DialogResult.Cancel;

            CancelButton = btnCancel;
            ClientSize = new Size(480, 384);
            Controls.AddRange(new Control[] { lblInfo, txtReport, lstAttachments, lblComment, txtComment, lblStatus, btnSend, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Error report";
            ResumeLayout(false);
        }

        /// <summary>
        /// Posts the report fields, the comment and each attachment (name and Base64 content) as a
        /// form. A failure is shown in the dialog, which stays open.
        /// </summary>
        private void SendClicked(object sender, EventArgs e)
        {
            // The constructor's fields are copied here so each attempt starts clean.
            NameValueCollection fields = new NameValueCollection(mvFields);
            fields.Add("comment", txtComment.Text);
            try
            {
                for (int i = 0; i < mvAttachments.Length; i++)
                {
                    // Fields are numbered by position, as attachmentName0/attachment0,
                    // attachmentName1/attachment1, and so on.
                    fields.Add("attachmentName" + i.ToString(CultureInfo.InvariantCulture), Path.GetFileName(mvAttachments[i]));
                    // Each file is read whole into memory and grows by about a third as Base64. A
                    // file that cannot be read aborts the attempt before anything is posted.
                    fields.Add("attachment" + i.ToString(CultureInfo.InvariantCulture), Convert.ToBase64String(File.ReadAllBytes(mvAttachments[i])));
                }
                WebClient client = new WebClient();
                try
                {
                    byte[] response = client.UploadValues(branolix.FeedWriter.Properties.Settings.Default.ErrorReportUrl, "POST", fields);
                }
                finally
                {
                    // The client is disposed whether or not the upload throws.
                    client.Dispose();
                }
                // Reached only when every file was read and the post returned without an
                // exception.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown; the dialog stays open, and its result is not yet set.
                lblStatus.Text = ex.Message;
            }
        }
    }
}
