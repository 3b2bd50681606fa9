/*
 * Reads and writes RSS 2.0 documents for the Parser base class. LoadFeedContent walks XMLDoc,
 * copying channel metadata into FeedInfos and each item into a new FeedItem appended to FeedItems.
 * SaveFeedContent builds a new XMLDoc from those same two members. Loading matches element names
 * by their exact qualified text, so unknown names, other casings and other prefixes are ignored.
 * Saving writes an optional xml-stylesheet instruction, then an rss root with a version attribute
 * and one channel holding metadata in a fixed order followed by the items. Dates are formatted
 * under a temporarily switched en-US thread culture, and several optional blocks are written only
 * when a key URL or link is non-empty.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Threading;
using System.Text;
using System.IO;

namespace branolix.FeedParser {
    /// <summary>
    /// This class implements the loading and saving of
    /// RSS 2 feeds.
    /// 
    /// Source: http://blogs.law.harvard.edu/tech/rss [#15 April 2005]
    /// </summary>
    public class RSS20Parser : Parser {
        /// <summary>
        /// Name of the root element, and the path to the items below its channel.
        /// </summary>
        private const string feedTypeIdentifier = "rss";
        /// <summary>
        /// Built from feedTypeIdentifier when compiled, giving the XPath that selects every item
        /// under the channel; renaming the root constant changes this path and the channel XPath in
        /// LoadFeedContent together.
        /// </summary>
        private const string feedItemIdentifier = "/" + feedTypeIdentifier + "/channel/item";

        /// <summary>
        /// Passes the stream straight to the base Parser constructor; this class keeps no state of
        /// its own beyond the two constants.
        /// </summary>
        public RSS20Parser(Stream XMLStream) : base(XMLStream) {
        }

        public RSS20Parser() : base() {
        }

        /// <summary>
        /// Loads the feed content.
        /// </summary>
        protected override void LoadFeedContent() {
            // One category variable serves both channel-level and item-level categories, so each
            // use must create a new FeedCategory before filling it.
            FeedCategory category;
            XmlNode item;
            XmlProcessingInstruction pi;
            Feed.fStylesheet styleSheet;

            // Only a stylesheet instruction that is a direct child of the document, outside the
            // root element, is found; without one, pi is null and is passed to GetStylesheet as
            // is.
            pi = (XmlProcessingInstruction)XMLDoc.SelectSingleNode("/processing-instruction('xml-stylesheet')");
            styleSheet = base.GetStylesheet(pi);
            // Copied field by field into FeedInfos.StyleSheet; SaveFeedContent reads these two
            // values back to rebuild the instruction.
            FeedInfos.StyleSheet.URL = styleSheet.URL;
            FeedInfos.StyleSheet.Type = styleSheet.Type;

            // Reads the XML version and encoding from the document's first child, the XML
            // declaration. A document without one keeps them unset.
            item = XMLDoc.FirstChild;
            XmlDeclaration xd = item as XmlDeclaration;
            if (xd != null) {
                FeedInfos.XMLType.Version = xd.Version;
                FeedInfos.XMLType.Encoding = xd.Encoding;
            }

            // Only the direct children of the channel are examined. An
            // element with a name not in the switch is ignored, and a repeated element overwrites
            // the earlier value, so the last occurrence wins.
            XmlNodeList nodes = XMLDoc.SelectNodes("/" + feedTypeIdentifier + "/channel/*");
            // The trailing * in the XPath selects element children only, so text, whitespace and
            // comments inside the channel never reach the switch.
            foreach (XmlNode node in nodes) {
                // Name is the qualified name including any prefix, compared case-sensitively, so
                // itunes:title matches only under that literal prefix, and a channel holding both
                // title and itunes:title keeps whichever comes last.
                switch (node.Name) {
                    case "title":
                    case "itunes:title":
                        FeedInfos.Title = node.InnerText;
                        break;


                    case "description":
                        FeedInfos.Description = node.InnerText;
                        break;


                    case "language":
                    case "itunes:language":
                        FeedInfos.Language = node.InnerText;
                        break;


                    case "link":
                    case "itunes:link":
                        FeedInfos.Link = node.InnerText;
                        break;

                    case "image":
                        // Children of image that are not elements have names such as #text and
                        // fall through the inner switch without effect.
                        foreach (XmlNode child in node.ChildNodes) {
                            switch (child.Name) {
                                case "url":
                                    FeedInfos.Image.URL = child.InnerText;
                                    break;


                                case "link":
                                    FeedInfos.Image.Link = child.InnerText;
                                    break;


                                case "title":
                                    FeedInfos.Image.Title = child.InnerText;
                                    break;


                                case "width":
                                    // Width and height are kept as raw text with no numeric check,
                                    // so any value is carried through to saving unchanged.
                                    FeedInfos.Image.Width = child.InnerText;
                                    break;


                                case "height":
                                    FeedInfos.Image.Height = child.InnerText;
                                    break;


                                case "description":
                                    FeedInfos.Image.Description = child.InnerText;
                                    break;
                            }
                        }
                        break;


                    case "managingEditor":
                        FeedInfos.managingEditor = node.InnerText;
                        break;


                    case "webMaster":
                        FeedInfos.webMaster = node.InnerText;
                        break;


                    case "generator":
                        FeedInfos.Generator = node.InnerText;
                        break;


                    case "copyright":
                        FeedInfos.Copyright = node.InnerText;
                        break;


                    case "pubDate":
                        // Stored as a parsed W3CDateTime rather than text; SaveFeedContent later
                        // treats a DateTime equal to DateTime.MinValue as unset and omits the
                        // element.
                        FeedInfos.pubDate = branolix.W3CDateTime.W3CDateTime.Parse(node.InnerText);
                        break;


                    case "lastBuildDate":
                        FeedInfos.lastBuildDate = branolix.W3CDateTime.W3CDateTime.Parse(node.InnerText);
                        break;


                    // Unlike the other channel elements, categories accumulate: each category
                    // element adds one more entry to FeedInfos.Categories.
                    case "category":
                        category = new FeedCategory();
                        category.Name = node.InnerText;

                        // tmpNode is reused as scratch for attribute lookups; a category without a
                        // domain attribute gets an empty URL, so URL is never left null here.
                        if ((tmpNode = node.Attributes.GetNamedItem("domain")) != null) {
                            category.URL = tmpNode.Value;
                        } else {
                            category.URL = "";
                        }

                        FeedInfos.Categories.Add(category);
                        break;


                    case "skipHours":
                        foreach (XmlNode child in node.ChildNodes) {
                            if (child.Name == "hour") {
                                // int.Parse throws FormatException on text such as noon and
                                // OverflowException beyond the int range, which ends the whole
                                // load.
                                int hour = int.Parse(child.InnerText);
                                // Values outside 0 to 23 are skipped without error; for example 24
                                // is ignored while 0 marks the first entry of SkipHours.
                                if ((hour >= 0) && (hour <= 23)) {
                                    FeedInfos.SkipHours[hour] = true;
                                }
                            }
                        }
                        break;


                    case "skipDays":
                        foreach (XmlNode child in node.ChildNodes) {
                            if (child.Name == "day") {
                                // Only these exact, case-sensitive English names count; monday or
                                // Mon are ignored without error.
                                switch (child.InnerText) {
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
                        // Every cloud attribute is kept as text, the port included, and unknown
                        // attributes are skipped; a later cloud element overwrites only the
                        // attributes it carries, leaving others from an earlier one.
                        foreach (XmlAttribute attribute in node.Attributes) {
                            switch (attribute.Name) {
                                case "domain":
                                    FeedInfos.Cloud.Domain = attribute.Value;
                                    break;


                                case "port":
                                    FeedInfos.Cloud.Port = attribute.Value;
                                    break;


                                case "path":
                                    FeedInfos.Cloud.Path = attribute.Value;
                                    break;


                                case "registerProcedure":
                                    FeedInfos.Cloud.registerProcedure = attribute.Value;
                                    break;


                                case "protocol":
                                    FeedInfos.Cloud.Protocol = attribute.Value;
                                    break;
                            }
                        }
                        break;


                    case "ttl":
                        // TTL and rating are stored as raw text, with no numeric or format check.
                        FeedInfos.TTL = node.InnerText;
                        break;


                    case "rating":
                        FeedInfos.Rating = node.InnerText;
                        break;


                    case "textInput":
                        // textInput children are read like image children: listed names only, last
                        // occurrence wins.
                        foreach (XmlNode child in node.ChildNodes) {
                            switch (child.Name) {
                                case "title":
                                    FeedInfos.textInput.Title = child.InnerText;
                                    break;


                                case "description":
                                    FeedInfos.textInput.Description = child.InnerText;
                                    break;
                                    
                            
                                case "name":
                                    FeedInfos.textInput.Name = child.InnerText;
                                    break;


                                case "link":
                                    FeedInfos.textInput.Link = child.InnerText;
                                    break;
                            }
                        }
                        break;
                }
            }

            // RSS items. A channel may contain any number of <items>s.
            // An item may represent a "story" -- much like a story in a
            // newspaper or magazine; if so its description is a synopsis
            // of the story, and the link points to the full story.
            // An item may also be complete in itself, if so,
            // the description contains the text (entity-encoded HTML is allowed ),
            // and the link and title may be omitted. All elements of an item
            // are optional, however at least one of title or description must be present.

            nodes = XMLDoc.SelectNodes(feedItemIdentifier);
            // Each item gets a new FeedItem, so values from one item cannot leak into the next;
            // items are added in document order.
            foreach (XmlNode node in nodes) {
                FeedItem feedItem = new FeedItem();

                // We retrieve the children
                foreach (XmlNode child in node.ChildNodes) {
                    // Inside an item a repeated child overwrites the earlier value, except
                    // category, which adds one entry per element.
                    switch (child.Name) {
                        case "title":
                            feedItem.Title = child.InnerText;
                            break;


                        case "link":
                            feedItem.Link = child.InnerText;
                            break;


                        case "description":
                            feedItem.Description = child.InnerText;
                            break;


                        case "author":
                            feedItem.Author = child.InnerText;
                            break;


                        case "comments":
                            feedItem.Comments = child.InnerText;
                            break;


                        case "pubDate":
                            feedItem.pubDate = branolix.W3CDateTime.W3CDateTime.Parse(child.InnerText);
                            break;


                        case "category":
                            category = new FeedCategory();
                            category.Name = child.InnerText;

                            if ((tmpNode = child.Attributes.GetNamedItem("domain")) != null) {
                                category.URL = tmpNode.Value;
                            } else {
                                category.URL = "";
                            }

                            feedItem.Categories.Add(category);
                            break;


                        case "enclosure":
                            // The enclosure length attribute is kept as a string in Size, not
                            // parsed into a number.
                            foreach (XmlAttribute enclosure in child.Attributes) {
                                switch (enclosure.Name) {
                                    case "url":
                                        feedItem.Enclosure.URL = enclosure.Value;
                                        break;


                                    case "length":
                                        feedItem.Enclosure.Size = enclosure.Value;
                                        break;


                                    case "type":
                                        feedItem.Enclosure.Type = enclosure.Value;
                                        break;
                                }
                            }
                            break;


                        case "guid":
                            feedItem.GUID.guid = child.InnerText;

                            // isPermaLink is optional; when it is absent, IsPermaLink keeps
                            // whatever value the new FeedItem started with.
                            tmpNode = child.Attributes.GetNamedItem("isPermaLink");

                            if (tmpNode != null) {
                                // String.Compare here is case-sensitive, so only the exact text
                                // true gives true; True, 1 or yes all give false.
                                if (String.Compare(tmpNode.Value, "true")==0) {
                                    feedItem.GUID.IsPermaLink = true; 
                                } else {
                                    feedItem.GUID.IsPermaLink = false;
                                }
                            }
                            break;

                        case "source":
                            feedItem.Source.Name = child.InnerText;
                            // The url attribute is optional; without it Source.URL keeps its
                            // initial value, and SaveFeedContent writes the source element only
                            // when that URL is non-empty.
                            tmpNode = child.Attributes.GetNamedItem("url");

                            if (tmpNode != null) {
                                feedItem.Source.URL = tmpNode.Value;
                            }
                            break;
                    }
                }

                FeedItems.Add(feedItem);
            }
        }


        /// <summary>
        /// Saves the feed content.
        /// </summary>
        protected override void SaveFeedContent() {
            XmlNode channelNode;
            XmlNode cloudNode;
            XmlNode textInputNode;
            XmlNode imageNode;

            // The current culture's name is captured so it can be restored after the dates are
            // formatted under en-US below.
            string currCulture = Thread.CurrentThread.CurrentCulture.ToString();

            // A new document replaces whatever XMLDoc held, so saving never merges with a
            // previously loaded DOM.
            XMLDoc = new XmlDocument();

            // The instruction is written only for a non-null, non-empty URL, even when a Type is
            // set.
            if (string.IsNullOrEmpty(FeedInfos.StyleSheet.URL) == false) {
                // For URL s.xsl and Type text/xsl this yields href="s.xsl" type="text/xsl" as the
                // instruction data.
                string styleSheetCfg = String.Format("href=\"{0}\" type=\"{1}\"", FeedInfos.StyleSheet.URL, FeedInfos.StyleSheet.Type);
                XmlNode styleSheetPINode = XMLDoc.CreateProcessingInstruction("xml-stylesheet", styleSheetCfg);
                // Appended before the root is attached at the end, so the instruction precedes the
                // rss element in the output.
                XMLDoc.AppendChild(styleSheetPINode);
            }


            XmlNode XMLTypeNode = AddNode(feedTypeIdentifier);

            // The version is always written as 2.0, regardless of the version read from the XML
            // declaration during loading.
            AddAttribute("version", "2.0", XMLTypeNode);

            channelNode = AddNode("channel");
            // Channel children are written in this fixed order regardless of their order in any
            // loaded document.
            AddNode("title", FeedInfos.Title, channelNode);
            AddNode("link", Feed.Trim(FeedInfos.Link), channelNode);
            AddNode("description", FeedInfos.Description, channelNode);
            AddNode("language", FeedInfos.Language, channelNode);
            AddNode("copyright", FeedInfos.Copyright, channelNode);
            AddNode("managingEditor", FeedInfos.managingEditor, channelNode);
            AddNode("webMaster", FeedInfos.webMaster, channelNode);
            AddNode("generator", FeedInfos.Generator, channelNode);
            AddNode("ttl", FeedInfos.TTL, channelNode);
            AddNode("rating", FeedInfos.Rating, channelNode);

            // The en-US culture is set so date ToString output does not vary with the user's
            // regional settings; it covers both channel dates.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // A DateTime equal to DateTime.MinValue counts as never set, so the element is
            // omitted.
            if (FeedInfos.pubDate.DateTime != DateTime.MinValue) {
                // TimeAsAbsoluteUT picks between the UTC conversion and the stored offset; the
                // same flag also governs every item date below.
                if (FeedInfos.TimeAsAbsoluteUT) {
                    AddNode("pubDate", FeedInfos.pubDate.ToUniversalTime().ToString(), channelNode);
                } else {
                    AddNode("pubDate", FeedInfos.pubDate.ToString(), channelNode);
                }
            }

            if (FeedInfos.lastBuildDate.DateTime != DateTime.MinValue) {
                if (FeedInfos.TimeAsAbsoluteUT) {
                    AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToUniversalTime().ToString(), channelNode);
                } else {
                    AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToString(), channelNode);
                }
            }
            // The saved culture is recreated by name, restoring the thread to its state before the
            // date block.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(currCulture);

            if (FeedInfos.Image.URL != string.Empty) {
                // The image block, with all six children, is written only when the image URL is
                // non-null and non-empty; an image holding only a title is dropped.
                if ((FeedInfos.Image.URL != "") && (FeedInfos.Image.URL != null)) {
                    imageNode = AddNode("image", channelNode);
                    AddNode("url", Feed.Trim(FeedInfos.Image.URL), imageNode);
                    AddNode("link", Feed.Trim(FeedInfos.Image.Link), imageNode);
                    AddNode("title", FeedInfos.Image.Title, imageNode);
                    AddNode("width", FeedInfos.Image.Width, imageNode);
                    AddNode("height", FeedInfos.Image.Height, imageNode);
                    AddNode("description", FeedInfos.Image.Description, imageNode);
                }
            }

            foreach (FeedCategory category in FeedInfos.Categories) {
                XmlNode categoryNode = AddNode("category", category.Name, channelNode);
                // Loading stores an empty URL for a category without a domain, so a round trip
                // passes that empty string to AddAttribute.
                AddAttribute("domain", category.URL, categoryNode);
            }

            // The skipDays element is omitted entirely when IsSkipDaysOrHoursEmpty reports no
            // marked day.
            if (!IsSkipDaysOrHoursEmpty(FeedInfos.SkipDays)) {
                XmlNode skipDaysNode = AddNode("skipDays", channelNode);

                for (int index = 0; index < FeedInfos.SkipDays.Count; index++) {
                    if (FeedInfos.SkipDays[index] == true) {
                        // The loop index is matched against the EDays constants, so a true entry
                        // writes its day name; an index matching no constant writes nothing.
                        switch (index) {
                            case EDays.Monday:
                                AddNode("day", "Monday", skipDaysNode);
                                break;


                            case EDays.Tuesday:
                                AddNode("day", "Tuesday", skipDaysNode);
                                break;


                            case EDays.Wednesday:
                                AddNode("day", "Wednesday", skipDaysNode);
                                break;


                            case EDays.Thursday:
                                AddNode("day", "Thursday", skipDaysNode);
                                break;


                            case EDays.Friday:
                                AddNode("day", "Friday", skipDaysNode);
                                break;


                            case EDays.Saturday:
                                AddNode("day", "Saturday", skipDaysNode);
                                break;

                            case EDays.Sunday:
                                AddNode("day", "Sunday", skipDaysNode);
                                break;
                        }
                    }
                }
            }

            // skipHours follows the same pattern as skipDays, written only when at least one hour
            // is marked.
            if (!IsSkipDaysOrHoursEmpty(FeedInfos.SkipHours)) {
                XmlNode skipHoursNode = AddNode("skipHours", channelNode);

                for (int hour = 0; hour < FeedInfos.SkipHours.Count; hour++) {
                    if (FeedInfos.SkipHours[hour] == true) {
                        // The index itself becomes the hour text; for example a true entry at
                        // index 7 writes the text 7.
                        AddNode("hour", hour.ToString(), skipHoursNode);
                    }
                }
            }

            if (FeedInfos.Cloud.Domain != string.Empty) {
                // Cloud is written only when its domain is non-null and non-empty; port, path,
                // procedure and protocol alone are dropped.
                if ((FeedInfos.Cloud.Domain != "") && (FeedInfos.Cloud.Domain != null)) {
                    cloudNode = AddNode("cloud", channelNode);
                    AddAttribute("domain", FeedInfos.Cloud.Domain, cloudNode);
                    AddAttribute("port", FeedInfos.Cloud.Port, cloudNode);
                    AddAttribute("path", FeedInfos.Cloud.Path, cloudNode);
                    AddAttribute("registerProcedure", FeedInfos.Cloud.registerProcedure, cloudNode);
                    AddAttribute("protocol", FeedInfos.Cloud.Protocol, cloudNode);
                }
            }

            if (FeedInfos.textInput.Link != string.Empty) {
                // textInput is keyed on its link: title, description and name without a link are
                // not written.
                if ((FeedInfos.textInput.Link != "") && (FeedInfos.textInput.Link != null)) {
                    textInputNode = AddNode("textInput", channelNode);
                    AddNode("title", FeedInfos.textInput.Title, textInputNode);
                    AddNode("description", FeedInfos.textInput.Description, textInputNode);
                    AddNode("name", FeedInfos.textInput.Name, textInputNode);
                    AddNode("link", Feed.Trim(FeedInfos.textInput.Link), textInputNode);
                }
            }

            // RSS items.  A channel may contain any number of <items>s.
            // An item may represent a "story" -- much like a story in a
            // newspaper or magazine; if so its description is a synopsis
            // of the story, and the link points to the full story.
            // An item may also be complete in itself, if so,
            // the description contains the text (entity-encoded HTML is allowed ),
            // and the link and title may be omitted. All elements of an item
            // are optional, however at least one of title or description must be present.
            // @see http://blogs.law.harvard.edu/tech/rss

            foreach (FeedItem item1 in FeedItems) {
                // One item element per FeedItem, in list order, so the loaded item order survives
                // a round trip.
                XmlNode itemNode = AddNode("item", channelNode);

                AddNode("title", item1.Title, itemNode);
                AddNode("link", Feed.Trim(item1.Link), itemNode);

                AddNode("description", item1.Description, itemNode);


                AddNode("author", item1.Author, itemNode);

                AddNode("comments", item1.Comments, itemNode);

                // A source with a name but no URL is not written, matching how loading leaves URL
                // unset for such sources.
                if (item1.Source.URL != string.Empty) {
                    if ((item1.Source.URL != "") && (item1.Source.URL != null)) {
                        XmlNode sourceNode = AddNode("source", item1.Source.Name, itemNode);
                        AddAttribute("url", Feed.Trim(item1.Source.URL), sourceNode);
                    }
                }


                if (item1.pubDate.DateTime != DateTime.MinValue) {
                    // The culture is captured and switched per dated item, so each item date is
                    // formatted under en-US and the thread is restored before the next item.
                    currCulture = Thread.CurrentThread.CurrentCulture.ToString();

                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                    if (FeedInfos.TimeAsAbsoluteUT) {
                        AddNode("pubDate", item1.pubDate.ToUniversalTime().ToString(), itemNode);
                    } else {
                        AddNode("pubDate", item1.pubDate.ToString(), itemNode);
                    }
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(currCulture);
                }

                // An empty or null guid writes no guid element, so isPermaLink is written only
                // together with a guid.
                if (item1.GUID.guid != string.Empty) {
                    if ((item1.GUID.guid != "") && (item1.GUID.guid != null)) {
                        XmlNode guidNode = AddNode("guid", Feed.Trim(item1.GUID.guid), itemNode);

                        // isPermaLink is always written explicitly as true or false, even when the
                        // loaded guid had no such attribute.
                        if (item1.GUID.IsPermaLink == true) {
                            AddAttribute("isPermaLink", "true", guidNode);
                        } else {
                            AddAttribute("isPermaLink", "false", guidNode);
                        }
                    }
                }

                // The enclosure needs a non-empty URL; length and type are written as attributes
                // only alongside it.
                if (item1.Enclosure.URL != string.Empty) {
                    if ((item1.Enclosure.URL != "") && (item1.Enclosure.URL != null)) {
                        XmlNode enclosureNode = AddNode("enclosure", itemNode);

                        AddAttribute("url", Feed.Trim(item1.Enclosure.URL), enclosureNode);
                        AddAttribute("length", item1.Enclosure.Size, enclosureNode);
                        AddAttribute("type", item1.Enclosure.Type, enclosureNode);
                    }
                }

                foreach (FeedCategory category in item1.Categories) {
                    // Item categories are written after the other item children, each with a
                    // domain attribute, in list order.
                    XmlNode categoryNode = AddNode("category", category.Name, itemNode);
                    AddAttribute("domain", category.URL, categoryNode);
                }
            }

            // The channel is attached to the root and the root to the document only here, after
            // all children are built, so the root follows any stylesheet instruction added
            // earlier.
            XMLTypeNode.AppendChild(channelNode);
            XMLDoc.AppendChild(XMLTypeNode);
        }
    }
}
