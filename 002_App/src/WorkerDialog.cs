using System.ComponentModel;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Runs a piece of work on a background thread while a modal wait window shows a title and
    /// a text; the window closes itself when the work is done.
    /// </summary>
    public static class WorkerDialog
    {
        /// <summary>
        /// Returns true when the work ran to its end without an exception.
        /// </summary>
        public static bool ShowDialog(string title, string text, bool canCancel, bool reportsProgress, DoWorkEventHandler work)
        {
            bool completed = false;
            using (Form form = new Form())
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ControlBox = canCancel;
                form.ShowInTaskbar = false;
                form.ClientSize = new System.Drawing.Size(300, 60);
                Label label = new Label();
                label.Text = text;
                label.Dock = DockStyle.Fill;
                label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                form.Controls.Add(label);
                worker.WorkerSupportsCancellation = canCancel;
                worker.WorkerReportsProgress = reportsProgress;
                worker.DoWork += work;
                worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
                {
                    completed = e.Error == null && !e.Cancelled;
                    form.Close();
                };
                // The work starts once the window is up, so its end can always close it.
                form.Shown += delegate { worker.RunWorkerAsync(); };
                form.ShowDialog();
            }
            return completed;
        }
    }
}
