using System;

namespace branolix.Os
{
    public class UniqueId
    {
        /// <summary>
        /// Derives a name from the given name that is unique to this user on this computer, for
        /// example "Default@john.PC1" for "Default". The same input gives the same name.
        /// </summary>
        public static string GetUniqueName(string name)
        {
            return string.Concat(name, "@", Environment.UserName, ".", Environment.MachineName);
        }
    }
}
