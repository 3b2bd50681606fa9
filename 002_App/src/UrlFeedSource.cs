/*
 * Reads an RSS feed from a web address or a local file path stored in Url and returns the parsed
 * items as a list. ReadFromSource chooses between the two by first testing the string with
 * Helper.IsValidUrl and only then checking for an existing file, and it turns any read or parse
 * failure into null, which GetItems passes on. ToXml writes the settings as a source element,
 * storing only each filter's Value.
 */
using System;
using System.IO;
using System.Collections.Generic;
using branolix.Common;
using branolix.FeedParser;
using branolix.FeedWriter.Klassen;
using System.Xml;
using System.Net;

namespace App
{
    public class UrlFeedSource:FeedSource
    {
        #region ==================== Member ====================
        private string mmStrSource;
        #endregion
        
        #region ==================== Constructor ====================

        public UrlFeedSource()
        {
        }

        /// <summary>
        /// Quelle mit der Adresse oder dem Dateipfad des Feeds.
        /// </summary>
        /// <param name="pUtlFeed"></param>
        public UrlFeedSource(string pUtlFeed) : this()
        {
            this.Url = pUtlFeed;
        }

        public UrlFeedSource(string pUtlFeed, string pStrName) : this(pUtlFeed)
        {
            this.Title = pStrName;
        }

        /// <summary>
        /// Constructors chain upward: this one calls the two-argument form, which calls the
        /// one-argument form, which calls the parameterless one and so the base constructor. The
        /// base defaults are therefore set before Url, Title and MatchMode are assigned.
        /// </summary>
        public UrlFeedSource(string pUtlFeed, string pStrName, FilterMatch pEnumFilterMatch) : this(pUtlFeed, pStrName)
        {
            this.MatchMode = pEnumFilterMatch;
        }
        
        #endregion
        
        #region ==================== Methods ====================
        private Parser ReadFromSource(string pPSource)
        {
            branolix.FeedParser.FeedParser cObjFP = new branolix.FeedParser.FeedParser();

            Parser cObjRss2Parser = null;

            // A string that passes the URL test is never tried as a file path, even if the
            // download fails.
            if (Helper.IsValidUrl(pPSource))
            {
                try
                {
                    WebRequest cObjWReq = WebRequest.Create(pPSource);
                    WebResponse cObjWResp = cObjWReq.GetResponse();

                    Stream cStream = cObjWResp.GetResponseStream();

                    MemoryStream cMemStream = new MemoryStream();

                    // Copies the response into memory in chunks of up to 1024 bytes; the loop ends
                    // on the first Read that returns 0, after writing that zero-length chunk.
                    byte[] cArrBuffer = new byte[1024];
                    int cInt = 0;
                    do
                    {
                        cInt = cStream.Read(cArrBuffer, 0, cArrBuffer.Length);
                        cMemStream.Write(cArrBuffer, 0, cInt);
                    } while (cInt > 0);

                    cStream.Close();
                    cObjWResp.Close();

                    cObjRss2Parser = cObjFP.AddFeed(cMemStream);
                    cMemStream.Close();
                }
                catch
                {
                    // Any failure from the request, the copy or AddFeed ends here, so callers see
                    // only null, not the cause.
                    cObjRss2Parser = null;
                }
            }
            else if (System.IO.File.Exists(pPSource))
            {
                try
                {
                    // FileMode.Open throws if the file is gone after the Exists check; that case
                    // is caught below and also yields null.
                    System.IO.FileStream cFs = new System.IO.FileStream(pPSource, System.IO.FileMode.Open);
                    cFs.Position = 0;
                    long cLng = cFs.Seek(0, System.IO.SeekOrigin.Begin);

                    cObjRss2Parser = cObjFP.AddFeed(cFs);
                    cFs.Close();
                }
                catch
                {
                    cObjRss2Parser = null;
                }
            }

            // Stays null when the string is neither a valid URL nor an existing file.
            return cObjRss2Parser;

        }
        
        public override List<FeedItem> GetItems()
        {
            Parser cObjRss2Parser = ReadFromSource(this.Url);

            List<FeedItem> cObjFeedItem = null;
            
            // Parserresultat nach FeedItem umwandeln
            if (cObjRss2Parser != null)
            {
                cObjFeedItem = new List<FeedItem>();
                // GetRange(0, Count) gives a new list holding the same item objects, so filters
                // can shorten or reorder it without touching the parser's own list; an empty feed
                // yields an empty list, not null.
                cObjFeedItem = cObjRss2Parser.FeedItems.GetRange(0, cObjRss2Parser.FeedItems.Count);
            }

            return cObjFeedItem;
        }
        #endregion

        #region ==================== XML ====================
        public override XmlNode ToXml(XmlDocument pDoc)
        {
            // Node-Struktur
            XmlNode pNodeSource = pDoc.CreateElement("source");

            // Element "url"
            XmlNode cObjNode = pDoc.CreateElement("url");
            cObjNode.InnerText = this.Url;
            pNodeSource.AppendChild(cObjNode);

            // Element "Name"
            cObjNode = pDoc.CreateElement("name");
            cObjNode.InnerText = base.Title;
            pNodeSource.AppendChild(cObjNode);

            // Element "Type"
            cObjNode = pDoc.CreateElement("type");
            // Enum values are written by name via ToString.
            cObjNode.InnerText = base.Kind.ToString();
            pNodeSource.AppendChild(cObjNode);

            // Element "filterMatch"
            cObjNode = pDoc.CreateElement("filterMatch");
            cObjNode.InnerText = base.MatchMode.ToString();
            pNodeSource.AppendChild(cObjNode);

            // Filter
            cObjNode = pDoc.CreateElement("filters");
            foreach (FeedFilter cObjFilterNx in this.Filters)
            {
                XmlNode objNodeFilter = pDoc.CreateElement("filter");
                // Only the filter's Value string is stored; its Kind, Order and concrete type are
                // not written.
                objNodeFilter.InnerText = cObjFilterNx.Value;
                cObjNode.AppendChild(objNodeFilter);
            }

            pNodeSource.AppendChild(cObjNode);

            return pNodeSource;
        }

        public override void ReadXml(XmlNode pNodeConfiguration)
        {
            // Reading is not supported here: any call throws.
            throw new Exception("Falsche Klasse.");
        }
        #endregion

        #region ==================== Properties ====================
        public string Url
        {
            set { this.mmStrSource = value; }
            get { return this.mmStrSource; }
        }
        #endregion
    }
}
