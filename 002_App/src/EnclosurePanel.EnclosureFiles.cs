/*
 * Adds enclosure files to the project state held in FilterState and fills the enclosure size and
 * type fields from a URL. Both adding paths check whether the name is already registered or
 * already on disk, ask before overwriting, then create the enclosure folder, write the file, mark
 * FilterState dirty, refresh the host tree and select the entry by name. FetchUrlInfo sends a HEAD
 * request and copies the reported length and content type into the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App {
    public partial class EnclosurePanel: System.Windows.Forms.UserControl {
        /// <summary>
        /// Registers the file as an enclosure and copies it into the folder named by EnclosureFolder.
        /// Returns false only when the user declines to overwrite.
        /// </summary>
        private bool CopyEnclosureFile(string enclosureUrl, string sourcePath) {
            bool copyFile = false;
            string fileName = ""; string targetPath = "";
            bool alreadyInProject = false;
            copyFile = true;
            fileName = System.IO.Path.GetFileName(sourcePath);
            // The target is the enclosure folder plus the bare file name, so D:\music\song.mp3
            // with folder C:\proj\enc becomes C:\proj\enc\song.mp3; sources from different folders
            // with the same name map to one target.
            targetPath = this.FilterState.EnclosureFolder + @"\" + fileName;
            alreadyInProject = this.FilterState.ContainsEnclosure(fileName);
            // Either a registered name or an existing file triggers the prompt; answering Yes
            // leaves copyFile true and the target is overwritten.
            if (alreadyInProject || System.IO.File.Exists(targetPath)) {
                System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(AppResources.strEnclosureFileAlreadyExists, AppResources.strWarning, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (answer == System.Windows.Forms.DialogResult.No) {
                    copyFile = false;
                }
            }
            if (copyFile) {
                this.FilterState.AddEnclosure(fileName, enclosureUrl);
                // The folder may not exist yet, so it is created before the copy; this does
                // nothing when it already exists.
                System.IO.Directory.CreateDirectory(this.FilterState.EnclosureFolder);
                // When the chosen file already sits at the target path, the copy is skipped so a
                // file is not copied onto itself; the check is an exact, case-sensitive string
                // match.
                if (sourcePath != targetPath) {
                    MainForm.CopyFile(sourcePath, targetPath);
                }
                this.FilterState.IsDirty = true;
                this.FilterState.host.RefreshTree();
                this.SelectMediaByName(fileName);
                return true;
            } else {
                return false;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit Dispose call, not from a finalizer,
            // while base.Dispose runs in both cases.
            if (disposing) {
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void FetchUrlInfo(object sender, System.EventArgs e) {
            System.Net.WebRequest request = null;
            System.Net.WebResponse response = null;
            System.Exception error = null;
            // An empty URL shows a warning instead of making a request.
            if (enclosureUrlBox.Text != string.Empty) {
                try {
                    request = System.Net.WebRequest.Create(enclosureUrlBox.Text);
                    // HEAD asks for headers only, so size and content type are read without
                    // downloading the enclosure body.
                    request.Method = "HEAD";
                    response = request.GetResponse();
                    // ContentLength is -1 when the server reports no length, and that value is
                    // shown as it is.
                    enclosureSizeBox.Text = response.ContentLength.ToString();
                    contentTypeComboBox.Text = response.ContentType;
                } catch(System.Exception ex) {
                    error = ex;
                    DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strAnErrorOccured + ResourceStrings.ReadPackedString(5069) + error.Message, AppResources.strError);
                }
            } else {
                DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strEnclosureMissing, AppResources.strWarning);
            }
        }
        private void AddEnclosureClick(object sender, System.EventArgs e) {
            ImageConvertForm convertForm = null;
            bool copyFile = false;
            bool alreadyInProject = false;
            DetailedItem enclosureItem = null;
            // Without a FilterState there is no project to add to, so the user is told and nothing
            // else runs.
            if (this.FilterState == null) {
                System.Windows.Forms.MessageBox.Show(this, AppResources.strAddToProjectNotSupported);
                return;
            }
            convertForm = new ImageConvertForm();
            // Only OK from the conversion dialog continues; its DestinationName serves as both the
            // duplicate key and the saved file name.
            if (convertForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                copyFile = true;
                alreadyInProject = this.FilterState.ContainsEnclosure(convertForm.DestinationName);
                if (alreadyInProject || System.IO.File.Exists(this.FilterState.EnclosureFolder + @"\" + convertForm.DestinationName)) {
                    System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(AppResources.strEnclosureFileAlreadyExists, AppResources.strWarning, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    if (answer == System.Windows.Forms.DialogResult.No) {
                        copyFile = false;
                    }
                }
                if (copyFile) {
                    System.IO.Directory.CreateDirectory(this.FilterState.EnclosureFolder);
                    // A registered name gets no second item and its file is just overwritten; a
                    // new name gets an item appended directly to Enclosures with only Name and
                    // Title set.
                    if ((!alreadyInProject)) {
                        enclosureItem = new DetailedItem();
                        enclosureItem.Name = convertForm.DestinationName;
                        enclosureItem.Title = "Enclosure-Dateiverweis kopiert nach ";
                        this.FilterState.Enclosures.Add(enclosureItem);
                    }
                    // The dialog writes the converted image itself, to a path built the same way
                    // as in CopyEnclosureFile.
                    convertForm.SaveImage(this.FilterState.EnclosureFolder + @"\" + convertForm.DestinationName);
                    this.FilterState.IsDirty = true;
                    this.FilterState.host.RefreshTree();
                    this.SelectMediaByName(convertForm.DestinationName);
                }
            }
        }
    }
}
