/*
 * Holds the channel-level data of a syndication feed as public fields. Small nested structs group
 * related parts such as the image, cloud, text input, stylesheet and XML declaration. The
 * constructor gives every collection, date and nested value a starting value, so callers can fill
 * those members without null checks. Trim is a null-tolerant helper for string values.
 */
namespace branolix.FeedParser
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml;
    using global::System.Text.RegularExpressions;

    public class Feed
    {
        /// <summary>
        /// Starts as an empty string, while every other string field of the feed starts as null.
        /// </summary>
        public string ID = String.Empty;

        public Feed()
        {
            this.Categories = new List<FeedCategory>();
            this.pubDate = new W3CDateTime.W3CDateTime();
            this.lastBuildDate = new W3CDateTime.W3CDateTime();
            // Replaces the blank value created on the line above, so a new feed's last build date
            // is the moment it was constructed.
            lastBuildDate = W3CDateTime.W3CDateTime.Now;

            // Holds one flag per hour, indexes 0 to 23, all cleared. SkipDays below holds seven
            // day flags in the same way.
            this.SkipHours = new BitArray(24, false);

            this.Image = new Feed.fImage();

            this.Cloud = new Feed.fCloud();

            this.textInput = new Feed.ftextInput();

            this.StyleSheet = new Feed.fStylesheet();

            this.XMLType = new Feed.fXMLType();

            this.SkipDays = new BitArray(7, false);

            this.Podcast = new fPodcast();
        }

        /// <summary>
        /// The nested groups are structs held in fields, so feed.Cloud.Port = "80" changes the feed
        /// in place. Copying a group into a local variable and editing the copy leaves the feed
        /// unchanged.
        /// </summary>
        public struct fCloud
        {
            public string Domain;

            public string Port;

            public string Path;

            public string registerProcedure;

            public string Protocol;
        }

        public struct fImage
        {
            public string URL;

            public string Title;

            public string Link;

            public string Width;

            public string Height;

            public string Description;
        }

        public struct fStylesheet
        {
            public string URL;

            public string Type;
        }

        public struct fXMLType
        {
            public string Version;

            public string Encoding;
        }

        public struct ftextInput
        {
            public string Title;

            public string Description;

            public string Name;

            public string Link;
        }

        /// <summary>
        /// Holds the attribute text of an XML declaration, without the surrounding angle brackets
        /// and the xml target.
        /// </summary>
        public const string ProcessingInstruction = "version=\"1.0\" encoding=\"UTF-8\"";

        public string Title;

        public string Description;

        public string Link;

        public string Language;

        public string Copyright;

        public string managingEditor;

        public string webMaster;

        public string Generator;

        public string TTL;

        public string Rating;

        public Feed.fImage Image;

        public W3CDateTime.W3CDateTime pubDate;

        public W3CDateTime.W3CDateTime lastBuildDate;

        public List<FeedCategory> Categories;

        public FeedType Type;

        public BitArray SkipDays;

        public BitArray SkipHours;

        public fPodcast Podcast;

        public fCloud Cloud;

        public ftextInput textInput;

        public bool TimeAsAbsoluteUT;

        public Feed.fStylesheet StyleSheet;

        public Feed.fXMLType XMLType;

        /// <summary>
        /// Returns null for null instead of throwing, so it can be applied directly to optional
        /// values; for example " a b " gives "a b".
        /// </summary>
        public static string Trim(string value)
        {
            if (value != null)
            {
                return value.Trim();
            }

            return null;
        }
    }
}
