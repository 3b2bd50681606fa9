/*
 * Nested helpers for MainForm. FileCopier copies one file over any existing target.
 * SecondInstanceArgs bundles the form with a file list and hands both to SecondInstanceStarted.
 * StartupMode names three byte-sized modes. Both helper methods log failures together with their
 * own instance and then rethrow.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using branolix.Common.Gui;
    using System;
    using System.IO;
    using System.Web;
    using System.Windows.Forms;

    public partial class MainForm : Office2007RibbonForm, ISingleInstanceForm
    {
        private class FileCopier
        {
            private string sourcePath;

            private string targetPath;

            public FileCopier(string sourcePath, string targetPath)
            {
                this.sourcePath = sourcePath;
                this.targetPath = targetPath;
            }

            public void Copy()
            {
                try
                {
                    // Passing true replaces an existing target file instead of throwing.
                    File.Copy(this.sourcePath, this.targetPath, true);
                }
                catch (Exception exception1)
                {
                    ErrorReporter.LogError(exception1, this);
                    throw;
                }
            }
        }

        private sealed class SecondInstanceArgs
        {
            public MainForm form;
            public string[] pendingFiles;

            public void Notify()
            {
                try
                {
                    // Both fields must be set before Notify runs; pendingFiles is passed on as is.
                    this.form.SecondInstanceStarted(this.pendingFiles);
                }
                catch (Exception exception1)
                {
                    ErrorReporter.LogError(exception1, this);
                    throw;
                }
            }
        }

        public enum StartupMode : byte
        {
            Default,
            Primary,
            Secondary
        }
    }
}
