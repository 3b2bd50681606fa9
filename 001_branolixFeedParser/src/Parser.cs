using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Collections;

namespace branolix.FeedParser
{
    /// <summary>
    /// Base for the format-specific feed classes: subclasses fill FeedInfos and FeedItems from
    /// XMLDoc in LoadFeedContent and write them back into XMLDoc in SaveFeedContent.
    /// </summary>
    public abstract class Parser
    {
        #region Fields
        public Feed FeedInfos;
        public List<FeedItem> FeedItems;
        protected XmlDocument XMLDoc;
        protected XmlNode tmpNode;
        protected XmlNode AttrNode;
        public string Tag;
        #endregion
        #region abstract Methods
        protected abstract void LoadFeedContent();
        protected abstract void SaveFeedContent();
        #endregion
        #region Enc
        /// <summary>
        /// Encoding used by every Save overload; it stays UTF-8 unless the stream constructor reads
        /// a different one from the source document.
        /// </summary>
        Encoding _Enc = Encoding.UTF8;
        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor mit einem XMLStream. Dies ist die bevorzugte Methode, wenn die Datei zuvor von einem Feed-Server
        /// geholt wurde.
        /// </summary>
        /// <param name="XMLStream">Stream des XML-Feeds</param>
        public Parser(Stream XMLStream)
        {
            #region Construct Base Data

            FeedInfos = new Feed();
            FeedItems = new List<FeedItem>();
            XMLDoc = new XmlDocument();
            
            // Keeps whitespace nodes from the source, so a loaded feed is written back with its
            // text content unchanged.
            XMLDoc.PreserveWhitespace = true;

            #endregion

            // The stream must be seekable; a stream that was just written, such as a downloaded
            // feed in a MemoryStream, has to be rewound before reading.
            XMLStream.Position = 0;
            XMLStream.Seek(0, SeekOrigin.Begin);

            try
            {
                XmlTextReader sr = new XmlTextReader(XMLStream);
                // With no resolver, no external DTD or entity is fetched while the feed loads.
                sr.XmlResolver = null;

                // The reader reports the declared encoding only after the first read, which is why
                // this call comes before Encoding is taken.
                sr.Read();

                _Enc = sr.Encoding;

                // Loading continues from the reader's current node, so the node consumed by the
                // first read still ends up in the document.
                XMLDoc.Load(sr);

                sr.Close();

                // The type is detected before LoadFeedContent runs, because the subclass reads it
                // to pick its elements.
                FeedInfos.Type = FeedParser.GetFeedType(XMLDoc);

                LoadFeedContent();
            }
            catch
            {
                // Any failure while reading, detecting or loading, including a subclass error in
                // LoadFeedContent, becomes a NotSupportedException and the original exception is
                // dropped.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Parameterloser Konstruktor
        /// </summary>
        public Parser()
        {
            #region Construct Base Data

            FeedInfos = new Feed();
            FeedItems = new List<FeedItem>();
            // Without a source document, new feeds are declared as XML 1.0 in UTF-8, which matches
            // the default of _Enc.
            FeedInfos.XMLType.Encoding = "utf-8";
            FeedInfos.XMLType.Version = "1.0";
            XMLDoc = new XmlDocument();            
            XMLDoc.PreserveWhitespace = true;
            
            #endregion
        }
        #endregion

        /// <summary>
        /// Returns the document indented, or an empty string if the input is not well-formed XML.
        /// </summary>
        private static string XmlPrettyPrint(string xml)
        {
            string result = string.Empty;

            MemoryStream memStream = new MemoryStream();
            // The writer uses UTF-16, and the StreamReader below detects that from the byte order
            // mark it writes.
            XmlTextWriter xmlWriter = new XmlTextWriter(memStream, System.Text.Encoding.Unicode);
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;

            try
            {
                xd.LoadXml(xml);

                // Using a predefined style for XML Pretty Printing,
                // create an XmlTextWriter and use that to translate
                // the document.
                xmlWriter.Formatting = Formatting.Indented;
                xd.WriteContentTo(xmlWriter);
                xmlWriter.Flush();
                memStream.Seek(0, SeekOrigin.Begin);

                StreamReader sr = new StreamReader(memStream);

                return sr.ReadToEnd();

            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Gibt als String den Feedtype zurück.
        /// </summary>        
        public string GetFeedTypeAsString()
        {
            string result = "unknown";

            switch (FeedInfos.Type)
            {
                case FeedType.xtRSS091:
                    result = "RSS Version 0.91";
                    break;
                case FeedType.xtRSS092:
                    result = "RSS Version 0.92";
                    break;
                case FeedType.xtRSS20:
                    result = "RSS Version 2.0";
                    break;
                case FeedType.xtPodcast:
                    result = "Podcast";
                    break;
                case FeedType.xtAtom:
                    result = "ATOM";
                    break;
                case FeedType.xtRDF:
                    result = "RDF";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Speichert den Feed in einer Datei namens 'FileName'
        /// </summary>
        /// <param name="FileName">Filename des zu erzeugenden XMLs</param>
        public void Save(string FileName)
        {
            // The content is written into XMLDoc first, so the file reflects the current FeedInfos
            // and FeedItems.
            SaveFeedContent();
            XmlTextWriter xtw = new XmlTextWriter(FileName, _Enc);
            xtw.Formatting = Formatting.Indented;
            if (xtw.Settings != null)
                xtw.Settings.Indent = true;

            XMLDoc.Save(xtw);
            
            xtw.Close();
        }

        /// <summary>
        /// Speichert den Feed in einem FileStream
        /// ACHTUNG: FStream muss anschließend noch 'Fflush' - aufgerufen werden.
        /// </summary>
        /// <param name="outXMLStream"></param>
        public void Save(Stream outXMLStream)
        {
            SaveFeedContent();            
            // The writer is not closed here, so the caller's stream stays open and owned by the
            // caller.
            XmlTextWriter xtw = new XmlTextWriter(outXMLStream, _Enc);
            xtw.Formatting = Formatting.Indented;
            if (xtw.Settings != null)
                xtw.Settings.Indent = true;
            XMLDoc.Save(xtw);
        }

        public void SaveToString(out string XMLString)
        {
            // The in-memory stream is written in _Enc; the reader detects the encoding from a byte
            // order mark and otherwise uses _Enc.
            MemoryStream ms = new MemoryStream();
            Save(ms);
            ms.Position = 0;
            ms.Seek(0, SeekOrigin.Begin);
            using (StreamReader sr = new StreamReader(ms, _Enc))
            {
                XMLString = sr.ReadToEnd();
            }
            ms.Close();

        }

        /// <summary>
        /// Fügt einen Node ein
        /// </summary>
        /// <param name="Name">Tag-Name</param>
        /// <param name="Value">Inhalt</param>
        protected XmlNode AddNode(string Name, string Value)
        {
            // Returns null for a null or empty value, so optional fields without content produce
            // no element at all.
            if (Value == string.Empty || Value == "" || Value == null)
                return null;

            XmlNode dummy = XMLDoc.CreateElement(Name);

            // Values that need CDATA are wrapped in a CDATA section; all other values go in as
            // text, which the writer escapes.
            if (NeedCDATA(Value))
            {
                XmlCDataSection CDATA = XMLDoc.CreateCDataSection(Value);
                dummy.AppendChild(CDATA);
            }
            else
            {
                dummy.InnerText = Value;
            }            
            
            
            return dummy;
        }

        protected bool NeedCDATA(string value)
        {
            return value.Contains("/");
        }

        /// <summary>
        /// Fügt einen Node ein
        /// </summary>
        /// <param name="Name">Tag-Name</param>
        /// <param name="Value">Inhalt</param>
        protected XmlNode AddNode(string Name, string namespaceuri, bool usenamespace)
        {
            // The node is created but not attached; the caller has to append it. The flag is
            // ignored.
            XmlNode _dummy = XMLDoc.CreateElement(Name, namespaceuri);
            return _dummy;
        }
        
        protected XmlNode AddNode(string Name)
        {
            return AddNode(Name, string.Empty, true);
        }

        /// <summary>
        /// Fügt einen Node in einen bestehenden Node hinein
        /// </summary>
        /// <param name="Name">Tag-Name</param>
        /// <param name="Value">Inhalt</param>
        /// <param name="ParentNode">Eltern-Knoten, in den der Tag integriert wird</param>
        protected XmlNode AddNode(string Name, string Value, XmlNode ParentNode, string namespaceuri)
        {
            if (Value == string.Empty || Value == "" || Value == null)
                return null;

            // Both checks return null without creating anything, so a call chained on a missing
            // parent simply does nothing.
            if (ParentNode == null)
                return null;

            XmlNode _dummy = XMLDoc.CreateElement(Name, namespaceuri);

            if (NeedCDATA(Value))
            {
                XmlCDataSection CDATA = XMLDoc.CreateCDataSection(Value);
                _dummy.AppendChild(CDATA);
            }
            else
            {
                _dummy.InnerText = Value;
            }            
            ParentNode.AppendChild(_dummy);
            return _dummy;
        }

        protected XmlNode AddNode(string Name, string Value, XmlNode ParentNode)
        {
            return AddNode(Name, Value, ParentNode, string.Empty);
        }

        /// <summary>
        /// Fügt einen Node in einen bestehenden Node hinein
        /// </summary>
        /// <param name="Name">Tag-Name</param>
        /// <param name="Value">Inhalt</param>
        /// <param name="ParentNode">Eltern-Knoten, in den der Tag integriert wird</param>
        protected XmlNode AddNode(string Name, XmlNode ParentNode, string namespaceuri)
        {
            // Unlike the overloads that take a value, this one creates an empty element and has no
            // null check on ParentNode.
            XmlNode _dummy = XMLDoc.CreateElement(Name, namespaceuri);            
            ParentNode.AppendChild(_dummy);
            return _dummy;
        }

        protected XmlNode AddNode(string Name, XmlNode ParentNode)
        {
            return AddNode(Name, ParentNode, string.Empty);
        }

        /// <summary>
        /// Fügt ein Attribut ein
        /// </summary>
        /// <param name="Name">Attribut-Name</param>
        /// <param name="Value">Attribut-Wert</param>
        protected XmlAttribute AddAttribute(string Name, string Value)
        {
            // Only the empty string is rejected here; a null value is still passed on to the new
            // attribute.
            if (Value == string.Empty)
                return null;

            XmlAttribute att = XMLDoc.CreateAttribute(Name);
            att.Value = Value;
                        
            return att;
        }

        /// <summary>
        /// Fügt ein Attribut in einen bestehenden XML-Knoten ein
        /// </summary>
        /// <param name="Name">Attribut-Name</param>
        /// <param name="Value">Attribut-Wert</param>
        /// <param name="ParentNode">Eltern XML-Node</param>
        protected XmlAttribute AddAttribute(string Name, string Value, XmlNode ParentNode)
        {
            if (ParentNode == null)
                return null;

            if (Value == string.Empty || Value == null || Value == "")
                return null;

            XmlAttribute att = XMLDoc.CreateAttribute(Name);            
            att.Value = Value;
            // SetNamedItem replaces an existing attribute with the same name, so calling it again
            // overwrites rather than duplicates.
            ParentNode.Attributes.SetNamedItem(att);
                        
            return att;
        }

        /// <summary>
        /// gibt true zurück, wenn die übergebene Auswahlliste keine einziges ausgewähltes Datum besitzt. Mit einem ausgewählten Datum ist true gemeint.
        /// </summary>
        protected bool IsSkipDaysOrHoursEmpty(BitArray skipValues)
        {
            // An empty BitArray counts as empty and returns true.
            bool IsEmpty = true;
            for (int i = 0; i < skipValues.Count; i++)
            {
                if (skipValues[i])
                {
                    IsEmpty = false;
                    break;
                }
            }
            return IsEmpty;
        }

        /// <summary>
        /// Always returns an object; when pi is null or nothing matches, URL and Type are left at
        /// their defaults.
        /// </summary>
        protected Feed.fStylesheet GetStylesheet(XmlProcessingInstruction pi)
        {
            Feed.fStylesheet st = new Feed.fStylesheet();

            if (pi != null)
            {
                string text = pi.Value;
                text = text.Replace("xml-stylesheet", string.Empty);
                text = text.Trim();
                string[] parts;
                // Parameters are split on spaces, so a quoted value containing a space is broken
                // up and will not match.
                parts = text.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string p in parts)
                {
                    string[] vals = p.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    // Pairs without exactly one "=" are skipped; the value loses its quotes, so
                    // href="a.xsl" stores "a.xsl".
                    if (vals.Length == 2)
                    {
                        string item = vals[0];
                        string value = vals[1].Trim('"', '\'');

                        if (item == "href")
                            st.URL = value;
                        else if (item == "type")
                            st.Type = value;
                    }
                }
            }
            return st;
        }
    }
}
