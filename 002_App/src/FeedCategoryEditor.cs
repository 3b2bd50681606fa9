/*
 * A user control that keeps a list of feed categories, each with a name and a URL, and shows it
 * row for row in a two-column list view. The Categories setter stores a copy and rebuilds the
 * rows. The add button appends a category from CategoryDialog to both the list and the view, and
 * the delete button removes the selected row from both. Each add or delete raises
 * CategoriesChanged so the host can read back Categories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using branolix.FeedParser;
using branolix.Common.Gui;

namespace App
{
    public class FeedCategoryEditor : UserControl
    {
        public FeedCategoryEditor()
        {
            InitializeComponent();
            mCategories = new List<FeedCategory>();
        }

        /// <summary>
        /// Entry i of this list matches row i of listViewEx1; adding and deleting keep the two in
        /// step.
        /// </summary>
        List<FeedCategory> mCategories;
        public List<FeedCategory> Categories
        {
            // Returns a shallow copy, so callers can't add or remove the control's entries, though
            // the FeedCategory objects are shared.
            get { return mCategories.GetRange(0, mCategories.Count); }
            set 
            {
                // A null assignment is ignored, leaving the current categories and rows unchanged.
                if (value == null)
                    return;
                mCategories = value.GetRange(0, value.Count);
                this.listViewEx1.Items.Clear();
                foreach (FeedCategory category in mCategories)
                {
                    ListViewItem item = new ListViewItem();
                    // Underscores in the displayed name get a preceding backslash; the stored name
                    // keeps the original text.
                    item.Text = category.Name.Replace("_",@"\_");

                    ListViewItem.ListViewSubItem subItem = item.SubItems.Add(category.URL);

                    ListViewItem newItem = this.listViewEx1.Items.Add(item);
                }
            }
        }

        #region Eventhandlers

        private void btnAdd_Click(Object sender, System.EventArgs e)
        {
            CategoryDialog urlDialog = new CategoryDialog();
            if (urlDialog.ShowDialog() == DialogResult.OK)
            {
                ListViewItem NewItem = new ListViewItem();
                FeedCategory category = new FeedCategory();

                category.Name = urlDialog.Category;
                category.URL = urlDialog.Url;

                mCategories.Add(category);

                NewItem.Text = category.Name.Replace("_",@"\_");

                ListViewItem.ListViewSubItem subItem = NewItem.SubItems.Add(category.URL);

                ListViewItem item = this.listViewEx1.Items.Add(NewItem);

                if (this.CategoriesChanged != null)
                {
                    this.CategoriesChanged(this);
                }
            }
        }
        public  delegate void CategoriesChangedHandler(object sender);
        public  event CategoriesChangedHandler CategoriesChanged;
        private void cmdItemDelete_Click(Object sender, System.EventArgs e)
        {
            if (this.listViewEx1.SelectedItems.Count > 0)
            {
                foreach (ListViewItem clvItem in this.listViewEx1.SelectedItems)
                {
                    // The list entry is removed first, while the row's Index still matches it;
                    // after clvItem.Remove, later rows shift down. MultiSelect is off, so at most
                    // one row is removed here.
                    mCategories.RemoveAt(clvItem.Index);
                    clvItem.Remove();
                }
                if (CategoriesChanged != null)
                {
                    CategoriesChanged(this);
                }
            }
        }
        public bool ButtonsDisabled
        {
            // Write-only: true disables both buttons, false enables them.
            set
            {
                btnAdd.Enabled = !value;
                btnDelete.Enabled = !value;
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedCategoryEditor));
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnDelete, ResourceStrings.ReadPackedString(49902));
            this.btnDelete.AntiAlias = true;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelete.Image = AppResources.delete2;
            this.btnDelete.Name = ResourceStrings.ReadPackedString(49902);
            this.btnDelete.Click += new System.EventHandler(this.cmdItemDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnAdd, ResourceStrings.ReadPackedString(49943));
            this.btnAdd.AntiAlias = true;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdd.Image = AppResources.AddImage;
            this.btnAdd.Name = ResourceStrings.ReadPackedString(49943);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // listViewEx1
            // 
            resources.ApplyResources(this.listViewEx1, ResourceStrings.ReadPackedString(49978));
            this.listViewEx1.Border.Class = ResourceStrings.ReadPackedString(588);
            this.listViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewEx1.FullRowSelect = true;
            this.listViewEx1.GridLines = true;
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = ResourceStrings.ReadPackedString(49978);
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, ResourceStrings.ReadPackedString(50015));
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, ResourceStrings.ReadPackedString(50056));
            // 
            // FeedCategoryEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.listViewEx1);
            this.DoubleBuffered = true;
            this.Name = ResourceStrings.ReadPackedString(14970);
            resources.ApplyResources(this, ResourceStrings.ReadPackedString(264));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
