/*
 * Base for feed sources: each carries a title, a kind, a filter-match mode and its own filter
 * list, while subclasses supply item retrieval and XML serialization. The constructor ensures a
 * non-null empty filter list and an empty title before any subclass constructor body runs.
 */
using System.Collections.Generic;
using branolix.FeedParser;
using branolix.FeedWriter.Klassen;
using System.Xml;

namespace App
{
    /// <summary>
    /// Abstrakte Klasse für Verarbeitungsquellen für FeedItems.
    /// </summary>
    public abstract class FeedSource
    {
        #region ==================== Member ====================

        private string mmStrName = string.Empty;
        /// <summary>
        /// Not set by this class, so it keeps the enum's default value until assigned through Kind.
        /// </summary>
        private SourceType mmEnumKind;
        private FilterMatch mmEnumFilterMatch = FilterMatch.All;
        /// <summary>
        /// Non-null after construction unless a caller assigns null through Filters, which
        /// BuildFeed enumerates directly.
        /// </summary>
        private List<FeedFilter> mmObjFilters;

        #endregion
        
        #region ==================== Constructor ====================

        /// <summary>
        /// Initialisierung.
        /// </summary>
        public FeedSource()
        {
            this.Title = string.Empty;
            // Repeats the field initializer's default of All; a subclass constructor may overwrite
            // it afterwards, as the three-argument UrlFeedSource constructor does.
            this.MatchMode = FilterMatch.All;
            this.mmObjFilters = new List<FeedFilter>();
        }

        #endregion
        
        #region ==================== Methods ====================
        /// <summary>
        /// Liefert die FeedItems der Source.
        /// </summary>
        /// <returns>Liste der FeedItems oder null, wenn die Quelle nicht gelesen werden konnte.</returns>
        public abstract List<FeedItem> GetItems();

        public abstract XmlNode ToXml(XmlDocument pDoc);
        public abstract void ReadXml(XmlNode pNodeConfiguration);
        
        #endregion
        
        #region ==================== Properties ====================

        public List<FeedFilter> Filters
        {
            set { this.mmObjFilters = value; }
            get { return this.mmObjFilters; }
        }

        public string Title
        {
            set { this.mmStrName = value; }
            get { return this.mmStrName; }
        }

        public FilterMatch MatchMode
        {
            set { this.mmEnumFilterMatch = value; }
            get { return this.mmEnumFilterMatch; }
        }

        public SourceType Kind
        {
            set { this.mmEnumKind = value; }
            get { return this.mmEnumKind; }
        }
        #endregion
    }
}
