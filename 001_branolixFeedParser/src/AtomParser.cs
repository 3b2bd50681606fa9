using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Threading;
using System.Globalization;
using branolix.W3CDateTime;

namespace branolix.FeedParser
{
	/// <summary>
	/// Reads and writes Atom feeds; the element names read and written are the Atom 0.3 ones
	/// (tagline, modified, content).
	/// </summary>
	public class AtomParser : Parser
	{
		public AtomParser(Stream XMLStream)
			: base(XMLStream)
		{
		}

		public AtomParser()
		{
		}

		/// <summary>
		/// Fills FeedInfos and FeedItems from XMLDoc, which must already be loaded. Elements are
		/// matched by name only, so unlisted children are ignored and a repeated element overwrites
		/// the earlier value.
		/// </summary>
		protected override void LoadFeedContent()
		{
			Feed.fStylesheet StyleSheetInfo;

			XmlProcessingInstruction ParserStylesheetInstruction;
			XmlNode FirstXMLNode;
			XmlDeclaration XMLVersion;
			XmlNodeList NodeChilds;
			XmlNodeList NodeChildChild;
			FeedItem NewItem;
			XmlNode tmpchildnode;
			XmlNode tmpchildnode2;


			// get the attached stylesheet
			ParserStylesheetInstruction = (XmlProcessingInstruction)XMLDoc.SelectSingleNode("processing-instruction(\"xml-stylesheet\")");
			// The result is copied field by field into FeedInfos.StyleSheet.
			StyleSheetInfo = GetStylesheet(ParserStylesheetInstruction);
			FeedInfos.StyleSheet.URL = StyleSheetInfo.URL;
			FeedInfos.StyleSheet.Type = StyleSheetInfo.Type;

			// Get type and version of xml feed
			FirstXMLNode = XMLDoc.FirstChild;
			// A document without an XML declaration keeps version and encoding unset.
			XMLVersion = FirstXMLNode as XmlDeclaration;
			if ( XMLVersion != null )
			{
				FeedInfos.XMLType.Version = XMLVersion.Version;
				FeedInfos.XMLType.Encoding = XMLVersion.Encoding;
			}


			// Get feed and items
			NodeChilds = XMLDoc.DocumentElement.ChildNodes;

			foreach ( XmlNode XMLNode in NodeChilds )
			{
				switch ( XMLNode.Name )
				{
					case "title":
						FeedInfos.Title = XMLNode.InnerText;
						break;
					case "tagline":
						FeedInfos.Description = XMLNode.InnerText;
						break;
					case "modified":
						FeedInfos.pubDate = W3CDateTime.W3CDateTime.Parse(XMLNode.InnerText);
						break;
					case "id":
						FeedInfos.ID = XMLNode.InnerText;
						break;
					case "link":
						// As for entries, only a link without rel or with rel="alternate" is the
						// feed's link.
						tmpchildnode = XMLNode.Attributes.GetNamedItem("href");
						tmpchildnode2 = XMLNode.Attributes.GetNamedItem("rel");
						if ( tmpchildnode != null && ( tmpchildnode2 == null || tmpchildnode2.Value == "alternate" ) )
							FeedInfos.Link = tmpchildnode.Value;
						break;
					case "author":
						// The author name is read from the "name" child element, as it is written;
						// without that element managingEditor stays unchanged.
						tmpchildnode = XMLNode["name"];
						if ( tmpchildnode != null )
							FeedInfos.managingEditor = tmpchildnode.InnerText;
						break;
					case "entry":
						NewItem = new FeedItem();

						NodeChildChild = XMLNode.ChildNodes;
						foreach ( XmlNode XMLChildChildNode in NodeChildChild )
						{
							switch ( XMLChildChildNode.Name )
							{
								case "title":
									NewItem.Title = XMLChildChildNode.InnerText;
									break;
								case "link":
									// A link with rel="enclosure" fills the enclosure; a link
									// without rel or with rel="alternate" sets Link. Any other rel
									// value is skipped, and with several such links the last one
									// wins.
									tmpchildnode = XMLChildChildNode.Attributes.GetNamedItem("rel");
									if ( tmpchildnode != null && tmpchildnode.Value != "alternate" )
									{
										if (( tmpchildnode.Value == "enclosure" ))
										{
											tmpchildnode2 = XMLChildChildNode.Attributes.GetNamedItem("type");
											if ( tmpchildnode2 != null )
											{
												NewItem.Enclosure.Type = tmpchildnode2.Value;
											}

											tmpchildnode2 = XMLChildChildNode.Attributes.GetNamedItem("length");
											if ( tmpchildnode2 != null )
											{
												NewItem.Enclosure.Size = tmpchildnode2.Value;
											}

											tmpchildnode2 = XMLChildChildNode.Attributes.GetNamedItem("href");
											if ( tmpchildnode2 != null )
											{
												NewItem.Enclosure.URL = tmpchildnode2.Value;
											}
										}
									}
									else
									{
										tmpchildnode = XMLChildChildNode.Attributes.GetNamedItem("href");
										if ( tmpchildnode != null )
										{
											NewItem.Link = tmpchildnode.Value;
										}
									}
									break;
								case "id":
									NewItem.GUID.guid = XMLChildChildNode.InnerText;
									// Atom ids are stored as permalinks, so they round-trip to RSS
									// formats as linkable GUIDs.
									NewItem.GUID.IsPermaLink = true;
									break;
								case "modified":
									NewItem.pubDate = W3CDateTime.W3CDateTime.Parse(XMLChildChildNode.InnerText);
									break;
								case "content":
									NewItem.Description = XMLChildChildNode.InnerText;
									break;
								default:
									break;
							}
						}
						// Items are added in document order, so the list matches the feed order.
						FeedItems.Add(NewItem);
						break;
					default:
						break;
				}
			}
		}


		/// <summary>
		/// Builds a fresh XMLDoc from FeedInfos and FeedItems; any loaded document is discarded.
		/// </summary>
		protected override void SaveFeedContent()
		{
			XMLDoc = new XmlDocument();
			string tmpstring;
			XmlNode feedNode;
			XmlNode itemNode;
			XmlNode tmpnode;

			// Write stylesheet processing instruction to XML document
			if ( !string.IsNullOrEmpty(FeedInfos.StyleSheet.URL) )
			{
				// The stylesheet type is written as it stands, so an unset type gives type="".
				tmpstring = string.Format(@"href=""{0}"" type=""{1}""", FeedInfos.StyleSheet.URL, FeedInfos.StyleSheet.Type);
				XmlNode PI = XMLDoc.CreateProcessingInstruction("xml-stylesheet", tmpstring);
				// The instruction must be appended before the root element so it sits in the
				// prolog.
				XMLDoc.AppendChild(PI);
			}

			//Create head
			feedNode = AddNode("feed");
			AddAttribute("xmlns", "http://www.w3.org/2005/Atom", feedNode);
			AddNode("title", FeedInfos.Title, feedNode);

			//Write "link" if defined
			if ( FeedInfos.Link != string.Empty )
				if ( FeedInfos.Link != "" && FeedInfos.Link != null )
				{
					tmpnode = AddNode("link", feedNode);
					AddAttribute("href", Feed.Trim(FeedInfos.Link), tmpnode);
				}
			AddNode("tagline", FeedInfos.Description, feedNode);

			XmlNode authornode = AddNode("author", feedNode);
			AddNode("name", FeedInfos.managingEditor, authornode);

			// Write ID
			AddNode("id", FeedInfos.ID, feedNode);

			// Switch to en-US culture for date formatting
			string CurentCulture = Thread.CurrentThread.CurrentCulture.ToString();
			// Date strings are formatted under en-US; the outer culture is restored after the feed
			// date and after each entry date.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");


			// Write last change
			if ( FeedInfos.pubDate.DateTime != DateTime.MinValue )
			{
				// Format "s" gives e.g. 2005-03-01T14:30:00+02:00, or 2005-03-01T12:30:00Z with
				// TimeAsAbsoluteUT.
				if ( FeedInfos.TimeAsAbsoluteUT )
				{
					AddNode("modified", FeedInfos.pubDate.ToUniversalTime().ToString("s"), feedNode);
				}
				else
				{
					AddNode("modified", FeedInfos.pubDate.ToString("s"), feedNode);
				}
			}
			Thread.CurrentThread.CurrentCulture = new CultureInfo(CurentCulture);

			//Create items
			foreach ( FeedItem Item in this.FeedItems )
			{
				//Create item
				itemNode = XMLDoc.CreateElement("entry");

				//Add Title
				AddNode("title", Item.Title, itemNode);

				//Add Link
				tmpnode = AddNode("link", itemNode);
				// Link is always written, even when empty, unlike the feed-level link.
				AddAttribute("href", Feed.Trim(Item.Link), tmpnode);

				//Add Description
				AddNode("content", Item.Description, itemNode);

				//Attach publish time if present
				if ( Item.pubDate.DateTime != DateTime.MinValue )
				{
					CurentCulture = Thread.CurrentThread.CurrentCulture.ToString();
					Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

					if ( FeedInfos.TimeAsAbsoluteUT )
					{
						AddNode("modified", Item.pubDate.ToUniversalTime().ToString("s"), itemNode);
					}
					else
					{
						AddNode("modified", Item.pubDate.ToString("s"), itemNode);
					}

					Thread.CurrentThread.CurrentCulture = new CultureInfo(CurentCulture);
				}

				//Attach guid if present
				if ( Item.GUID.guid != string.Empty && Item.GUID.guid != "" && Item.GUID.guid != null )
				{
					AddNode("id", Item.GUID.guid, itemNode);
				}

				//Attach enclosure if present
				if ( Item.Enclosure.URL != string.Empty && Item.Enclosure.URL != null )
				{
					// Enclosures are written as a second link with rel="enclosure", the same shape
					// LoadFeedContent reads back.
					tmpnode = AddNode("link", itemNode);
					AddAttribute("rel", "enclosure", tmpnode);
					AddAttribute("type", Item.Enclosure.Type, tmpnode);
					AddAttribute("href", Feed.Trim(Item.Enclosure.URL), tmpnode);
					AddAttribute("length", Item.Enclosure.Size, tmpnode);
				}

				// Entries are attached to feedNode before feedNode goes into the document, so the
				// whole tree is inserted in one step.
				feedNode.AppendChild(itemNode);
			}

			// Write all to XML document
			XMLDoc.AppendChild(feedNode);
		}
	}
}
