using System;
using System.IO;

namespace App
{
	public partial class FeedEditorForm : MdiChildForm
	{
		/// <summary>
		/// Ereignisbehandlung für den Export der Feed-Datei.
		/// </summary>
		/// <param name="sender">Das versendende Objekt.</param>
		/// <param name="e">Die Paramter.</param>
		private void ExportFile(object sender, EventArgs e)
		{
			// Initialised before the try so the error box can report the path even when
			// Path.GetFileName throws.
			string file = string.Empty;

			try
			{
				file = Path.GetFileName(FilePath);

				if (dataSource.CurrentProject != null)
				{
					file = dataSource.CurrentProject.Homepage + file;
				}

				FeedExporter.Load_RssFeed(CurrentFeed.FeedInfos.Title, file, dataSource);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowExceptionBox(ex, this, sender, e, file);
				// Rethrown after the box, so callers still see the failure.
				throw;
			}
		}

		/// <summary>
		/// Ressourcenverwaltung: Verwendete Ressourcen bereinigen
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				// Called whether or not disposing is set.
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				ErrorReporter.LogDisposeError(ex, this, disposing);
				throw;
			}
		}
	}
}
