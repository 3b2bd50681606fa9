using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace branolix.LicenseManager.BuildDateAttribute
{
    /// <summary>
    /// Carries the date the assembly was built; App.csproj writes it at build time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class BuildDateAttribute : Attribute
    {
        private DateTime mvBuildDate;

        public BuildDateAttribute(string buildDate)
        {
            mvBuildDate = DateTime.Parse(buildDate, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>
        /// The build date (UTC) of this assembly; without the attribute, the time its file was
        /// last written.
        /// </summary>
        public static DateTime GetAssemblyBuildDate()
        {
            Assembly assembly = typeof(BuildDateAttribute).Assembly;
            object[] attributes = assembly.GetCustomAttributes(typeof(BuildDateAttribute), false);
            if (attributes.Length > 0)
                return ((BuildDateAttribute)attributes[0]).mvBuildDate;
            return File.GetLastWriteTimeUtc(assembly.Location);
        }
    }
}
