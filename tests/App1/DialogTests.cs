/*
 * Tests the bookmark dialog and the category editor by setting their text boxes and pressing their
 * buttons directly. Modal dialogs are answered through a Dialogs instance: its queued handler
 * receives the shown form, fills it in and ends it with a result, so ShowDialog and button
 * handlers that open a dialog return inside the test. Controls are found by their designer names,
 * so renaming a control in a form breaks these tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App;
using branolix.FeedParser;
using Xunit;

namespace Tests.App1
{
    /// <summary>
    /// The bookmark dialog and the category editor, driven through their own handlers.
    /// </summary>
    [Collection("App1")]
    public class DialogTests
    {
        static void Type(Form dialog, string field, string text)
        {
            // Setting Text raises TextChanged only when the value differs, and the validation
            // theory below relies on this.
            Dialogs.Get<TextBox>(dialog, field).Text = text;
        }

        /// <summary>As the bookmarks panel uses it: shown modally, filled in, closed with OK.</summary>
        [Fact]
        public void BookmarkDialogReturnsUrlAndTitle()
        {
            using (FeedEditForm dialog = new FeedEditForm())
            using (new Dialogs().Then(f =>
            {
                Type(f, "urlTextBox", "http://127.0.0.1/feed.xml");
                Type(f, "titleTextBox", "Local feed");
                // The click on OK must end the modal loop, since ShowDialog below is expected to
                // return OK.
                Dialogs.Get<Button>(f, "okButton").PerformClick();
            }))
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal("http://127.0.0.1/feed.xml", dialog.Url);
                Assert.Equal("Local feed", dialog.Title);
            }
        }

        /// <summary>OK stays disabled until both the address and the title hold text.</summary>
        [Theory]
        [InlineData("", "Local feed", false)]
        [InlineData("http://127.0.0.1/feed.xml", "", false)]
        [InlineData("", "", false)]
        [InlineData(" ", "x", true)]
        public void BookmarkDialogRefusesAMissingUrlOrTitle(string url, string title, bool accepted)
        {
            using (FeedEditForm dialog = new FeedEditForm())
            {
                // The dialog is shown non-modally so its handlers run while the test keeps
                // control. The last data row shows that a lone space counts as an address.
                dialog.Show();
                // Both boxes get "x" first so that each value set next is a change and fires the
                // dialog's text handlers, even an empty string on a box that was already empty.
                Type(dialog, "urlTextBox", "x");
                Type(dialog, "titleTextBox", "x");
                Type(dialog, "urlTextBox", url);
                Type(dialog, "titleTextBox", title);
                Assert.Equal(accepted, Dialogs.Get<Button>(dialog, "okButton").Enabled);
            }
        }

        static List<string> Rows(FeedCategoryEditor editor)
        {
            ListView list = Dialogs.Get<ListView>(editor, "listViewEx1");
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToList();
        }

        static void AddCategory(FeedCategoryEditor editor, string name, string url)
        {
            using (new Dialogs().Then(f =>
            {
                Type(f, "categoryBox", name);
                Type(f, "urlBox", url);
                // Setting DialogResult on a modal form closes it, so the add button's handler sees
                // OK and adds the category.
                f.DialogResult = DialogResult.OK;
            }))
            {
                Dialogs.Get<Button>(editor, "btnAdd").PerformClick();
            }
        }

        [Fact]
        public void CategoryEditorAddsAndRemovesCategories()
        {
            // The editor is hosted in a shown form before any of its buttons are clicked.
            using (Form host = new Form())
            {
                FeedCategoryEditor editor = new FeedCategoryEditor();
                host.Controls.Add(editor);
                host.Show();
                int changes = 0;
                editor.CategoriesChanged += delegate { changes++; };

                AddCategory(editor, "Tech_News", "http://127.0.0.1/tech");
                AddCategory(editor, "Music", "http://127.0.0.1/music");

                Assert.Equal(new[] { "Tech_News", "Music" }, editor.Categories.Select(c => c.Name));
                // The stored name keeps its plain underscore, while the list row shows it escaped
                // as Tech\_News.
                Assert.Equal(new[] { @"Tech\_News http://127.0.0.1/tech", "Music http://127.0.0.1/music" }, Rows(editor));

                // Selecting the first row before Delete removes Tech_News and leaves Music as the
                // only category and row.
                Dialogs.Get<ListView>(editor, "listViewEx1").Items[0].Selected = true;
                Dialogs.Get<Button>(editor, "btnDelete").PerformClick();

                Assert.Equal(new[] { "Music|http://127.0.0.1/music" }, editor.Categories.Select(c => c.Name + "|" + c.URL));
                Assert.Equal(new[] { "Music http://127.0.0.1/music" }, Rows(editor));
                // Three events: one for each added category and one for the deletion.
                Assert.Equal(3, changes);
            }
        }

        /// <summary>A cancelled category dialog adds nothing and raises no change.</summary>
        [Fact]
        public void CancelledCategoryDialogAddsNothing()
        {
            using (Form host = new Form())
            {
                FeedCategoryEditor editor = new FeedCategoryEditor();
                host.Controls.Add(editor);
                host.Show();
                int changes = 0;
                editor.CategoriesChanged += delegate { changes++; };

                // The handler only sets Cancel, so the dialog's fields stay empty.
                using (new Dialogs().Then(f => f.DialogResult = DialogResult.Cancel))
                {
                    Dialogs.Get<Button>(editor, "btnAdd").PerformClick();
                }

                Assert.Empty(editor.Categories);
                Assert.Equal(0, changes);
            }
        }
    }
}
