using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace branolix.Common.Ftp
{
    /// <summary>
    /// Modal progress dialog that runs a job on a BackgroundWorker and closes when it ends.
    /// </summary>
    public class ProgressForm : Form
    {
        BackgroundWorker worker;
        ProgressBar progressBar;
        Button btnCancel;
        object workArgument;
        bool completed;

        ProgressForm(string title, string message, bool canCancel, bool showProgress, DoWorkEventHandler work, object argument)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, canCancel ? 110 : 75);

            Label label = new Label();
            label.SetBounds(10, 10, 360, 20);
            label.Text = message;
            progressBar = new ProgressBar();
            progressBar.SetBounds(10, 38, 360, 20);
            // Without percentages the bar only shows that the job is running.
            progressBar.Style = showProgress ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
            btnCancel = new Button();
            btnCancel.SetBounds(295, 72, 75, 25);
            btnCancel.Text = branolix.Common.Gui.Language.WordCancel;
            btnCancel.Visible = canCancel;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.AddRange(new Control[] { label, progressBar, btnCancel });

            workArgument = argument;
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = showProgress;
            worker.WorkerSupportsCancellation = canCancel;
            worker.DoWork += work;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            Shown += new EventHandler(ProgressForm_Shown);
        }

        /// <summary>
        /// Runs work(worker, argument) behind the dialog. The worker receives the BackgroundWorker
        /// as sender, so it can report progress and see a cancel request. Returns false when the
        /// job was cancelled or threw, true otherwise.
        /// </summary>
        public static bool ShowProgressDialog(string title, string message, bool canCancel, bool showProgress, DoWorkEventHandler work, object argument)
        {
            using (ProgressForm frm = new ProgressForm(title, message, canCancel, showProgress, work, argument))
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }

        void ProgressForm_Shown(object sender, EventArgs e)
        {
            worker.RunWorkerAsync(workArgument);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            worker.CancelAsync();
        }

        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The worker events come back on the dialog's thread only where a WinForms
            // synchronisation context is installed; otherwise they are passed to it here.
            if (InvokeRequired)
            {
                BeginInvoke(new ProgressChangedEventHandler(worker_ProgressChanged), sender, e);
                return;
            }
            progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted), sender, e);
                return;
            }
            completed = true;
            DialogResult = (e.Cancelled || e.Error != null) ? DialogResult.Cancel : DialogResult.OK;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The dialog stays open until the job has ended.
            if (!completed)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
