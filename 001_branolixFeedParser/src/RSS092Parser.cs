/*
 * Reads and writes RSS 0.92 feeds through the XmlDocument kept in XMLDoc by the Parser base class.
 * LoadFeedContent walks a loaded document. It copies the xml-stylesheet instruction and the XML
 * declaration, maps each child of /rss/channel onto FeedInfos by element name, and then builds one
 * FeedItem per /rss/channel/item, appending each to FeedItems. SaveFeedContent goes the other way:
 * it replaces XMLDoc with a new document and rebuilds the stylesheet instruction, the rss/channel
 * tree and the item elements from FeedInfos and FeedItems. Both are overrides, so the base class
 * decides when they run, and FeedInfos, FeedItems and XMLDoc are the state they share.
 */
using System;
using System.Xml;
using System.IO;
using branolix.W3CDateTime;

namespace branolix.FeedParser
{
    /// <summary>
    /// Zusammenfassung für RSS0_92_Parser.
    /// </summary>
    public class RSS092Parser : Parser
    {
        /// <summary>
        /// Passes the stream straight to the base constructor, which decides how it is read into
        /// XMLDoc.
        /// </summary>
        public RSS092Parser(Stream XMLStream) : base(XMLStream) { }
        public RSS092Parser() { }
        
        /// <summary>
        /// Elements are matched by exact qualified name, prefix included, so "dc:title" is
        /// recognised but the same element under another prefix is not. Any name without a case is
        /// skipped. When an element repeats, each later occurrence overwrites the value set by the
        /// earlier one, so the last one wins.
        /// </summary>
        protected override void LoadFeedContent()
        {
            //Stylesheet
            XmlProcessingInstruction StyleSheetProc = (XmlProcessingInstruction)XMLDoc.SelectSingleNode("//processing-instruction('xml-stylesheet')");
            // SelectSingleNode yields null when the document has no xml-stylesheet instruction,
            // and GetStylesheet receives that null unchanged.
            Feed.fStylesheet StyleSheet = GetStylesheet(StyleSheetProc);
            
            FeedInfos.StyleSheet.URL = StyleSheet.URL;
            FeedInfos.StyleSheet.Type = StyleSheet.Type;

            //XML type
            XmlDeclaration XMLType = XMLDoc.FirstChild as XmlDeclaration;
            // The cast gives null unless the document's very first node is an XML declaration; in
            // that case the XMLType fields keep whatever values they already held.
            if (XMLType != null)
            {
                FeedInfos.XMLType.Version = XMLType.Version;
                FeedInfos.XMLType.Encoding = XMLType.Encoding;
            }

            // node() selects every child node, including text, whitespace and comments; their
            // names such as "#text" match no case and are passed over.
            XmlNodeList Nodes = XMLDoc.SelectNodes("/rss/channel/node()");
            foreach (XmlNode Node in Nodes)
            {
                switch (Node.Name)
                {
                    case "title":		// Title
                    case "dc:title":
                        FeedInfos.Title = Node.InnerText;
                        break;

                    case "description":		// Description
                        FeedInfos.Description = Node.InnerText;
                        break;

                    case "language":
                    case "dc:language":		// Language
                        FeedInfos.Language = Node.InnerText;
                        break;

                    case "link":
                    case "dc:link":		// Link
                        FeedInfos.Link = Node.InnerText;
                        break;

                    // Only direct children of image are read, and width and height are stored as
                    // the raw text, so a value like "88px" is kept unchanged.
                    case "image":    
                        XmlNodeList ImageNodes = Node.ChildNodes;
                        foreach(XmlNode ImageNode in ImageNodes)
                        {
                            switch(ImageNode.Name)
                            {
                                case "url":
                                    FeedInfos.Image.URL = ImageNode.InnerText;
                                    break;
                                case "link":
                                    FeedInfos.Image.Link = ImageNode.InnerText;
                                    break;
                                case "title":
                                    FeedInfos.Image.Title = ImageNode.InnerText;
                                    break;
                                case "width":
                                    FeedInfos.Image.Width = ImageNode.InnerText;
                                    break;
                                case "height":
                                    FeedInfos.Image.Height = ImageNode.InnerText;
                                    break;
                                case "description":
                                    FeedInfos.Image.Description = ImageNode.InnerText;
                                    break;
                            }
                        }
                        break;

                    case "managingEditor":
                        FeedInfos.managingEditor = Node.InnerText;
                        break;
                    case "webMaster":
                        FeedInfos.webMaster = Node.InnerText;
                        break;

                    case "copyright":
                        FeedInfos.Copyright = Node.InnerText;
                        break;

                    case "pubDate":
                        // The date text is handed to W3CDateTime.Parse as is; which formats are
                        // accepted is decided there, not here.
                        FeedInfos.pubDate = (W3CDateTime.W3CDateTime.Parse(Node.InnerText));
                        break;

                    case "lastBuildDate":
                        FeedInfos.lastBuildDate = (W3CDateTime.W3CDateTime.Parse(Node.InnerText));
                        break;

                    case "skipHours":	
                        XmlNodeList hours = Node.ChildNodes;
                        foreach(XmlNode hour in hours)
                        {
                            if(hour.Name == "hour")
                            {
                                // int.Parse throws on text that is not an integer, such as "7am",
                                // and that stops the whole load; a parsed value outside 0 to 23 is
                                // only skipped, so "24" is ignored while "7" sets SkipHours[7].
                                int nhour = int.Parse(hour.InnerText);
                                if(nhour >= 0 && nhour <= 23)
                                {
                                    FeedInfos.SkipHours[nhour] = true;
                                }
                            }
                        }
                        break;

                    case "skipDays":
                        XmlNodeList days = Node.ChildNodes;
                        foreach(XmlNode day in days)
                        {
                            if(day.Name == "day")
                            {
                                string stringDay = day.InnerText;
                                // Day names are compared case-sensitively, so "monday" or "Mon"
                                // sets nothing.
                                switch(stringDay)
                                {
                                    case "Monday":
                                        FeedInfos.SkipDays[EDays.Monday] = true;
                                        break;
                                    case "Tuesday":
                                        FeedInfos.SkipDays[EDays.Tuesday] = true;
                                        break;
                                    case "Wednesday":
                                        FeedInfos.SkipDays[EDays.Wednesday] = true;
                                        break;
                                    case "Thursday":
                                        FeedInfos.SkipDays[EDays.Thursday] = true;
                                        break;
                                    case "Friday":
                                        FeedInfos.SkipDays[EDays.Friday] = true;
                                        break;
                                        case "Saturday":
                                        FeedInfos.SkipDays[EDays.Saturday] = true;
                                        break;
                                    case "Sunday":
                                        FeedInfos.SkipDays[EDays.Sunday] = true;
                                        break;
                                }
                            }
                        }
                        break;

                    case "cloud":	
                        // Each cloud attribute is copied as a string; port is not converted to a
                        // number, and attributes with other names are ignored.
                        XmlAttributeCollection Atts = Node.Attributes;
                        foreach(XmlAttribute Att in Atts)
                        {
                            switch(Att.Name)
                            {
                                case "domain":
                                    FeedInfos.Cloud.Domain = Att.Value;
                                    break;
                                case "port":
                                    FeedInfos.Cloud.Port = Att.Value;
                                    break;
                                case "path":
                                    FeedInfos.Cloud.Path = Att.Value;
                                    break;
                                case "registerProcedure":
                                    FeedInfos.Cloud.registerProcedure = Att.Value;
                                    break;
                                case "protocol":
                                    FeedInfos.Cloud.Protocol = Att.Value;
                                    break;
                            }
                        }
                        break;

                    // The PICS label is stored as plain text and is not parsed.
                    case "rating":		// PICS label
                        FeedInfos.Rating = Node.InnerText;
                        break;
                    case "textInput":
                        // Only the four known children of textInput are copied; other child
                        // elements are ignored.
                        XmlNodeList TextInputs = Node.ChildNodes;
                        foreach(XmlNode TextInput in TextInputs)
                        {
                            switch(TextInput.Name)
                            {
                                case "title":
                                    FeedInfos.textInput.Title = TextInput.InnerText;
                                    break;
                                case "description":
                                    FeedInfos.textInput.Description = TextInput.InnerText;
                                    break;
                                case "name":
                                    FeedInfos.textInput.Name = TextInput.InnerText;
                                    break;
                                case "link":
                                    FeedInfos.textInput.Link = TextInput.InnerText;
                                    break;
                            }
                        }
                        break;
                }
            }

            //Items
            Nodes = XMLDoc.SelectNodes("/rss/channel/item");
            // A new FeedItem is made for every item element, so fields an item lacks keep
            // FeedItem's defaults rather than values from the previous item.
            foreach(XmlNode Node in Nodes)
            {
                FeedItem Item = new FeedItem();

                XmlNodeList Stories = Node.ChildNodes;
                foreach(XmlNode Story in Stories)
                {
                    // Name is the qualified name here too, so prefixed item children such as
                    // "dc:date" fall through the switch.
                    string name = Story.Name;
                    switch(name)
                    {
                        case "title":		// Title
                            Item.Title = Story.InnerText;
                            break;
                        case "link":		// Link
                            Item.Link = Story.InnerText;
                            break;
                        case "description":	// Description
                            Item.Description = Story.InnerText;
                            break;
                        // Each category element adds a separate FeedCategory, so an item can carry
                        // several categories.
                        case "category":
                            FeedCategory category = new FeedCategory();
                            category.Name = Story.InnerText;
                            tmpNode = Story.Attributes.GetNamedItem("domain");
                        
                            if(tmpNode != null)
                            {
                                category.URL = tmpNode.Value;
                            }
                            else
                            {
                                // A missing domain attribute gives an empty URL rather than
                                // leaving it unset, and the save path then writes that empty
                                // string back as domain.
                                category.URL = "";
                            }
                            Item.Categories.Add(category);
                            break;
                        case "enclosure":
                            // Enclosure attributes are copied as strings; length goes into Size
                            // unconverted.
                            XmlAttributeCollection atts = Story.Attributes;
                            foreach(XmlAttribute att in atts)
                            {
                                switch(att.Name)
                                {
                                    case "url":
                                        Item.Enclosure.URL = att.Value;
                                        break;
                                    case "length":
                                        Item.Enclosure.Size = att.Value;
                                        break;
                                    case "type":
                                        Item.Enclosure.Type = att.Value;
                                        break;
                                }
                            }
                            break;
                        case "source":
                            Item.Source.Name = Story.InnerText;
                            // The url attribute is optional; when it is absent, Source.URL keeps
                            // FeedItem's default, and the save path then drops the source element.
                            XmlNode sourceUrlNode = Story.Attributes.GetNamedItem("url");
                            if(sourceUrlNode != null) Item.Source.URL = sourceUrlNode.Value;
                            break;
                    }
                }
                // The item is added only after all its children are read, so FeedItems keeps the
                // items in document order.
                FeedItems.Add(Item);
            }
        }

        /// <summary>
        /// Builds a new XmlDocument, discarding whatever XMLDoc held. The stylesheet instruction is
        /// appended before the rss element so that it precedes the root. Within channel the order
        /// is text fields, dates, image, skipDays, skipHours, cloud, textInput and then the items.
        /// </summary>
        protected override void SaveFeedContent()
        {
            this.XMLDoc = new XmlDocument();
            
            //Stylesheet
            if(!string.IsNullOrEmpty(FeedInfos.StyleSheet.URL)) 
            {
                // Type goes into {1} and URL into {0}, so URL "feed.xsl" with Type "text/xsl"
                // yields type="text/xsl" href="feed.xsl".
                string XMLStyleSheet = string.Format("type=\"{1}\" href=\"{0}\"", FeedInfos.StyleSheet.URL, FeedInfos.StyleSheet.Type);
                XmlNode StyleSheetProcNode = XMLDoc.CreateProcessingInstruction("xml-stylesheet", XMLStyleSheet);
                XMLDoc.AppendChild(StyleSheetProcNode);
            }
            
            //RSS node
            XmlNode RSSNode = XMLDoc.CreateElement("rss");
            // The version is fixed at 0.92 whatever version the loaded feed declared.
            AddAttribute("version", "0.92", RSSNode);
                        	        
            //Channel
            XmlNode ChannelNode = XMLDoc.CreateElement("channel");
            AddNode("title", FeedInfos.Title, ChannelNode);
            // Link values pass through Feed.Trim before writing, and the same is done for every
            // URL field further down.
            AddNode("link", Feed.Trim(FeedInfos.Link), ChannelNode);
            AddNode("description", FeedInfos.Description, ChannelNode);
            AddNode("language", FeedInfos.Language, ChannelNode);
            AddNode("copyright", FeedInfos.Copyright, ChannelNode);
            AddNode("managingEditor", FeedInfos.managingEditor, ChannelNode);
            AddNode("webMaster", FeedInfos.webMaster, ChannelNode);
            AddNode("rating", FeedInfos.Rating, ChannelNode); 

            //dates
            string oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
            // The thread culture is switched to en-US only while the two dates are formatted, then
            // set back from the saved culture name.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // DateTime.MinValue marks a date that was never set, and such a date is left out of
            // the output.
            if (FeedInfos.pubDate.DateTime != DateTime.MinValue) 
            {
                // With TimeAsAbsoluteUT the date is converted to universal time before formatting
                // with "r"; otherwise it is formatted in its own offset.
                if (FeedInfos.TimeAsAbsoluteUT)
                {
                    AddNode("pubDate", (FeedInfos.pubDate.ToUniversalTime()).ToString("r"), ChannelNode);
                }
                else
                {
                    AddNode("pubDate", FeedInfos.pubDate.ToString("r"), ChannelNode);
                }
            }
            if (FeedInfos.lastBuildDate.DateTime != DateTime.MinValue) 
            {
                if (FeedInfos.TimeAsAbsoluteUT)
                {
                    AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToUniversalTime().ToString("r"), ChannelNode);
                }
                else
                {
                    AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToString("r"), ChannelNode);
                }
            }
            // Recreates the earlier culture from its name, which restores the culture's name but
            // not any customisations made to the old CultureInfo object.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(oldCulture);

            //Image
            if(FeedInfos.Image.URL != string.Empty)
            { 
                // The image element is written only when there is an image URL; the other image
                // fields alone do not produce one.
                if (FeedInfos.Image.URL != "" && FeedInfos.Image.URL != null)
                {
                    // Created without a parent and attached to channel at the end of this block,
                    // after its children are filled in.
                    XmlNode ar_xmln_Image		= AddNode("image");
                    AddNode("url", Feed.Trim(FeedInfos.Image.URL), ar_xmln_Image);
                    AddNode("link", Feed.Trim(FeedInfos.Image.Link), ar_xmln_Image);
                    AddNode("title", FeedInfos.Image.Title, ar_xmln_Image);
                    AddNode("width", FeedInfos.Image.Width, ar_xmln_Image);
                    AddNode("height", FeedInfos.Image.Height, ar_xmln_Image);
                    AddNode("description", FeedInfos.Image.Description, ar_xmln_Image);
                    ChannelNode.AppendChild(ar_xmln_Image);
                }
            }

            //SkipDays & SkipHours
            if(!IsSkipDaysOrHoursEmpty(FeedInfos.SkipDays))
            {
                // The loop index is matched against EDays values, which are integer constants here
                // and serve as indexes into SkipDays, the same mapping LoadFeedContent uses when
                // it reads days.
                XmlNode NodeSkipDays = AddNode("skipDays");
                for(int i=0; i<FeedInfos.SkipDays.Count; i++)
                {
                    if(FeedInfos.SkipDays[i])
                    {
                        switch(i)
                        {
                            case EDays.Monday:
                                // Each day set to true gets its own day element, in the order of
                                // its EDays index.
                                NodeSkipDays.AppendChild(AddNode("day", "Monday"));
                                break;
                            case EDays.Tuesday:
                                NodeSkipDays.AppendChild(AddNode("day", "Tuesday"));
                                break;
                            case EDays.Wednesday:
                                NodeSkipDays.AppendChild(AddNode("day","Wednesday"));
                                break;
                            case EDays.Thursday:
                                NodeSkipDays.AppendChild(AddNode("day", "Thursday"));
                                break;
                            case EDays.Friday:
                                NodeSkipDays.AppendChild(AddNode("day", "Friday"));
                                break;
                            case EDays.Saturday:
                                NodeSkipDays.AppendChild(AddNode("day","Saturday"));
                                break;
                            case EDays.Sunday:
                                NodeSkipDays.AppendChild(AddNode("day","Sunday"));
                                break;
                        }
                    }
                }
                ChannelNode.AppendChild(NodeSkipDays);
            }

            // Each true index becomes its own number, so SkipHours[0] and SkipHours[7] give
            // <hour>0</hour> and <hour>7</hour>.
            if(!IsSkipDaysOrHoursEmpty(FeedInfos.SkipHours))
            {
                XmlNode NodeSkipHours = AddNode("skipHours");
                for(int i=0; i<FeedInfos.SkipHours.Count; i++)
                {
                    if(FeedInfos.SkipHours[i])
                    {
                        NodeSkipHours.AppendChild(AddNode("hour", i.ToString()));
                    }
                }
                ChannelNode.AppendChild(NodeSkipHours);
            }

            //Cloud
            if(FeedInfos.Cloud.Domain != string.Empty) 
            {
                // Cloud is written only when a domain is set; unlike image, AddNode here attaches
                // the element to channel at once, and all five attributes follow.
                if (FeedInfos.Cloud.Domain != "" && FeedInfos.Cloud.Domain != null)
                {
                    XmlNode ar_xmln_Cloud = AddNode("cloud", ChannelNode);
                    AddAttribute("domain", FeedInfos.Cloud.Domain, ar_xmln_Cloud);
                    AddAttribute("port", FeedInfos.Cloud.Port, ar_xmln_Cloud);
                    AddAttribute("path", FeedInfos.Cloud.Path, ar_xmln_Cloud);
                    AddAttribute("registerProcedure", FeedInfos.Cloud.registerProcedure, ar_xmln_Cloud);
                    AddAttribute("protocol", FeedInfos.Cloud.Protocol, ar_xmln_Cloud);
                }
            }
            
            //TextInput
            if(FeedInfos.textInput.Link != string.Empty) 
            {
                // The textInput element depends on its link alone; a title or name without a link
                // is not written.
                if (FeedInfos.textInput.Link != "" && FeedInfos.textInput.Link != null)
                {
                    XmlNode ar_xmln_TextInput			= AddNode("textInput", ChannelNode);
                    AddNode("title", FeedInfos.textInput.Title, ar_xmln_TextInput);
                    AddNode("description", FeedInfos.textInput.Description, ar_xmln_TextInput);
                    AddNode("name", FeedInfos.textInput.Name, ar_xmln_TextInput);
                    AddNode("link", Feed.Trim(FeedInfos.textInput.Link), ar_xmln_TextInput);
                }
            }

            //Items
            foreach(FeedItem Item in FeedItems) 
            {
                
                // Each item is built on its own element and added to channel only at the end of
                // the loop body.
                XmlNode ItemNode = XMLDoc.CreateElement("item");
                AddNode("title", Item.Title, ItemNode);
                AddNode("link", Feed.Trim(Item.Link), ItemNode);
                AddNode("description", Item.Description, ItemNode);

                // The source element needs a URL; a source name without a URL is lost on save.
                if(Item.Source.URL != string.Empty) 
                {
                    if (Item.Source.URL != "" && Item.Source.URL != null)
                    {
                        XmlNode ar_xmln_Source = AddNode("source", Item.Source.Name, ItemNode);
                        AddAttribute("url", Feed.Trim(Item.Source.URL), ar_xmln_Source);
                    }
                }
                // The enclosure element needs a URL, and length and type are written from the
                // stored strings.
                if(Item.Enclosure.URL != string.Empty) 
                {
                    if (Item.Enclosure.URL != "" && Item.Enclosure.URL != null)
                    {
                        XmlNode ar_xmln_Enclosure = AddNode("enclosure", ItemNode);
                        AddAttribute("url", Feed.Trim(Item.Enclosure.URL), ar_xmln_Enclosure);
                        AddAttribute("length", Item.Enclosure.Size, ar_xmln_Enclosure);
                        AddAttribute("type", Item.Enclosure.Type, ar_xmln_Enclosure);
                    }
                }
                // Each category is written as its own element, and it always carries a domain
                // attribute, which may be an empty string.
                foreach(FeedCategory category in Item.Categories)
                {
                    XmlNode ar_xmln_Category		= AddNode("category", category.Name, ItemNode);
                    AddAttribute("domain", category.URL, ar_xmln_Category);
                }

                // Items are appended after every other channel child, so they come last in the
                // channel.
                ChannelNode.AppendChild(ItemNode);
            }
            
            // Channel goes into rss, and rss is appended to the document last, after any
            // stylesheet instruction.
            RSSNode.AppendChild(ChannelNode);
            XMLDoc.AppendChild(RSSNode);
        }
    }
}
