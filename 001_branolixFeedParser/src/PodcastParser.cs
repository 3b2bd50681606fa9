/*
 * Maps an RSS 2.0 document that carries itunes podcast elements to and from the feed model held in
 * FeedInfos and FeedItems. Loading reads the stylesheet instruction and the XML declaration. It
 * then passes every direct child of channel through a name-to-case table, and finally reads each
 * item; unknown elements are skipped, and repeated scalar elements overwrite earlier ones, so the
 * last one wins. Saving discards XMLDoc and rebuilds it from the model in a fixed order:
 * stylesheet instruction, rss root with the itunes namespace, channel metadata, optional blocks
 * gated on a key field, podcast fields, then items. The podcast boolean flags round-trip only as
 * the literal text "yes".
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using branolix.W3CDateTime;
using System.IO;

namespace branolix.FeedParser
{
/// <summary>
/// Specialises Parser for podcast RSS by overriding the load and save hooks; the document and model
/// it works on are the base members XMLDoc, FeedInfos and FeedItems.
/// </summary>
public class PodcastParser:Parser
{
public PodcastParser(System.IO.Stream XMLStream):base(XMLStream){}
public PodcastParser():base(){}

/// <summary>
/// Channel element names and the case of the switch in LoadFeedContent that reads each. Static, so
/// it is set before the base constructor calls LoadFeedContent.
/// </summary>
private static readonly System.Collections.Generic.Dictionary<string, int> nodesLoadFeed = new System.Collections.Generic.Dictionary<string, int>()
{
	{ "title", 0 }, { "itunes:title", 1 }, { "description", 2 }, { "language", 3 }, { "itunes:language", 4 },
	{ "link", 5 }, { "itunes:link", 6 }, { "image", 7 }, { "managingEditor", 8 }, { "webMaster", 9 },
	{ "generator", 10 }, { "copyright", 11 }, { "pubDate", 12 }, { "lastBuildDate", 13 }, { "category", 14 },
	{ "itunes:author", 15 }, { "itunes:category", 16 }, { "itunes:image", 17 }, { "itunes:keywords", 18 },
	{ "itunes:duration", 19 }, { "itunes:subtitle", 20 }, { "itunes:summary", 21 }, { "itunes:block", 22 },
	{ "itunes:explicit", 23 }, { "skipHours", 24 }, { "skipDays", 25 }, { "cloud", 26 }, { "ttl", 27 },
	{ "rating", 28 }, { "textInput", 29 }
};


/// <summary>
/// Fills FeedInfos and FeedItems from XMLDoc, which must already hold the parsed feed. Nothing here
/// clears the category list or FeedItems first, so each call adds to whatever they already contain.
/// </summary>
protected override void LoadFeedContent()
{
			// The XPath picks a document-level xml-stylesheet processing instruction; when there
			// is none, node is null, and the cast below passes that null on unchanged to
			// GetStylesheet.
			System.Xml.XmlNode node = XMLDoc.SelectSingleNode("/processing-instruction(\"xml-stylesheet\")");

			System.Xml.XmlProcessingInstruction stylesheet = (XmlProcessingInstruction)node;
			Feed.fStylesheet style = GetStylesheet(stylesheet);

			FeedInfos.StyleSheet.URL = style.URL;
			FeedInfos.StyleSheet.Type = style.Type;
			// The document's first child is taken to be the XML declaration. A document that
			// starts with anything else, such as a comment or the stylesheet instruction, keeps
			// version and encoding unset.
			node = XMLDoc.SelectSingleNode("/");
			node = node.FirstChild;
			var declaration = node as XmlDeclaration;
			if (declaration != null)
			{
				FeedInfos.XMLType.Version = declaration.Version;
				FeedInfos.XMLType.Encoding = declaration.Encoding;
			}

			// Selects only the direct children of channel under whatever the root element is
			// called, so nested elements such as image/url are reached only through their parent's
			// case.
			XmlNodeList nodes = XMLDoc.SelectNodes("/*/channel/*");
			string name;
			int nodenr;
			foreach (XmlNode n in nodes)
			{
				name = n.Name;
				// Names missing from the table, item among them, are ignored here; items are read
				// by the second loop further down.
				if (nodesLoadFeed.TryGetValue(name, out nodenr))
				{
					switch (nodenr)
					{
						// Both spellings write the same field, so the later one in document order
						// wins: title A followed by itunes:title B leaves Title as B.
						case 0:
						case 1:
							FeedInfos.Title = n.InnerText;
							break;
						case 2:
							FeedInfos.Description = n.InnerText;
							break;
						case 3:
						case 4:
							FeedInfos.Language = n.InnerText;
							break;
						case 5:
						case 6:
							FeedInfos.Link = n.InnerText;
							break;
						case 7:
							//Image-Tag (Informationen über das Bild)
							foreach (XmlNode imgNode in n.ChildNodes)
							{
								// Children of image are matched by exact, case-sensitive name;
								// width and height are kept as text and not parsed.
								switch (imgNode.Name)
								{
									case "url":
										FeedInfos.Image.URL = imgNode.InnerText;
										break;
									case "link":
										FeedInfos.Image.Link = imgNode.InnerText;
										break;
									case "title":
										FeedInfos.Image.Title = imgNode.InnerText;
										break;
									case "width":
										FeedInfos.Image.Width = imgNode.InnerText;
										break;
									case "height":
										FeedInfos.Image.Height = imgNode.InnerText;
										break;
									case "description":
										FeedInfos.Image.Description = imgNode.InnerText;
										break;
								}
							}
							break;
						case 8:
							FeedInfos.managingEditor = n.InnerText;
							break;
						case 9:
							FeedInfos.webMaster = n.InnerText;
							break;
						case 10:
							FeedInfos.Generator = n.InnerText;
							break;
						case 11:
							FeedInfos.Copyright = n.InnerText;
							break;
						case 12:
							// The date text goes to W3CDateTime.Parse unchanged, and there is no
							// try block here, so anything it throws for malformed text ends the
							// load.
							FeedInfos.pubDate = W3CDateTime.W3CDateTime.Parse(n.InnerText);
							break;
						case 13:
							FeedInfos.lastBuildDate = W3CDateTime.W3CDateTime.Parse(n.InnerText);
							break;
						case 14:
							// Categories accumulate, one per element, in document order; a missing
							// domain attribute becomes an empty URL rather than null.
							FeedCategory ctgy = new FeedCategory();
							ctgy.Name = n.InnerText;
							tmpNode = n.Attributes.GetNamedItem("domain");
							if (tmpNode != null)
							{
								ctgy.URL = tmpNode.Value;
							}
							else
							{
								ctgy.URL = "";
							}
							FeedInfos.Categories.Add(ctgy);
							break;
						case 15:
							FeedInfos.Podcast.Author = n.InnerText;
							break;
						case 16:
							// Only the text attribute of this element is read, and an
							// itunes:category without it leaves Podcast.Category at its previous
							// value. Nested sub-category elements are not children of channel, so
							// the XPath never visits them.
							AttrNode = n.Attributes.GetNamedItem("text");
							if (AttrNode != null)
							{
								FeedInfos.Podcast.Category = AttrNode.Value;
								
							}
							break;
						case 17:
							AttrNode = n.Attributes.GetNamedItem("href");
							if (AttrNode != null)
							{
								FeedInfos.Podcast.Image = AttrNode.Value;
							}
							break;
						case 18:
							FeedInfos.Podcast.Keywords = n.InnerText;
							break;
						case 19:
							FeedInfos.Podcast.Duration = n.InnerText;
							break;
						case 20:
							FeedInfos.Podcast.Subtitle = n.InnerText;
							break;
						case 21:
							FeedInfos.Podcast.Summary = n.InnerText;
							break;
						case 22:
							// This is an exact match on yes: Yes, true or an empty element all
							// store false, while an absent element leaves Block untouched.
							if (n.InnerText == "yes")
							{
								FeedInfos.Podcast.Block = true;
							}
							else
							{
								FeedInfos.Podcast.Block = false;
							}
							break;
						case 23:
							// The same yes-only rule as Block applies here.
							if (n.InnerText == "yes")
							{
								FeedInfos.Podcast.Explicit = true;
							}
							else
							{
								FeedInfos.Podcast.Explicit = false;
							}
							break;
						case 24:
							//SkipHours
							foreach (XmlNode skipHours in n.ChildNodes)
							{
								if (skipHours.Name == "hour")
								{
									// Int32.Parse throws on text that is not a whole number or
									// that overflows, which ends the load. Parsed values outside 0
									// to 23 are dropped, so <hour>24</hour> sets nothing.
									int tmp = Int32.Parse(skipHours.InnerText);
									if (tmp >= 0 && tmp <= 23)
									{
										FeedInfos.SkipHours[tmp] = true;
									}
								}
							}
							break;
						case 25:
							//SkipDays
							foreach (XmlNode skipDays in n.ChildNodes)
							{
								if (skipDays.Name == "day")
								{
									// Day names must match exactly with a capital first letter;
									// monday or Mon is ignored. Flags are only ever set true here,
									// never cleared.
									switch (skipDays.InnerText)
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
						case 26:
							//Cloud
							foreach (XmlAttribute xmlattr in n.Attributes)
							{
								// Attributes are copied as strings, port included, and unknown
								// attribute names are ignored.
								switch (xmlattr.Name)
								{
									case "domain":
										FeedInfos.Cloud.Domain = xmlattr.Value;
										break;
									case "port":
										FeedInfos.Cloud.Port = xmlattr.Value;
										break;
									case "path":
										FeedInfos.Cloud.Path = xmlattr.Value;
										break;
									case "registerProcedure":
										FeedInfos.Cloud.registerProcedure = xmlattr.Value;
										break;
									case "protocol":
										FeedInfos.Cloud.Protocol = xmlattr.Value;
										break;
								}
							}
							break;
						case 27:
							// TTL stays text and is not checked as a number.
							FeedInfos.TTL = n.InnerText;
							break;
						case 28:
							FeedInfos.Rating = n.InnerText;
							break;
						case 29:
							//textInput
							foreach (XmlNode textInputNode in n.ChildNodes)
							{
								// textInput children are matched by exact name, and others are
								// skipped.
								switch (textInputNode.Name)
								{
									case "title":
										FeedInfos.textInput.Title = textInputNode.InnerText;
										break;
									case "description":
										FeedInfos.textInput.Description = textInputNode.InnerText;
										break;
									case "name":
										FeedInfos.textInput.Name = textInputNode.InnerText;
										break;
									case "link":
										FeedInfos.textInput.Link = textInputNode.InnerText;
										break;
								}
							}
							break;
					}
				}
			}

			//Items
			nodes = XMLDoc.SelectNodes("/*/channel/item");
			// Every item under channel becomes one new FeedItem appended to FeedItems in document
			// order, even when none of its children are recognised.
			foreach (XmlNode item in nodes)
			{
				var feeditem = new FeedItem();

				// Element names are matched literally, prefix included, so the podcast fields are
				// read only from elements written with the itunes prefix.
				foreach (XmlNode node2 in item.ChildNodes)
				{
					switch (node2.Name)
					{ 
						case "title":
							feeditem.Title = node2.InnerText;
							break;
						case "link":
							feeditem.Link = node2.InnerText;
							break;
						case "description":
							feeditem.Description = node2.InnerText;
							break;
						case "author":
							feeditem.Author = node2.InnerText;
							break;
						case "comments":
							feeditem.Comments = node2.InnerText;
							break;
						case "pubDate":
							feeditem.pubDate = W3CDateTime.W3CDateTime.Parse(node2.InnerText);
							break;
						case "category":
							var ctgy = new FeedCategory();
							ctgy.Name = node2.InnerText;
							// Follows the same rule as channel categories: a missing domain gives
							// an empty URL.
							tmpNode = node2.Attributes.GetNamedItem("domain");
							if (tmpNode != null)
							{
								ctgy.URL = tmpNode.Value;
							}
							else
							{
								ctgy.URL = "";
							}
							feeditem.Categories.Add(ctgy);
							break;
						case "enclosure":
							// length is stored unparsed in Size; an enclosure without a url
							// attribute leaves Enclosure.URL as the new FeedItem set it.
							foreach (XmlAttribute xmlAttr in node2.Attributes)
							{
								switch (xmlAttr.Name)
								{
									case "url":
										feeditem.Enclosure.URL = xmlAttr.Value;
										break;
									case "length":
										feeditem.Enclosure.Size = xmlAttr.Value;
										break;
									case "type":
										feeditem.Enclosure.Type = xmlAttr.Value;
										break;
								}
							}
							break;
						// isPermaLink is true for "true", and for "yes" as earlier saves wrote it.
						// If the attribute is missing, IsPermaLink keeps its default.
						case "guid":
							feeditem.GUID.guid = node2.InnerText;
							XmlNode permaLinkNode = node2.Attributes.GetNamedItem("isPermaLink");

							if (permaLinkNode != null) {
								feeditem.GUID.IsPermaLink= (permaLinkNode.Value == "true" || permaLinkNode.Value == "yes");
							}
							break;
						case "source":
							feeditem.Source.Name = node2.InnerText;
							// The source text is always taken as its name, while the URL is set
							// only when the url attribute exists.
							XmlNode sourceUrlNode = node2.Attributes.GetNamedItem("url");
							if (sourceUrlNode != null) {
								feeditem.Source.URL = sourceUrlNode.Value;
							}
							break;
						case "itunes:author":
							feeditem.Podcast.Author = node2.InnerText;
							break;
						case "itunes:category":
							AttrNode = node2.Attributes.GetNamedItem("text");
							if (AttrNode != null)
							{
								feeditem.Podcast.Category = AttrNode.Value;

							}
							break;
						case "itunes:image":
							AttrNode = node2.Attributes.GetNamedItem("href");
							if (AttrNode != null)
							{
								feeditem.Podcast.Image = AttrNode.Value;
							}
							break;
						case "itunes:keywords":
							feeditem.Podcast.Keywords = node2.InnerText;
							break;
						case "itunes:duration":
							feeditem.Podcast.Duration = node2.InnerText;
							break;
						case "itunes:subtitle":
							feeditem.Podcast.Subtitle = node2.InnerText;
							break;
						case "itunes:summary":
							feeditem.Podcast.Summary = node2.InnerText;
							break;
						case "itunes:block":
							// The item flags follow the channel rule: only exact yes gives true.
							if (node2.InnerText == "yes")
							{
								feeditem.Podcast.Block = true;
							}
							else
							{
								feeditem.Podcast.Block = false;
							}
							break;
						case "itunes:explicit":
							if (node2.InnerText == "yes")
							{
								feeditem.Podcast.Explicit = true;
							}
							else
							{
								feeditem.Podcast.Explicit = false;
							}
							break;
					}
				}
				FeedItems.Add(feeditem);
			}
}
/// <summary>
/// Replaces XMLDoc with a fresh document built only from FeedInfos and FeedItems. Nothing from a
/// previously loaded document survives: not its declaration, not elements this class does not map,
/// and not its element order.
/// </summary>
protected override void SaveFeedContent()
{
XMLDoc=new XmlDocument(); 
string iTunesPrefix;
XmlNamespaceManager manager;
string oldCulture;
// The namespace of the itunes: elements; the names passed with it carry the prefix.
iTunesPrefix="http://www.itunes.com/dtds/podcast-1.0.dtd";
manager = new XmlNamespaceManager(XMLDoc.NameTable);
manager.AddNamespace("itunes",iTunesPrefix); 
string styleSheet;
	if (!string.IsNullOrEmpty(FeedInfos.StyleSheet.URL))
	{
		// URL and Type are placed into the instruction data as given; for example, URL s.xsl and
		// Type text/xsl give href="s.xsl" type="text/xsl".
		styleSheet = string.Format("href=\"{0}\" type=\"{1}\"", FeedInfos.StyleSheet.URL, FeedInfos.StyleSheet.Type);
		 
   		XmlNode xmlStyleSheet = 
       	XMLDoc.CreateProcessingInstruction("xml-stylesheet", styleSheet); 
		
        	// Appended before the rss root, so the instruction precedes the root element in the
        	// output, where load's XPath looks for it.
        	XMLDoc.AppendChild(xmlStyleSheet); 
	  
	}
   XmlNode xRoot = 
       XMLDoc.CreateElement("rss"); 
  AddAttribute("version", "2.0", xRoot); 

	// The itunes namespace is declared once on the root as an attribute, so the prefixed elements
	// below fall under that declaration.
	AddAttribute("xmlns:itunes", iTunesPrefix, xRoot);
	XmlNode channel = XMLDoc.CreateElement("channel");

			// Channel elements are written in this fixed order whatever order they were read in,
			// and link-like values pass through Feed.Trim first.
			AddNode("title", FeedInfos.Title, channel);
			AddNode("link", Feed.Trim(FeedInfos.Link), channel);
			AddNode("description", FeedInfos.Description, channel);
			AddNode("language", FeedInfos.Language, channel);
			AddNode("copyright", FeedInfos.Copyright, channel);
			AddNode("managingEditor", FeedInfos.managingEditor, channel);
			AddNode("webMaster", FeedInfos.webMaster, channel);
			AddNode("generator", FeedInfos.Generator, channel);
			AddNode("ttl", FeedInfos.TTL, channel);
			AddNode("rating", FeedInfos.Rating, channel);
			//pubDate
			oldCulture=System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
			System.Threading.Thread.CurrentThread.CurrentCulture=new System.Globalization.CultureInfo("en-US");
			// DateTime.MinValue marks an unset date, so such a date is left out rather than
			// written as year 1.
			if (FeedInfos.pubDate.DateTime != DateTime.MinValue)

			{
				// With TimeAsAbsoluteUT the date is converted to universal time before the r
				// format is applied; otherwise it is formatted as stored.
				if (FeedInfos.TimeAsAbsoluteUT)
				{
					AddNode("pubDate", FeedInfos.pubDate.ToUniversalTime().ToString("r"), channel);
				}
				else
				{
					AddNode("pubDate", FeedInfos.pubDate.ToString("r"), channel);
				}
			}
			if (FeedInfos.lastBuildDate.DateTime != DateTime.MinValue)
			{
				if (FeedInfos.TimeAsAbsoluteUT)
				{
					AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToUniversalTime().ToString("r"), channel);
				}
				else
				{
					AddNode("lastBuildDate", FeedInfos.lastBuildDate.ToString("r"), channel);
				}
			}
			System.Threading.Thread.CurrentThread.CurrentCulture=new System.Globalization.CultureInfo(oldCulture);

			XmlNode xmlImage;
			if (FeedInfos.Image.URL != string.Empty)
			{
				// Together the two checks require a non-null, non-empty URL, since null passes the
				// first test but fails the second. Without a URL the whole image block, title and
				// link included, is left out.
				if (FeedInfos.Image.URL != ""&&FeedInfos.Image.URL!=null)
				{
					xmlImage = AddNode("image", channel);
					AddNode("url", Feed.Trim(FeedInfos.Image.URL), xmlImage);
					AddNode("link", Feed.Trim(FeedInfos.Image.Link), xmlImage);
					AddNode("title", FeedInfos.Image.Title, xmlImage);
					AddNode("width", FeedInfos.Image.Width, xmlImage);
					AddNode("height", FeedInfos.Image.Height, xmlImage);
					AddNode("description", FeedInfos.Image.Description, xmlImage);
				}
			}
			
			XmlNode xmlCategory;
			foreach (FeedCategory ctgy in FeedInfos.Categories)
			{
				xmlCategory = AddNode("category", ctgy.Name, channel);
				AddAttribute("domain", ctgy.URL, xmlCategory);
			}
			// An all-false SkipDays writes no skipDays element at all, rather than an empty one.
			if (!IsSkipDaysOrHoursEmpty(FeedInfos.SkipDays))
			{
				XmlNode xmlSkipDays;
			
				xmlSkipDays = AddNode("skipDays", channel);
				// c serves as both the index and the day key: the case labels compare it with
				// EDays members, so those members are integral constants that line up with the
				// keys load uses.
				for (int c=0;c<FeedInfos.SkipDays.Count;c++)
				{
					if (FeedInfos.SkipDays[c] == true)
					{
						switch (c)
						{
							case EDays.Monday:
								AddNode("day", "Monday", xmlSkipDays);
								break;
							case EDays.Tuesday:
								AddNode("day", "Tuesday", xmlSkipDays);
								break;
							case EDays.Wednesday:
								AddNode("day", "Wednesday", xmlSkipDays);
								break;
							case EDays.Thursday:
								AddNode("day", "Thursday", xmlSkipDays);
								break;
							case EDays.Friday:
								AddNode("day", "Friday", xmlSkipDays);
								break;
							case EDays.Saturday:
								AddNode("day", "Saturday", xmlSkipDays);
								break;
							case EDays.Sunday:
								AddNode("day", "Sunday", xmlSkipDays);
								break;
						}
					}
				}
			}
			//SkipHours
			if (!IsSkipDaysOrHoursEmpty(FeedInfos.SkipHours))
			{
				XmlNode xmlSkipHours;

				xmlSkipHours = AddNode("skipHours", channel);
				for (int c = 0; c < FeedInfos.SkipHours.Count; c++)
				{
					if (FeedInfos.SkipHours[c] == true)
					{
						// Indices are written as hour numbers: a true SkipHours[3] becomes
						// <hour>3</hour>, which load maps back to index 3.
						AddNode("hour", c.ToString(), xmlSkipHours);
					}
				}
			
			}
			//Cloud-Element
			if (FeedInfos.Cloud.Domain != string.Empty)
			{
				// Domain gates the whole cloud element; once it is present, all five attributes
				// are passed to AddAttribute.
				if (FeedInfos.Cloud.Domain != ""&&FeedInfos.Cloud.Domain!=null)
				{
					XmlNode xmlCloud;

					xmlCloud = AddNode("cloud", channel);
					AddAttribute("domain", FeedInfos.Cloud.Domain, xmlCloud);
					AddAttribute("port", FeedInfos.Cloud.Port, xmlCloud);
					AddAttribute("path", FeedInfos.Cloud.Path, xmlCloud);
					AddAttribute("registerProcedure", FeedInfos.Cloud.registerProcedure, xmlCloud);
					AddAttribute("protocol", FeedInfos.Cloud.Protocol, xmlCloud);
				}
			}
			if (FeedInfos.textInput.Link != string.Empty)
			{
				// Link gates textInput, so title, description and name alone are never written.
				if (FeedInfos.textInput.Link != ""&&FeedInfos.textInput.Link!=null)
				{
					XmlNode xmlTextInput;

					xmlTextInput = AddNode("textInput", channel);
					AddNode("title", FeedInfos.textInput.Title, xmlTextInput);
					AddNode("description", FeedInfos.textInput.Description, xmlTextInput);
					AddNode("name", FeedInfos.textInput.Name, xmlTextInput);
					AddNode("link", Feed.Trim(FeedInfos.textInput.Link), xmlTextInput);
				}
			}
			
			AddNode("itunes:author",FeedInfos.Podcast.Author,channel,iTunesPrefix);
			
			XmlNode xmlCategoryElement;
			if (FeedInfos.Podcast.Category != string.Empty) {
				if (FeedInfos.Podcast.Category != ""&&FeedInfos.Podcast.Category!=null)
				{
					// This AddNode overload returns an element that is appended here explicitly,
					// after its text attribute is set, and only when the result is non-null.
					xmlCategoryElement=AddNode("itunes:category",iTunesPrefix,true);
					AddAttribute("text",FeedInfos.Podcast.Category,xmlCategoryElement);
				
					if (xmlCategoryElement != null) {
						channel.AppendChild(xmlCategoryElement);
					}
				}
			}

			XmlNode xmlCoverElement;
			if (FeedInfos.Podcast.Image != string.Empty)
			{
				if (FeedInfos.Podcast.Image != ""&&FeedInfos.Podcast.Image!=null)
				{
					// Built the same way as itunes:category, but the href value passes through
					// Feed.Trim.
					xmlCoverElement=AddNode("itunes:image",iTunesPrefix,true);
					AddAttribute("href",Feed.Trim(FeedInfos.Podcast.Image),xmlCoverElement);
					if (xmlCoverElement!=null) {
						channel.AppendChild(xmlCoverElement);
					}

				}
			}

			
			
			AddNode("itunes:keywords",FeedInfos.Podcast.Keywords,channel,iTunesPrefix);
			AddNode("itunes:duration",FeedInfos.Podcast.Duration,channel,iTunesPrefix);
			AddNode("itunes:subtitle",FeedInfos.Podcast.Subtitle,channel,iTunesPrefix);
			AddNode("itunes:summary",FeedInfos.Podcast.Summary,channel,iTunesPrefix);

			// Block and Explicit are written only when true, and as yes, the one value load
			// accepts as true. False leaves the element out, so a reload keeps its default.
			if (FeedInfos.Podcast.Block) {

				AddNode("itunes:block","yes",channel,iTunesPrefix);
			}
			
			if (FeedInfos.Podcast.Explicit) {
				AddNode("itunes:explicit","yes",channel,iTunesPrefix);
			}

			//Items
			foreach (FeedItem feeditem in FeedItems)
			{
				// Each item is built in full and then appended to channel, so items follow all
				// channel metadata and keep the order of FeedItems.
				XmlNode item = XMLDoc.CreateElement("item");
				AddNode("title", feeditem.Title, item);
				AddNode("link", Feed.Trim(feeditem.Link), item);
				AddNode("description", feeditem.Description, item);
				AddNode("author", feeditem.Author, item);
				AddNode("comments", feeditem.Comments, item);
				// A source element is written only when its URL is non-null and non-empty; a name
				// without a URL is dropped.
				if (feeditem.Source.URL != string.Empty)
				{
					if (feeditem.Source.URL != ""&&feeditem.Source.URL!=null)
					{
						XmlNode xmlItemSource = AddNode("source", feeditem.Source.Name, item);
						AddAttribute("url", Feed.Trim(feeditem.Source.URL), xmlItemSource);
					}
				}
				if (feeditem.pubDate.DateTime != DateTime.MinValue)
				{
					oldCulture=System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
					System.Threading.Thread.CurrentThread.CurrentCulture=new System.Globalization.CultureInfo("en-US");
					// The feed-level TimeAsAbsoluteUT flag governs every item date; there is no
					// per-item setting.
					if (FeedInfos.TimeAsAbsoluteUT)
					{
						AddNode("pubDate", feeditem.pubDate.ToUniversalTime().ToString("r"), item);
					}
					else
					{
						AddNode("pubDate", feeditem.pubDate.ToString("r"), item);
					}
					System.Threading.Thread.CurrentThread.CurrentCulture=new System.Globalization.CultureInfo(oldCulture);
				}
				// An item guid with non-empty text always gets an explicit isPermaLink attribute
				// of "true" or "false".
				if (feeditem.GUID.guid != string.Empty)
				{
					if (feeditem.GUID.guid != ""&&feeditem.GUID.guid!=null)
					{
						XmlNode xmlItemGUID = AddNode("guid", Feed.Trim(feeditem.GUID.guid), item);
						if (feeditem.GUID.IsPermaLink)
						{
							AddAttribute("isPermaLink", "true", xmlItemGUID);
						}
						else
						{
							AddAttribute("isPermaLink", "false", xmlItemGUID);
						}
					}
				}
				if (feeditem.Enclosure.URL != string.Empty)
				{
					// The enclosure is gated on its URL, and length is written from Size as
					// stored.
					if (feeditem.Enclosure.URL != ""&&feeditem.Enclosure.URL!=null)
					{
						XmlNode xmlItemEnclosure = AddNode("enclosure", item);
						AddAttribute("url", Feed.Trim(feeditem.Enclosure.URL), xmlItemEnclosure);
						AddAttribute("length", feeditem.Enclosure.Size, xmlItemEnclosure);
						AddAttribute("type", feeditem.Enclosure.Type, xmlItemEnclosure);
					}
				}
				
				// Item categories are written after the guid and enclosure, whatever their
				// position in the source.
				foreach (FeedCategory ctgy in feeditem.Categories)
				{
					xmlCategory = AddNode("category", ctgy.Name, item);
					AddAttribute("domain", ctgy.URL, xmlCategory);
				}
				
				XmlNode xmlCategoryElementItem;
				XmlNode xmlCoverElementItem;
				
				AddNode("itunes:author",feeditem.Podcast.Author,item,iTunesPrefix);

				if (feeditem.Podcast.Category != string.Empty) {
					if (feeditem.Podcast.Category != ""&&feeditem.Podcast.Category!=null)
					{
						xmlCategoryElementItem=AddNode("itunes:category",iTunesPrefix,true);
						AddAttribute("text",feeditem.Podcast.Category,xmlCategoryElementItem);
					
						if (xmlCategoryElementItem != null) {
							item.AppendChild(xmlCategoryElementItem);
						}
					}
				}
				// A single combined test with the same effect as the nested checks used for the
				// other optional elements.
				if (feeditem.Podcast.Image != string.Empty && feeditem.Podcast.Image != "" && feeditem.Podcast.Image != null)
				{
					xmlCoverElementItem=AddNode("itunes:image",iTunesPrefix,true);
					AddAttribute("href",Feed.Trim(feeditem.Podcast.Image),xmlCoverElementItem);
					if (xmlCoverElementItem != null) {
						item.AppendChild(xmlCoverElementItem);
					}

				}
				
	
			
			
				AddNode("itunes:keywords",feeditem.Podcast.Keywords,item,iTunesPrefix);
				AddNode("itunes:duration",feeditem.Podcast.Duration,item,iTunesPrefix);
				AddNode("itunes:subtitle",feeditem.Podcast.Subtitle,item,iTunesPrefix);
				AddNode("itunes:summary",feeditem.Podcast.Summary,item,iTunesPrefix);

				if (feeditem.Podcast.Block) {

					AddNode("itunes:block","yes",item,iTunesPrefix);
				}
			
				if (feeditem.Podcast.Explicit) {
					AddNode("itunes:explicit","yes",item,iTunesPrefix);
				}
			

				channel.AppendChild(item);
			}

			// The root is attached last, after the optional stylesheet instruction, which leaves
			// that instruction ahead of rss as its sibling.
			xRoot.AppendChild(channel);

			XMLDoc.AppendChild(xRoot);
	
}
}
}
