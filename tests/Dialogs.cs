using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal dialogs the code under test opens on this thread, in order: a timer,
    /// ticking inside each dialog's own message loop, records the dialog's texts and hands it to
    /// the next queued action; an action may open a further dialog.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> actions = new Queue<Action<Form>>();
        readonly HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();
        /// <summary>Windows that close by themselves (a wait window) and get no action.</summary>
        public Func<Form, bool> Ignore = f => false;

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public Dialogs Then(Action<Form> action)
        {
            actions.Enqueue(action);
            return this;
        }

        public Dialogs ThenClose(DialogResult result = DialogResult.OK)
        {
            return Then(f => f.DialogResult = result);
        }

        public int Pending { get { return actions.Count; } }

        void Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !known.Contains(f));
            if (dialog == null || actions.Count == 0)
            {
                return;
            }
            known.Add(dialog);
            if (Ignore(dialog))
            {
                return;
            }
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Seen.Add(dialog.Text + ": " + (message != null ? (string)message.GetValue(dialog) : string.Empty));
            // Run from the dialog's message queue, not inside Tick, so an action that opens a
            // further dialog leaves the timer free to tick in that dialog's loop.
            Action<Form> action = actions.Dequeue();
            dialog.BeginInvoke((Action)delegate { action(dialog); });
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Types a path into an open file dialog and presses its Save/Open button.</summary>
        public static void Accept(FileDialog dialog, string path)
        {
            StopThumbnails(dialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Mono's file dialog draws the folder's image thumbnails from a thread that holds a lock
        /// while it waits for this thread, and its Save/Open button takes that lock: the thumbnails
        /// are stopped here, between two of them, so the button does not wait on it.
        /// </summary>
        static void StopThumbnails(FileDialog dialog)
        {
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance;
            object view = typeof(FileDialog).GetField("mwfFileView", any).GetValue(dialog);
            FieldInfo creatorField = view.GetType().GetField("thumbCreator", any);
            object creator = creatorField.GetValue(view);
            if (creator == null)
            {
                return;
            }
            object gate = creator.GetType().GetField("lockobject", any).GetValue(creator);
            while (!System.Threading.Monitor.TryEnter(gate))
            {
                Application.DoEvents();
            }
            creator.GetType().GetField("stopped", any).SetValue(creator, true);
            System.Threading.Monitor.Exit(gate);
            creatorField.SetValue(view, null);
        }

        /// <summary>Runs one of the object's own event handlers or methods.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            if (args.Length == 0)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
