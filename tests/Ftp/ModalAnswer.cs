using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Ftp
{
    /// <summary>
    /// Answers the modal dialogs the code under test opens on this thread (message boxes, task
    /// dialogs, prompts, the remote picker): a timer, ticking inside the dialog's own message loop,
    /// fills the dialog's text box, records its texts and closes it with the next queued result.
    /// </summary>
    public sealed class ModalAnswer : IDisposable
    {
        readonly Queue<Tuple<DialogResult, string>> answers = new Queue<Tuple<DialogResult, string>>();
        readonly HashSet<Form> known;
        readonly HashSet<Form> busy = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();

        public ModalAnswer()
        {
            known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += Tick;
            timer.Start();
        }

        public ModalAnswer Then(DialogResult result, string text = null)
        {
            answers.Enqueue(Tuple.Create(result, text));
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None && !known.Contains(f));
            if (dialog == null || busy.Contains(dialog))
            {
                return;
            }
            // A dialog nobody expected is cancelled and counted, so that the test fails instead
            // of hanging.
            if (answers.Count == 0)
            {
                Unexpected++;
                answers.Enqueue(Tuple.Create(DialogResult.Cancel, (string)null));
            }
            Tuple<DialogResult, string> answer = answers.Dequeue();
            Seen.Add(dialog.Text + ": " + string.Join(" ", Texts(dialog)));
            busy.Add(dialog);
            // Answered from the dialog's message queue, not inside this tick: the answer may
            // open the next dialog, which this timer must answer in turn.
            dialog.BeginInvoke((MethodInvoker)delegate
            {
                TextBox box = Controls(dialog).OfType<TextBox>().FirstOrDefault();
                if (answer.Item2 != null && box != null)
                {
                    box.Text = answer.Item2;
                }
                // The dialog's own OK button is clicked where it gives the answer, so its handler
                // runs.
                if (dialog.AcceptButton != null && dialog.AcceptButton.DialogResult == answer.Item1)
                {
                    dialog.AcceptButton.PerformClick();
                }
                else
                {
                    dialog.DialogResult = answer.Item1;
                }
                busy.Remove(dialog);
            });
        }

        static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        /// <summary>The visible texts of a dialog, and the message of a message box.</summary>
        static IEnumerable<string> Texts(Form dialog)
        {
            foreach (Control c in Controls(dialog))
            {
                yield return c.Text;
            }
            var field = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (field != null)
            {
                yield return (string)field.GetValue(dialog);
            }
        }

        public int Pending => answers.Count;

        public int Unexpected { get; private set; }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
