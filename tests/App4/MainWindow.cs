using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;

namespace Tests.App4
{
    /// <summary>
    /// Starts the main window as Program.Main does, raises its ribbon commands the way the
    /// layout wires them, and answers the modal dialogs they open: a timer, ticking inside the
    /// dialog's own message loop, hands each new modal form to the next queued answer.
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public readonly MainForm Form;
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly HashSet<Form> known = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Seen = new List<string>();

        public MainWindow(params string[] args) : this(true, args)
        {
        }

        public MainWindow(bool freshSettings, params string[] args)
        {
            // The settings live in the user's profile: each start begins from the same ones.
            if (freshSettings)
            {
                Setting("ShowWelcomePageOnStartup", false);
                Setting("MRUList", "");
                Setting("FTPProfiles", "");
                Setting("Bookmarks", "<AdvTree />");
                SettingsObject.GetType().GetMethod("Save").Invoke(SettingsObject, null);
            }
            MainForm.OpenDocuments.Clear();
            MainForm.FtpSession.Profiles.Clear();
            timer.Tick += Tick;
            timer.Start();
            Form = new MainForm(args);
            // On closing, the program hands over to the licence tool beside the entry assembly
            // and ends the application; the test host has neither.
            Form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), Form, "HandleFormClosed");
            Form.Show();
            Application.DoEvents();
        }

        public static object SettingsObject =>
            typeof(MainForm).Assembly.GetType("branolix.FeedWriter.Properties.Settings").GetProperty("Default").GetValue(null);

        static PropertyInfo SettingItem => SettingsObject.GetType().GetProperty("Item", new[] { typeof(string) });

        public static object Setting(string name) => SettingItem.GetValue(SettingsObject, new object[] { name });

        public static void Setting(string name, object value) => SettingItem.SetValue(SettingsObject, value, new object[] { name });

        static FieldInfo FieldOf(Type type, string name) => type.GetField(name, Any) ?? FieldOf(type.BaseType, name);

        public static T Field<T>(object target, string name) => (T)FieldOf(target.GetType(), name).GetValue(target);

        /// <summary>Raises the Click of a ribbon item or button of the main window.</summary>
        public MainWindow Click(string control)
        {
            // The ribbon's items are switched on and off while the program is idle.
            typeof(MainForm).GetMethod("UpdateItemStates", Any).Invoke(Form, new object[] { null, EventArgs.Empty });
            object item = Field<object>(Form, control);
            item.GetType().GetMethod(item is Control ? "PerformClick" : "RaiseClick", Any, null, Type.EmptyTypes, null).Invoke(item, null);
            Application.DoEvents();
            return this;
        }

        /// <summary>Clicks a button of a dialog (as PerformClick, also before it can take the focus).</summary>
        public static void Press(object dialog, string button)
        {
            Button b = Field<Button>(dialog, button);
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>Calls a private method of the main window.</summary>
        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(MainForm).GetMethod(method, Any, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Queues an answer for the next modal form that opens.</summary>
        public MainWindow Then(Action<Form> answer)
        {
            answers.Enqueue(answer);
            return this;
        }

        public MainWindow Then(DialogResult result) => Then(f => f.DialogResult = result);

        /// <summary>Picks a file in the next file dialog, typed into its name box as a user would.</summary>
        public MainWindow ThenFile(FileDialog dialog, string path) => Then(f => Dialogs.Accept(dialog, path));

        /// <summary>Clicks the command button of a task dialog that shows this text.</summary>
        public MainWindow ThenCommand(int index) => Then(f =>
            All(f).OfType<Button>().Where(b => b.Tag is int && (int)b.Tag == index).Single().PerformClick());

        public int Pending => answers.Count;

        /// <summary>Fills the project dialog (new project, new feed, standalone feed) and clicks OK.</summary>
        public MainWindow ThenProject(string location, string project, string feed) => Then(f =>
        {
            if (location != null) Field<Control>(f, "ComboboxLocation").Text = location;
            if (project != null) Field<Control>(f, "TextboxProjectName").Text = project;
            Field<Control>(f, "TextboxFeedName").Text = feed;
            Press(f, "ButtonOK");
        });

        /// <summary>Makes a new project through the ribbon's new-project button.</summary>
        public Project NewProject(string root, string name = "Proj", string feed = "feed.xml")
        {
            ThenProject(root, name, feed).Click("newProjectRibbonButton");
            return Form.CurrentProject;
        }

        public FeedEditorForm[] Editors => MainForm.OpenDocuments.ToArray();

        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        void Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !known.Contains(f));
            if (dialog == null)
            {
                return;
            }
            known.Add(dialog);
            Seen.Add(dialog.GetType().Name + ": " + dialog.Text + " " + string.Join(" ", All(dialog).Select(c => c.Text)));
            if (answers.Count == 0)
            {
                // A dialog nobody expected is cancelled, so that the test fails instead of hanging.
                dialog.DialogResult = DialogResult.Cancel;
                return;
            }
            answers.Dequeue()(dialog);
        }

        public void Dispose()
        {
            // Closing asks about unsaved work: whatever is left open is let go unsaved.
            Then(DialogResult.No).Then(DialogResult.No).Then(DialogResult.No);
            Form.Close();
            Application.DoEvents();
            // A test that failed half-way may leave the window open: the next start must still
            // be the first instance.
            typeof(branolix.Common.Gui.SingleInstance).GetMethod("Release", Any).Invoke(Form.Instance, null);
            timer.Stop();
            timer.Dispose();
            Form.Dispose();
        }

        public static string TempFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app4-" + Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
