/*
 * Re-encodes an image file into a chosen format at a given quality, writing either to another file
 * or to an in-memory stream. The constructor fixes the source path, target path, format and
 * quality. TrySave and SaveToStream each load the source as a Bitmap, map the format to a MIME
 * type through GetMimeType, find the matching installed GDI+ encoder through GetEncoder, and save
 * with a single Quality encoder parameter. Neither method changes the fields, so either can be
 * called repeatedly. Failures inside the save are reported as false or null rather than thrown.
 */
namespace App
{
    using System;
    using System.Drawing.Imaging;
    using System.IO;

    internal class ImageSaver
    {
        private string sourcePath;

        private string targetPath;

        /// <summary>
        /// Passed unchanged as the 64-bit value of the Quality encoder parameter; no range is
        /// checked here.
        /// </summary>
        private long quality;

        private OutputFormat format;

        public ImageSaver(string sourcePath, string targetPath, OutputFormat format, long quality)
        {
            this.sourcePath = sourcePath;
            this.targetPath = targetPath;
            this.quality = quality;
            this.format = format;
        }

        /// <summary>
        /// Returns the first installed encoder, in enumeration order, whose MimeType equals the
        /// argument by exact, case-sensitive comparison, or null when none matches. On an exception
        /// it logs the MIME type, the index reached and the array, then rethrows.
        /// </summary>
        private static ImageCodecInfo GetEncoder(string mimeType)
        {
            int index = 0;
            ImageCodecInfo[] encoders = null;
            try
            {
                encoders = ImageCodecInfo.GetImageEncoders();
                for (index = 0; index < encoders.Length; index++)
                {
                    if (encoders[index].MimeType == mimeType) {
                        return encoders[index];
                    }
                }
                return null;
            }
            catch (Exception exception1)
            {
                ErrorReporter.LogEventError(exception1, mimeType, index, encoders);
                throw;
            }
        }

        private string GetMimeType(OutputFormat outputFormat)
        {
            string mimeType = null;
            OutputFormat selected = default(OutputFormat);
            try
            {
                // This default is read with the same id as the Bmp case, so an OutputFormat value
                // outside the four named members, such as a cast 7, yields the Bmp MIME string.
                mimeType = ResourceStrings.ReadPackedString(39487);
                selected = outputFormat;
                switch (selected)
                {
                    case ImageSaver.OutputFormat.Jpeg:
                        mimeType = ResourceStrings.ReadPackedString(39506);
                        break;
                    case ImageSaver.OutputFormat.Png:
                        mimeType = ResourceStrings.ReadPackedString(39527);
                        break;
                    case ImageSaver.OutputFormat.Gif:
                        mimeType = ResourceStrings.ReadPackedString(39546);
                        break;
                    case ImageSaver.OutputFormat.Bmp:
                        mimeType = ResourceStrings.ReadPackedString(39487);
                        break;
                }
                return mimeType;
            }
            catch (Exception exception1)
            {
                ErrorReporter.LogErrorWithState(exception1, this, outputFormat, mimeType, selected);
                throw;
            }
        }

        public bool TrySave()
        {
            bool succeeded = false;
            System.Drawing.Bitmap bitmap = null;
            ImageCodecInfo encoder = null;
            Encoder qualityEncoder = null;
            EncoderParameter qualityParameter = null;
            EncoderParameters parameters = null;
            try
            {
                // Set before the attempt so that only the inner catch can turn it to false.
                succeeded = true;
                try
                {
                    bitmap = new System.Drawing.Bitmap(this.sourcePath);
                    encoder = GetEncoder(this.GetMimeType(this.format));
                    qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                    parameters = new EncoderParameters(1);
                    qualityParameter = new EncoderParameter(qualityEncoder, this.quality);
                    parameters.Param[0] = qualityParameter;
                    bitmap.Save(this.targetPath, encoder, parameters);
                    // Releases the source file, which GDI+ keeps open for a Bitmap loaded from a
                    // path.
                    bitmap.Dispose();
                }
                catch
                {
                    // Any failure while loading, encoding or writing, such as a missing source or
                    // an unwritable target, is swallowed and reported only as false.
                    succeeded = false;
                }
                return succeeded;
            }
            catch (Exception exception1)
            {
                ErrorReporter.LogErrorWithLocals(exception1, this, succeeded, bitmap, encoder, qualityEncoder, qualityParameter, parameters);
                throw;
            }
        }

        /// <summary>
        /// Uses the same pipeline as TrySave but encodes into a new MemoryStream, which is left
        /// positioned at its end, so a caller must reset Position to 0 before reading it.
        /// </summary>
        public MemoryStream SaveToStream()
        {
            MemoryStream stream = null;
            System.Drawing.Bitmap bitmap = null;
            ImageCodecInfo encoder = null;
            Encoder qualityEncoder = null;
            EncoderParameter qualityParameter = null;
            EncoderParameters parameters = null;
            try
            {
                stream = new MemoryStream();
                try
                {
                    bitmap = new System.Drawing.Bitmap(this.sourcePath);
                    encoder = GetEncoder(this.GetMimeType(this.format));
                    qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                    parameters = new EncoderParameters(1);
                    qualityParameter = new EncoderParameter(qualityEncoder, this.quality);
                    parameters.Param[0] = qualityParameter;
                    bitmap.Save(stream, encoder, parameters);
                    bitmap.Dispose();
                }
                catch
                {
                    // Drops the partly written stream, so null is the caller's failure signal.
                    stream = null;
                }
                return stream;
            }
            catch (Exception exception1)
            {
                ErrorReporter.LogErrorWithLocals(exception1, this, stream, bitmap, encoder, qualityEncoder, qualityParameter, parameters);
                throw;
            }
        }

        public enum OutputFormat
        {
            Jpeg,
            Png,
            Gif,
            Bmp
        }
    }
}
