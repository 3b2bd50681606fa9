/*
 * Keeps a list of parser objects, one per feed, built either empty for a chosen format by
 * CreateFeed or from an XML stream by AddFeed. AddFeed loads the stream into a scratch XmlDocument
 * and classifies it with GetFeedType. It then builds the matching parser from the same stream and
 * appends it to Feeds. GetFeedTypeByString maps short text labels to the same FeedType values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace branolix.FeedParser
{
	public class FeedParser
	{
		public List<Parser> Feeds = new List<branolix.FeedParser.Parser>();

		public FeedParser()
		{
		}

		/// <summary>
		/// For xtRDF and xtUnknown no parser is created, and NotSupportedException is thrown.
		/// </summary>
		public void CreateFeed(FeedType Type)
		{
			Parser tmpParser = null;

			switch ( Type )
			{
				case FeedType.xtRSS091:
					tmpParser = new RSS091Parser();
					break;
				case FeedType.xtRSS092:
					tmpParser = new RSS092Parser();
					break;
				case FeedType.xtRSS20:
					tmpParser = new RSS20Parser();
					break;
				case FeedType.xtPodcast:
					tmpParser = new PodcastParser();
					break;
				case FeedType.xtAtom:
					tmpParser = new AtomParser();
					break;
				case FeedType.xtRDF:
					break;
				case FeedType.xtUnknown:
					break;
				default:
					tmpParser = new RSS20Parser();
					break;
			}
			if ( tmpParser == null )
				throw new NotSupportedException();
			tmpParser.FeedInfos.Type = Type;
			Feeds.Add(tmpParser);
		}

		public Parser AddFeed(Stream XMLStream)
		{
			XmlDocument tmpDOC;
			FeedType Type;
			Parser tmpParser = null;

			tmpDOC = new XmlDocument();


			// The stream is rewound so Load reads the whole document even if the caller has
			// already read from it.
			XMLStream.Position = 0;
			XMLStream.Seek(0, SeekOrigin.Begin);

			try
			{
				tmpDOC.Load(XMLStream);
				Type = GetFeedType(tmpDOC);

				switch ( Type )
				{
					case FeedType.xtRSS091:
						tmpParser = new RSS091Parser(XMLStream);
						break;
					case FeedType.xtRSS092:
						tmpParser = new RSS092Parser(XMLStream);
						break;
					case FeedType.xtRSS20:
						tmpParser = new RSS20Parser(XMLStream);
						break;
					case FeedType.xtPodcast:
						tmpParser = new PodcastParser(XMLStream);
						break;
					case FeedType.xtAtom:
						tmpParser = new AtomParser(XMLStream);
						break;
					// For RDF or unrecognised documents no parser is built, so the null reference
					// is what gets added to Feeds and returned.
					case FeedType.xtRDF:
						break;
					case FeedType.xtUnknown:
						break;
					default:
						tmpParser = new RSS20Parser(XMLStream);
						break;
				}
				Feeds.Add(tmpParser);
			}
			catch
			{
				// Any failure while loading or classifying, such as malformed XML, surfaces as
				// NotSupportedException, and the original exception is dropped.
				throw new NotSupportedException();
			}

			return tmpParser;
		}

		public static FeedType GetFeedType(XmlDocument tmpXMLDoc)
		{
			FeedType Type;
			XmlNode tmpnode;
			XmlNode attribnode;

			Type = FeedType.xtUnknown;
			tmpnode = tmpXMLDoc.DocumentElement;

			//check type
			switch ( tmpnode.Name )
			{
				case "rdf:RDF":
					Type = FeedType.xtRDF;
					break;
				case "feed":
					Type = FeedType.xtAtom;
					break;
				case "rss":
					// An itunes namespace declaration takes precedence over version, so rss
					// version="2.0" with xmlns:itunes gives xtPodcast. A missing version or any
					// other version value leaves xtUnknown.
					attribnode = tmpnode.Attributes.GetNamedItem("xmlns:itunes");
					if ( attribnode != null )
					{
						Type = FeedType.xtPodcast;
					}
					else
					{
						attribnode = tmpnode.Attributes.GetNamedItem("version");
						if ( attribnode != null )
						{
							switch ( attribnode.Value )
							{
								case "0.91":
									Type = FeedType.xtRSS091;
									break;
								case "0.92":
									Type = FeedType.xtRSS092;
									break;
								case "2.0":
									Type = FeedType.xtRSS20;
									break;
								default:
									break;
							}
						}
					}
					break;
				default:
					break;
			}
			return Type;
		}

		public static FeedType GetFeedTypeByString(string FeedTypeStr)
		{
			// Matching is exact and case-sensitive, and "RSS09X" maps to RSS 2.0. Unmatched input,
			// including null, falls through to xtUnknown.
			switch ( FeedTypeStr )
			{
				case "RSS09X":
				case "RSS20":
				case "2.0":
					return FeedType.xtRSS20;
				case "0.92":
					return FeedType.xtRSS092;
				case "0.91":
				case "RSS091":
					return FeedType.xtRSS091;
				case "ATOM":
				case "ATOM03":
					return FeedType.xtAtom;
				case "RDF":
					return FeedType.xtRDF;
				case "PODCAST":
					return FeedType.xtPodcast;
			}
			return FeedType.xtUnknown;
		}
	}
}
