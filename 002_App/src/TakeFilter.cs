using System;
using System.Collections.Generic;
using branolix.FeedParser;
using System.Xml;

namespace App
{
    /// <summary>
    /// Nimmt immer so viele FeedItems, wie angegeben. Immer die ersten vom Anfang.
    /// </summary>
    public class TakeFilter:FeedFilter
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, so Apply returns an empty list until
        /// Count is set.
        /// </summary>
        private int mmIntNumOfStories;

        /// <summary>
        /// Konstruktor für mitgelieferte Anzahl der Nachrichten an die geschickt werden muss.
        /// </summary>
        public TakeFilter()
        {
        }

        /// <summary>
        /// Konstruktor für mitgelieferte Anzahl der Nachrichten an die geschickt werden muss.
        /// </summary>
        /// <param name="pIntNumOfStories"></param>
        public TakeFilter(int pIntNumOfStories)
        {
            mmIntNumOfStories = pIntNumOfStories;
        }

        /// <summary>
        /// Sucht GENAU NUR die am Anfang stehenden Nachrichten raus.
        /// </summary>
        public override List<FeedItem> Apply(List<FeedItem> pItems)
        {
            try
            {
                // Null in gives null out, which matches a source that could not be read.
                if (pItems == null) return null;

                // Math.Min keeps the range inside the list. With Count 5, three items give all 3
                // and ten items give items 0 to 4. A negative count makes GetRange throw.
                return pItems.GetRange(0, Math.Min(mmIntNumOfStories, pItems.Count));
            }
            catch (Exception cObjEx)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        #region ==================== XML ====================

        /// <summary>
        /// This filter cannot be read from or written to XML; both methods always throw.
        /// </summary>
        public override void ReadXml(XmlNode pNodeConfiguration)
        {
            throw new Exception("Falsche Klasse.");
        }

        public override XmlNode ToXml(XmlDocument pDoc)
        {
            throw new Exception("Falsche Klasse.");
        }

        #endregion

        public int Count
        {
            set { this.mmIntNumOfStories = value; }
            get { return this.mmIntNumOfStories; }
        }
    }
}
