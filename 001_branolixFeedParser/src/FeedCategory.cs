/*
 * Serializes a category's name and URL by hand through ISerializable, storing each value under a
 * key looked up from ResourceStrings.
 */
namespace branolix.FeedParser
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Security.Permissions;
    using global::Bootstrap;

    [Serializable]
    public struct FeedCategory : ISerializable
    {
        public string Name;

        public string URL;

        /// <summary>
        /// The formatter calls this on deserialization. Keys 1452 and 1461 must match the ones
        /// GetObjectData writes, or GetValue throws on the missing entry.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        private FeedCategory(SerializationInfo info, StreamingContext context)
        {
            string emptyString = string.Empty;
            // emptyString.GetType() is typeof(string), so each value is read back as a string.
            this.Name = ((string)(info.GetValue(ResourceStrings.c3d24cf55ff730ea739e54864da0f71ff(1452), emptyString.GetType())));
            this.URL = ((string)(info.GetValue(ResourceStrings.c3d24cf55ff730ea739e54864da0f71ff(1461), emptyString.GetType())));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(ResourceStrings.c3d24cf55ff730ea739e54864da0f71ff(1452), this.Name, typeof(string));
            info.AddValue(ResourceStrings.c3d24cf55ff730ea739e54864da0f71ff(1461), this.URL, typeof(string));
        }
    }
}
