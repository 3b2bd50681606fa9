/*
 * Holds one feed entry as public fields and nested structs. The constructor sets every string
 * field to empty and gives every collection and nested value a fresh default. Clone builds a
 * second item whose list and nested values are not shared with the original.
 */
namespace branolix.FeedParser
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Xml;

    public class FeedItem
    {
        public fPodcast Podcast;

        public FeedItem.fGUID GUID;

        public FeedItem.fSource Source;

        public FeedItem.fEnclosure Enclosure;

        public string Title;

        public string Description;

        public string Link;

        public string Author;

        public string Comments;

        public W3CDateTime.W3CDateTime pubDate;

        public List<FeedCategory> Categories;

        public FeedItem()
        {
            this.Categories = new List<FeedCategory>();
            pubDate = new W3CDateTime.W3CDateTime();

            this.Podcast = new fPodcast();
            this.GUID = new FeedItem.fGUID();
            this.Source = new FeedItem.fSource();
            this.Enclosure = new FeedItem.fEnclosure();

            this.Title = String.Empty;
            this.Description = String.Empty;
            this.Link = String.Empty;
            this.Author = String.Empty;
            this.Comments = String.Empty;
        }

        /// <summary>
        /// Starts from a new item and overwrites members one by one. Any member that is not copied
        /// here keeps its constructor default in the clone.
        /// </summary>
        public FeedItem Clone()
        {
            var ci = new FeedItem();
            ci.Categories = new List<FeedCategory>();
            // Builds a new date from the source's DateTime and UtcOffset instead of assigning
            // pubDate itself, so the clone gets its own date built from those two parts.
            ci.pubDate = new W3CDateTime.W3CDateTime(this.pubDate.DateTime, this.pubDate.UtcOffset);

            ci.Podcast = new fPodcast();
            ci.GUID = new FeedItem.fGUID();
            ci.Source = new FeedItem.fSource();
            ci.Enclosure = new FeedItem.fEnclosure();

            // GetRange over the whole list returns a new list. FeedCategory is a struct, so its
            // elements are copied values, and adding, removing or replacing categories on the
            // clone leaves the original's list unchanged.
            ci.Categories = this.Categories.GetRange(0, this.Categories.Count);

            // GUID, Source and Enclosure are struct fields, so assigning through ci.GUID writes
            // straight into the clone. The strings themselves are shared, which has no effect on
            // the original because strings cannot change.
            ci.GUID.guid = this.GUID.guid;
            ci.GUID.IsPermaLink = this.GUID.IsPermaLink;

            ci.Source.URL = this.Source.URL;
            ci.Source.Name = this.Source.Name;

            // Only the Podcast members listed here are copied; any other member of fPodcast keeps
            // its default value in the clone.
            ci.Podcast.Author = this.Podcast.Author;
            ci.Podcast.Block = this.Podcast.Block;
            ci.Podcast.Category = this.Podcast.Category;
            ci.Podcast.Duration = this.Podcast.Duration;
            ci.Podcast.Explicit = this.Podcast.Explicit;
            ci.Podcast.Image = this.Podcast.Image;
            ci.Podcast.Keywords = this.Podcast.Keywords;
            ci.Podcast.Subtitle = this.Podcast.Subtitle;
            ci.Podcast.Summary = this.Podcast.Summary;

            ci.Enclosure.Size = this.Enclosure.Size;
            ci.Enclosure.Type = this.Enclosure.Type;
            ci.Enclosure.URL = this.Enclosure.URL;

            ci.Title = this.Title;
            ci.Description = this.Description;
            ci.Link = this.Link;
            ci.Author = this.Author;
            ci.Comments = this.Comments;
            return ci;
        }

        public struct fEnclosure
        {
            public string URL;

            public string Size;

            public string Type;
        }

        /// <summary>
        /// IsPermaLink is false on a new item, because the constructor only assigns the default
        /// struct value.
        /// </summary>
        public struct fGUID
        {
            public string guid;

            public bool IsPermaLink;
        }

        public struct fSource
        {
            public string Name;

            public string URL;
        }
    }
}
