/*
 * Reads and writes RSS 0.91 feeds as a Parser subclass, with both directions working on the shared
 * FeedInfos and FeedItems state. LoadFeedContent walks XMLDoc: first the stylesheet instruction
 * and XML declaration, then every channel child, then the item elements in a second pass.
 * SaveFeedContent builds a new XMLDoc from that same state: an optional stylesheet instruction,
 * then an rss root with version 0.91 whose channel holds the metadata, the optional image, the
 * skip lists, the text input and the items. Element names that no case matches are skipped when
 * loading.
 */
#region using

using System;
using System.Text;
using System.Xml;
using System.IO;

#endregion

namespace branolix.FeedParser
{
	/// <summary>
	/// Class which load and save an RSS 0.91 feed.
	/// </summary>
	public class RSS091Parser : Parser
	{
        /// <summary>
		/// Construct a RSS 0.91 parser from an input XML stream.
		/// </summary>
		/// <param name="XMLStream">XMLStream containing a RSS 0.91 feed</param>
        public RSS091Parser(Stream XMLStream)
            : base(XMLStream)
		{
		}

		/// <summary>
		/// Parameterless constructor for an RSS 0.91 parser
		/// </summary>
		public RSS091Parser() 
        {
        }


		/// <summary>
		/// Load and parse a an RSS 0.91 feed.
		/// </summary>
		protected override void LoadFeedContent()
		{
            // stylesheet
            XmlProcessingInstruction oPI = (XmlProcessingInstruction)XMLDoc.SelectSingleNode("//processing-instruction('xml-stylesheet')");
            // oPI is null when the document has no xml-stylesheet instruction, because the
            // as-style cast of a null SelectSingleNode result yields null; GetStylesheet receives
            // that null as is.
            Feed.fStylesheet refStylesheet = GetStylesheet(oPI);
            FeedInfos.StyleSheet.URL = refStylesheet.URL;
            FeedInfos.StyleSheet.Type = refStylesheet.Type;

			//Xml version & encoding
            XmlNode node = XMLDoc.FirstChild;
            // The version and encoding are read only when the document's very first child is the
            // XML declaration; otherwise the XMLType values stay as they were.
            XmlDeclaration ver = node as XmlDeclaration;
            if (ver != null)
            {
                FeedInfos.XMLType.Version = ver.Version;
                FeedInfos.XMLType.Encoding = ver.Encoding;
            }
            
            //Channel element
            XmlNodeList nodes = XMLDoc.SelectNodes("/rss/channel/*");

			//Channel elements
			foreach (XmlNode e in nodes)
            {
				// The wildcard query also returns the item elements, which match no case here and
				// are handled by the second pass below. When an element repeats, the later one
				// overwrites the earlier value.
				switch (e.Name)
				{	
                    case "title":
                        FeedInfos.Title = e.InnerText;
                        break;
                    case  "description": 
                        FeedInfos.Description = e.InnerText;
                        break;
                    case "language":
                    // "lang" is accepted as an alias of "language", and "href" as an alias of
                    // "link", on input only; saving always writes "language" and "link".
                    case "lang":
                        FeedInfos.Language = e.InnerText;
                        break; 
                    case "copyright":
                        FeedInfos.Copyright = e.InnerText;
                        break; 
                    case "link":
					case "href":
						FeedInfos.Link = e.InnerText;
						break;
					case "image":
                        // Only the direct children of image are examined, and unknown child names
                        // are ignored. Width and height are kept as raw text, not parsed as
                        // numbers.
                        foreach (XmlNode newNode in e.ChildNodes)
						{
							//Image elements
							switch(newNode.Name)
							{
								case  "url"	: 
                                    FeedInfos.Image.URL = newNode.InnerText;
									break;
								case  "link" :
									FeedInfos.Image.Link = newNode.InnerText;
									break;
								case "title":
									FeedInfos.Image.Title = newNode.InnerText;
									break;
								case "width":
									FeedInfos.Image.Width = newNode.InnerText;
									break;
								case "height":
									FeedInfos.Image.Height = newNode.InnerText;
									break;
								case "description":
									FeedInfos.Image.Description = newNode.InnerText;
									break;
							}
						}
						break;
					case  "managingEditor"	: 
						FeedInfos.managingEditor = e.InnerText;
						break;
					case "webMaster":
						FeedInfos.webMaster = e.InnerText;
						break;

					case "pubDate":
						// The date text goes through W3CDateTime.Parse, so whatever format that
						// parser accepts decides whether pubDate and lastBuildDate load.
						FeedInfos.pubDate = branolix.W3CDateTime.W3CDateTime.Parse(e.InnerText);
						break;
					case "lastBuildDate":
						FeedInfos.lastBuildDate  = branolix.W3CDateTime.W3CDateTime.Parse(e.InnerText);
						break;
					case "skipHours":
                        foreach (XmlNode newNode in e.ChildNodes)
						{
							if(newNode.Name == "hour")
							{
								// int.Parse throws on non-numeric hour text such as "noon", which
								// aborts the whole load.
								int i = int.Parse(newNode.InnerText);
								// Hours outside 0..23 are dropped silently, so <hour>24</hour>
								// sets nothing, while <hour>5</hour> sets SkipHours[5].
								if(i>=0 && i<=23)
								{
									FeedInfos.SkipHours[i] = true;
								}
							}
						}
						break;
					case "skipDays":
                        foreach (XmlNode newNode in e.ChildNodes)
						{
							if (newNode.Name == "day")
							{
								// Day names must match exactly and in English; "monday" or "Mon"
								// matches no case and is ignored.
								switch (newNode.InnerText)
								{
									case "Monday"	: 
										FeedInfos.SkipDays[EDays.Monday] = true;
										break;
									case "Tuesday" :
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
					case "rating":
                        FeedInfos.Rating = e.InnerText;
						break;
					case "textinput":
                        // A textinput block is read child by child in the same way as image, and
                        // unknown children are ignored.
                        foreach (XmlNode newNode in e.ChildNodes)
						{
							//Textinput elements
							switch(newNode.Name)
							{
								case  "title"	: 
									FeedInfos.textInput.Title = newNode.InnerText;
									break;
								case "description" :
									FeedInfos.textInput.Description = newNode.InnerText;
									break;
								case "name":
									FeedInfos.textInput.Name = newNode.InnerText;
									break;
								case "link":
									FeedInfos.textInput.Link = newNode.InnerText;
									break;
							}
						}
						break;
				}
			}

            //Item elements
            nodes = XMLDoc.SelectNodes("/rss/channel/item");

			//Retrieve each item node
            foreach (XmlNode node2 in nodes)
            {
				// Each item keeps only its title, link and description children. Items are added
				// to FeedItems in document order and are appended to what the collection already
				// holds.
				FeedItem item = new FeedItem();

				//Retrieve child elements of current item
				foreach (XmlNode node3 in node2.ChildNodes)
				{
					switch (node3.Name)
					{
						case "title":
							item.Title = node3.InnerText;
							break;
						case "link":
							item.Link = node3.InnerText;
							break;
						case "description":  
							item.Description = node3.InnerText;
							break;
					}
				}
				//Add item to items collection
				FeedItems.Add(item);
            }

		}

		/// <summary>
		/// Save a buffered RSS 0.91 feed.
		/// </summary>
		protected override void SaveFeedContent()
		{
			// A new XmlDocument replaces whatever was loaded, so the save reflects only FeedInfos
			// and FeedItems.
			XMLDoc = new XmlDocument();
            string oldCultureInfo;

            if (!string.IsNullOrEmpty(FeedInfos.StyleSheet.URL))
            {
                // The stylesheet is written as processing-instruction pseudo-attributes, for
                // example href="style.xsl" type="text/xsl". It is only emitted when a URL is
                // present.
                string textpi = string.Format("href=\"{0}\" type=\"{1}\"", FeedInfos.StyleSheet.URL, FeedInfos.StyleSheet.Type);
                // The instruction is appended before the rss root is attached at the end, so in
                // the output it precedes the root element.
                XmlNode pi = XMLDoc.CreateProcessingInstruction("xml-stylesheet", textpi);
                XMLDoc.AppendChild(pi);
            }

			//Rss element
			XmlNode xmlRoot = AddNode("rss");
			// The root and channel are attached to the document only at the end of the method,
			// after all their children are built.
			AddAttribute("version","0.91", xmlRoot);

			// Channel element
			XmlNode xmlChannel = AddNode("channel");
			AddNode("title",FeedInfos.Title, xmlChannel);
			// Link values are passed through Feed.Trim before writing, as are the image URL and
			// link, the text input link and the item links.
			AddNode("link",Feed.Trim(FeedInfos.Link), xmlChannel);
			AddNode("description",FeedInfos.Description, xmlChannel);
			AddNode("language",FeedInfos.Language, xmlChannel);
			AddNode("copyright",FeedInfos.Copyright, xmlChannel);
			AddNode("managingEditor",FeedInfos.managingEditor, xmlChannel);
			AddNode("webMaster",FeedInfos.webMaster, xmlChannel);
			AddNode("rating",FeedInfos.Rating, xmlChannel);

			// Temporarily switch to the US English culture to print dates
            oldCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
            // The original culture name is saved first so that it can be restored after the dates
            // have been turned into strings under en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

			// A date whose DateTime equals DateTime.MinValue counts as unset and produces no
			// element.
			if (FeedInfos.pubDate.DateTime != DateTime.MinValue)
            {
				// TimeAsAbsoluteUT chooses between writing the date converted to universal time
				// and writing it as stored.
				if (FeedInfos.TimeAsAbsoluteUT)
				{
					AddNode("pubDate",FeedInfos.pubDate.ToUniversalTime().ToString(), xmlChannel);
				}
				else
					AddNode("pubDate",FeedInfos.pubDate.ToString(), xmlChannel);
			}
            if (FeedInfos.lastBuildDate.DateTime != DateTime.MinValue)
            {
				if (FeedInfos.TimeAsAbsoluteUT)
				{
					AddNode("lastBuildDate",FeedInfos.lastBuildDate.ToUniversalTime().ToString(), xmlChannel);
				}
				else
					AddNode("lastBuildDate",FeedInfos.lastBuildDate.ToString(), xmlChannel);
            }

			// Restore user culture info
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(oldCultureInfo);
		
			//Image element
			if(FeedInfos.Image.URL != string.Empty)
			{
				// The image block is written only when the URL is neither null nor empty. A null
				// URL passes the outer test but fails this one.
				if(FeedInfos.Image.URL != "" && FeedInfos.Image.URL != null)
				{
					XmlNode xmlImage = AddNode("image",xmlChannel);
					AddNode("url",Feed.Trim(FeedInfos.Image.URL),xmlImage);
					AddNode("link",Feed.Trim(FeedInfos.Image.Link),xmlImage);
					AddNode("title",FeedInfos.Image.Title,xmlImage);
					AddNode("width",FeedInfos.Image.Width,xmlImage);
					AddNode("height",FeedInfos.Image.Height,xmlImage);
					AddNode("description",FeedInfos.Image.Description,xmlImage);							
				}
			}
				
			//SkipDays element
			if(!IsSkipDaysOrHoursEmpty(FeedInfos.SkipDays))
			{
				XmlNode xmlSkipDays = AddNode("skipDays",xmlChannel);
				// SkipDays is walked by index, and the switch maps each index to its EDays
				// constant and English name. An index that matches no constant writes nothing.
				for(int i=0; i<FeedInfos.SkipDays.Count; i++)
				{
					if(FeedInfos.SkipDays[i])
					{
						// Days are written in index order, which is not necessarily the order in
						// which they were read.
						switch(i)
						{
							case EDays.Monday	: 
								AddNode("day","Monday", xmlSkipDays);
								break;
							case EDays.Tuesday :
								AddNode("day","Tuesday", xmlSkipDays);
								break;
							case EDays.Wednesday:
								AddNode("day","Wednesday", xmlSkipDays);
								break;
							case EDays.Thursday:
								AddNode("day","Thursday", xmlSkipDays);
								break;
							case EDays.Friday:
								AddNode("day","Friday", xmlSkipDays);
								break;
							case EDays.Saturday:
								AddNode("day","Saturday", xmlSkipDays);
								break;
							case EDays.Sunday:
								AddNode("day","Sunday", xmlSkipDays);
								break;
						}
					}
				}
			}
				
			//SkipHours element
			if(!IsSkipDaysOrHoursEmpty(FeedInfos.SkipHours))
			{
				XmlNode xmlSkipHours = AddNode("skipHours",xmlChannel);
				// The index itself is the hour value: if only SkipHours[3] and SkipHours[22] are
				// true, the output is <hour>3</hour> and <hour>22</hour>.
				for(int i=0; i<FeedInfos.SkipHours.Count;i++)
				{
					if(FeedInfos.SkipHours[i])
					{
						AddNode("hour",i.ToString(), xmlSkipHours);	
					}
				}
			}

			//Textinput element
			if(FeedInfos.textInput.Link != string.Empty)
			{
				// As with the image, the text input block needs a link that is neither null nor
				// empty. Its title, description and name alone do not cause it to be written.
				if(FeedInfos.textInput.Link != "" && FeedInfos.textInput.Link != null)
				{
					XmlNode xmlTextInput = AddNode("textinput", xmlChannel);
					AddNode("title",FeedInfos.textInput.Title,xmlTextInput);
					AddNode("description",FeedInfos.textInput.Description,xmlTextInput);
					AddNode("name",FeedInfos.textInput.Name,xmlTextInput);
					AddNode("link",Feed.Trim(FeedInfos.textInput.Link),xmlTextInput);
				}
			}

			//Items element
			foreach (FeedItem item in FeedItems)
			{
				// Each item writes title, link and description in that order, mirroring the three
				// fields that loading keeps.
				XmlNode xmlItem = AddNode("item",xmlChannel);
				AddNode("title",item.Title, xmlItem);
                AddNode("link", Feed.Trim(item.Link), xmlItem);
				AddNode("description",item.Description, xmlItem);
			}


			//Add all nodes to channel, then to rss node
			xmlRoot.AppendChild(xmlChannel);
           
            // The root is appended after any stylesheet instruction, which makes it the document
            // element.
            XMLDoc.AppendChild(xmlRoot); 
		}
    }
}
