using System.Collections.Generic;
using branolix.FeedParser;
using branolix.FeedWriter.Klassen;
using System.Xml;

namespace App
{
    /// <summary>
    /// Abstrakte Klasse für alle Filter.
    /// </summary>
    public abstract class FeedFilter
    {
        /// <summary>
        /// Order defaults to SortOrder.All and Value to the empty string. Kind takes the enum's
        /// default value.
        /// </summary>
        private SortOrder mmEnumOrder = SortOrder.All;
        private string mmStrName = string.Empty;
        private SourceKind mmEnumKind;

        #region ==================== Abstract ====================
        /// <summary>
        /// Filtert die aus den Quellen gelieferten FeedItems nach einem bestimmten Kriterium.
        /// </summary>
        /// <param name="pItems">Zu fitternde FeedItems.</param>
        /// <returns>Gefilterte Items.</returns>
        public abstract List<FeedItem> Apply(List<FeedItem> pItems);

        /// <summary>
        /// ToXml must create its node with the given document so the caller can append it.
        /// </summary>
        public abstract void ReadXml(XmlNode pNodeConfiguration);
        public abstract XmlNode ToXml(XmlDocument pDoc);
        #endregion

        public SourceKind Kind
        {
            set { this.mmEnumKind = value; }
            get { return this.mmEnumKind; }
        }

        /// <summary>
        /// UrlFeedSource writes this text as the filter entry when it saves a source.
        /// </summary>
        public string Value
        {
            set { this.mmStrName = value; }
            get { return this.mmStrName; }
        }

        public SortOrder Order
        {
            set { this.mmEnumOrder = value; }
            get { return this.mmEnumOrder; }
        }
    }
}
