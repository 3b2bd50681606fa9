/*
 * Checks the image dialog's add path from start to finish. A red 24×16 PNG is written to a fresh
 * temporary folder, the dialog is shown modally and fed that path, and after OK the result is
 * saved under the dialog's destination name into a media folder. The saved file is then reopened
 * to confirm that its format and size are unchanged, and the folder is removed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using App;
using Xunit;

namespace Tests.App1
{
    /// <summary>
    /// The image dialog as the main window uses it: "add image" opens it empty (mode 0), "convert
    /// image" on a project image (mode 1); after OK the caller saves with SaveImage.
    /// </summary>
    [Collection("App1")]
    public class ImageConvertTests
    {
        static string MakeImage(string folder)
        {
            string file = Path.Combine(folder, "picture.png");
            using (Bitmap bitmap = new Bitmap(24, 16))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Red);
                }
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        static string NewFolder()
        {
            // A 32-digit GUID with no hyphens gives each folder a unique name, so separate runs
            // don't share files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app1-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void AddedImageIsSavedIntoTheProjectUnderItsName()
        {
            string folder = NewFolder();
            string source = MakeImage(folder);
            string media = Directory.CreateDirectory(Path.Combine(folder, "media")).FullName;

            using (ImageConvertForm dialog = new ImageConvertForm())
            using (new Dialogs().Then(f =>
            {
                Dialogs.Get<TextBox>(f, "_textBoxLocalImage").Text = source;
                // Pressing convert inside the dialog handler must end the modal dialog with OK.
                Dialogs.Get<Button>(f, "_buttonConvert").PerformClick();
            }))
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(source, dialog.SourcePath);
                // DestinationName is just the file name of the source, with no folder part.
                Assert.Equal("picture.png", dialog.DestinationName);
                dialog.SaveImage(Path.Combine(media, dialog.DestinationName));
            }

            using (Image image = Image.FromFile(Path.Combine(media, "picture.png")))
            {
                Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
                Assert.Equal(new Size(24, 16), image.Size);
            }
            Directory.Delete(folder, true);
        }
    }
}
