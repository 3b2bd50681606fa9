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
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "app1-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void AddedImageIsSavedIntoTheProjectUnderItsName()
        {
            string folder = NewFolder();
            string source = MakeImage(folder);
            string media = Directory.CreateDirectory(Path.Combine(folder, "media")).FullName;

            using (ImageConvertForm dialog = new ImageConvertForm())
            using (new OnModal(f =>
            {
                OnModal.Field<TextBox>(f, "_textBoxLocalImage").Text = source;
                OnModal.Field<Button>(f, "_buttonConvert").PerformClick();
            }))
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(source, dialog.SourcePath);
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

        /// <summary>
        /// Converting picks the encoder by a MIME type and names the file with an extension that
        /// are both hidden strings (ImageSaver.GetMimeType, ImageConvertForm._buildFilename). With
        /// their placeholders no encoder matches, so SaveImage writes no file for any of the four
        /// offered formats (GIF, JPEG, PNG, BMP). The name proposed on opening already carries the GIF
        /// placeholder (the dialog starts on GIF); as it holds no dot, choosing another format
        /// appends that format's placeholder instead of replacing the extension.
        /// </summary>
        [Theory]
        [InlineData(0, "picture22386")]
        [InlineData(1, "picture2238622395")]
        [InlineData(2, "picture2238622404")]
        [InlineData(3, "picture2238622413")]
        public void ConversionWritesNothingWhileTheMimeTypesAreHidden(int format, string proposedName)
        {
            string folder = NewFolder();
            string source = MakeImage(folder);
            string target = Path.Combine(folder, "converted");

            using (ImageConvertForm dialog = new ImageConvertForm(ImageConvertForm.ModeExisting, source))
            using (new OnModal(f =>
            {
                OnModal.Field<ComboBox>(f, "_comboBoxEncodingFormat").SelectedIndex = format;
                OnModal.Field<Button>(f, "_buttonConvert").PerformClick();
            }))
            {
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(proposedName, dialog.DestinationName);
                dialog.SaveImage(target);
            }

            Assert.False(File.Exists(target));
            Directory.Delete(folder, true);
        }
    }
}
