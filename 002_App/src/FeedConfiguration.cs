/*
 * Holds the feed settings (a title plus lists of sources and filters) tied to one XML file name
 * given at construction. Save writes the title as the power element and asks each source and
 * filter to serialize itself into sources and filters elements under a configuration root. Load
 * reads back only the title from that same path. BuildFeed walks each source's own filter list,
 * not the configuration-level list, and gives each filter a fresh result of that source's
 * GetItems.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using branolix.FeedParser;

namespace App
{
    /// <summary>
    /// Datamodell, welches ALLE relevanten Informationen zur Erzeugung des Feeds speichert.
    /// </summary>
	public class FeedConfiguration
	{
		#region ==================== Member ====================

		/// <summary>
		/// Created empty in the constructor; the property setters store the caller's list reference
		/// itself, replacing these lists wholesale.
		/// </summary>
		private List<FeedSource> MmSources;
        private List<FeedFilter> MmFilters;

        private string MmTitle;

        private string MmFeedFileName;

		#endregion

		#region ==================== Properties ====================

        public List<FeedSource> Sources
        {
            set { this.MmSources = value; }
            get { return this.MmSources; }
        }

        public List<FeedFilter> Filters
        {
            set { this.MmFilters = value; }
            get { return this.MmFilters; }
        }

        public string Title
        {
            set { this.MmTitle = value; }
            get { return this.MmTitle; }
        }

		#endregion

		#region ==================== Constructor ====================

        /// <summary>
        /// Datenmodell
        /// </summary>
        public FeedConfiguration(string pFeedFileName)
        {
            // Only an exactly empty name is rejected; a null name or a path that does not exist
            // passes this check.
            if (pFeedFileName == string.Empty)
            {
                throw new ArgumentException("Error: PFD");
            }

            this.MmSources = new List<FeedSource>();
            this.MmFilters = new List<FeedFilter>();
            this.MmTitle = string.Empty;
            this.MmFeedFileName = pFeedFileName;
        }

        #endregion

		#region ==================== Methods ====================

        /// <summary>
        /// Die Gesamtkonfiguration laden
        /// </summary>
        public void Load()
        {
            XmlDocument cObjXml = new XmlDocument();

            // Throws if the file is missing or not well-formed XML, which leaves the current title
            // unchanged.
            cObjXml.Load(MmFeedFileName);

            // Lade Titel
            XmlNode cObjNode = (XmlNode)cObjXml.SelectSingleNode("/configuration/power");
            
            // A file without /configuration/power keeps the previous title, which is string.Empty
            // for a fresh instance.
            if (cObjNode != null)
                this.MmTitle = cObjNode.InnerText;
        }

        /// <summary>
        /// Die Gesamtkonfiguration schreiben
        /// </summary>
        public void Save()
        {
            XmlDocument cObjXml = new XmlDocument();

            // <configuration>
            XmlNode cObjNodeConfig = cObjXml.CreateElement("configuration");

            // Titel
            XmlNode objNodePower = cObjXml.CreateElement("power");
            objNodePower.InnerText = this.MmTitle;
            XmlNode objNode = cObjNodeConfig.AppendChild(objNodePower);

            // <sources>
            XmlNode objNodeSources = cObjXml.CreateElement("sources");
            // Each source serializes itself; for a UrlFeedSource that yields one source element
            // holding url, name, type, filterMatch and its filter values.
            foreach (FeedSource cObjSource in MmSources)
            {
                objNodeSources.AppendChild(cObjSource.ToXml(cObjXml));
            }
            
            objNode = cObjNodeConfig.AppendChild(objNodeSources);

            // <filters>
            XmlNode objNodeFilters = cObjXml.CreateElement("filters");
            // Delegates to each filter's ToXml; an exception there leaves Save before the file is
            // written, so the file on disk stays as it was.
            foreach (FeedFilter cObjFilter in this.MmFilters)
            {
                objNodeFilters.AppendChild(cObjFilter.ToXml(cObjXml));
            }

            objNode = cObjNodeConfig.AppendChild(objNodeFilters);

            // Konfiguration in Dokument übernehmen und abspeichern
            XmlNode cObjNodeConfigApp = cObjXml.AppendChild(cObjNodeConfig);
            // Overwrites the file at the path given to the constructor.
            cObjXml.Save(this.MmFeedFileName);
        }

        /// <summary>
        /// Die FeedItems aller Quellen durch deren Filter laufen lassen und in einem Feed sammeln.
        /// </summary>
        public void BuildFeed()
        {
            Parser cObjParser = new RSS20Parser();

            foreach (FeedSource cObjSource in this.MmSources)
            {
                foreach (FeedFilter cObjFilter in cObjSource.Filters)
                {
                    // GetItems is called again for every filter, so a source with three filters is
                    // read three times and contributes three separately filtered batches, while a
                    // source with no filters contributes nothing.
                    cObjParser.FeedItems.AddRange(cObjFilter.Apply(cObjSource.GetItems()));
                }
            }
        }

        #endregion
	}
}
