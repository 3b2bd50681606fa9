/*
 * Tests the feed parser and its date type against five sample feeds in RSS 0.91, RSS 0.92, RSS
 * 2.0, podcast and Atom form, all carrying the same title, link, description and three items. Each
 * test builds a new parser, feeds it a stream through AddFeed and checks the Parser it returns.
 * Round trips save a parsed or newly created feed and load it into a second parser. Snapshot
 * flattens every stored value into one text, so that a single equality shows whether saving lost
 * or changed anything. Separate cases cover feed-type detection from the root element, and reading
 * and writing RFC 822 and ISO 8601 dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using branolix.FeedParser;
using Xunit;
using W3C = branolix.W3CDateTime.W3CDateTime;

namespace Tests.FeedParser
{
    public class FeedParserTests
    {
        /// <summary>
        /// The sample is read into memory in full, so no file handle stays open and the stream can
        /// seek. The path starts at the test output folder, under FeedParser/data.
        /// </summary>
        private static Stream Sample(string file)
        {
            return new MemoryStream(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FeedParser", "data", file)));
        }

        /// <summary>
        /// Converts to UTC and formats to whole seconds, so dates written in different zones
        /// compare as text. For example, 06:00 at +02:00 gives "2003-06-10T04:00:00Z".
        /// </summary>
        private static string Utc(W3C date)
        {
            return date.ToUniversalTime().ToString("s");
        }

        /// <summary>Every value a parser holds, as one text, to compare a feed before and after saving.</summary>
        private static string Snapshot(Parser p)
        {
            // Values are gathered in a fixed order: the channel fields, then the channel
            // categories, then for each item a marker, its fields and its categories. Moving a
            // value to a different position still gives equal snapshots for both parsers, because
            // both sides are built by the same code.
            Feed f = p.FeedInfos;
            // For Atom, the last-build date is swapped for an empty part, so it takes no part in
            // the comparison. Dates are formatted with "s" and keep only whole seconds.
            var parts = new List<object> { f.Type, f.XMLType.Version, f.XMLType.Encoding, f.StyleSheet.URL, f.StyleSheet.Type,
                f.Title, f.Link, f.Description, f.Language, f.Copyright, f.managingEditor, f.webMaster, f.Generator, f.TTL, f.Rating, f.ID,
                f.pubDate.ToString("s"), f.Type == FeedType.xtAtom ? "" : f.lastBuildDate.ToString("s"),
                f.Image.URL, f.Image.Title, f.Image.Link, f.Cloud.Domain, f.Cloud.Port, f.Cloud.Path, f.Cloud.registerProcedure, f.Cloud.Protocol,
                f.textInput.Title, f.textInput.Link, Bits(f.SkipDays), Bits(f.SkipHours), Podcast(f.Podcast) };
            // Each category becomes "name@url", so a change in either half shows in the snapshot.
            parts.AddRange(f.Categories.Select(c => c.Name + "@" + c.URL));
            foreach (FeedItem i in p.FeedItems)
            {
                // The "item" marker keeps item boundaries apart. Without it, the last field of one
                // item and the first field of the next could line up the same way after a change.
                parts.AddRange(new object[] { "item", i.Title, i.Link, i.Description, i.Author, i.Comments, i.pubDate.ToString("s"),
                    i.GUID.guid, i.GUID.IsPermaLink, i.Source.Name, i.Source.URL, i.Enclosure.URL, i.Enclosure.Size, i.Enclosure.Type, Podcast(i.Podcast) });
                parts.AddRange(i.Categories.Select(c => c.Name + "@" + c.URL));
            }
            // string.Join turns a null part into an empty one, so an unset field and an empty
            // field give the same snapshot.
            return string.Join("|", parts);
        }

        private static string Bits(System.Collections.BitArray bits)
        {
            // One character per bit, in index order. For example, false, true, true gives "011".
            return string.Concat(bits.Cast<bool>().Select(b => b ? "1" : "0"));
        }

        private static string Podcast(fPodcast p)
        {
            // Nine podcast fields are joined with commas, so a shifted or lost field changes the
            // text.
            return string.Join(",", p.Author, p.Category, p.Image, p.Keywords, p.Duration, p.Subtitle, p.Summary, p.Block, p.Explicit);
        }

        /// <summary>
        /// Every format must give the shared channel and item values. The checks after that apply
        /// only to the formats whose sample carries that data: enclosures in all but 0.91, item
        /// dates in 2.0, podcast and Atom, item categories in 0.92, 2.0 and podcast.
        /// </summary>
        [Theory]
        [InlineData("rss091.xml", FeedType.xtRSS091)]
        [InlineData("rss092.xml", FeedType.xtRSS092)]
        [InlineData("rss20.xml", FeedType.xtRSS20)]
        [InlineData("podcast.xml", FeedType.xtPodcast)]
        [InlineData("atom.xml", FeedType.xtAtom)]
        public void AddFeed_ReadsChannelAndItems(string file, FeedType type)
        {
            // AddFeed returns the Parser it made for the stream, which holds both the channel
            // values and the item list.
            Parser p = new branolix.FeedParser.FeedParser().AddFeed(Sample(file));

            Assert.Equal(type, p.FeedInfos.Type);
            Assert.Equal("1.0", p.FeedInfos.XMLType.Version);
            Assert.Equal("style.xsl", p.FeedInfos.StyleSheet.URL);
            Assert.Equal("text/xsl", p.FeedInfos.StyleSheet.Type);
            Assert.Equal("Sample", p.FeedInfos.Title);
            Assert.Equal("http://example.com/", p.FeedInfos.Link);
            Assert.Equal("Sample feed", p.FeedInfos.Description);
            Assert.Equal("2003-06-10T04:00:00Z", Utc(p.FeedInfos.pubDate));
            Assert.Equal(new[] { "Item 1", "Item 2", "Item 3" }, p.FeedItems.Select(i => i.Title));
            Assert.Equal("http://example.com/2", p.FeedItems[1].Link);
            Assert.Equal("Third", p.FeedItems[2].Description);
            if (type != FeedType.xtRSS091)
            {
                Assert.Equal("http://example.com/2.mp3|1234|audio/mpeg", string.Join("|", p.FeedItems[1].Enclosure.URL, p.FeedItems[1].Enclosure.Size, p.FeedItems[1].Enclosure.Type));
            }
            if (type == FeedType.xtRSS20 || type == FeedType.xtPodcast || type == FeedType.xtAtom)
            {
                Assert.Equal("2003-06-11T06:30:00Z", Utc(p.FeedItems[0].pubDate));
            }
            if (type == FeedType.xtRSS092 || type == FeedType.xtRSS20 || type == FeedType.xtPodcast)
            {
                Assert.Equal("News", p.FeedItems[0].Categories.Single().Name);
                Assert.Equal("http://example.com/cat", p.FeedItems[0].Categories.Single().URL);
            }
            switch (type)
            {
                case FeedType.xtRSS091:
                    Assert.Equal("2003-06-10T09:41:01Z", Utc(p.FeedInfos.lastBuildDate));
                    Assert.Equal("http://example.com/logo.gif", p.FeedInfos.Image.URL);
                    // SkipDays and SkipHours are bit arrays indexed by position; the sample sets
                    // these two bits.
                    Assert.True(p.FeedInfos.SkipDays[6] && p.FeedInfos.SkipHours[3]);
                    break;
                case FeedType.xtRSS092:
                    Assert.Equal("rpc.example.com", p.FeedInfos.Cloud.Domain);
                    Assert.Equal("http://other.example.com/rss", p.FeedItems[1].Source.URL);
                    break;
                case FeedType.xtRSS20:
                    Assert.Equal("Channel", p.FeedInfos.Categories.Single().Name);
                    Assert.Equal("60", p.FeedInfos.TTL);
                    Assert.True(p.FeedItems[0].GUID.IsPermaLink);
                    break;
                case FeedType.xtPodcast:
                    Assert.Equal("Host|Technology|http://example.com/cover.jpg|True", string.Join("|", p.FeedInfos.Podcast.Author, p.FeedInfos.Podcast.Category, p.FeedInfos.Podcast.Image, p.FeedInfos.Podcast.Explicit));
                    Assert.Equal("10:00|Sub 1", p.FeedItems[0].Podcast.Duration + "|" + p.FeedItems[0].Podcast.Subtitle);
                    Assert.True(p.FeedItems[0].GUID.IsPermaLink);
                    Assert.Equal("Guest|True", p.FeedItems[1].Podcast.Author + "|" + p.FeedItems[1].Podcast.Block);
                    break;
                case FeedType.xtAtom:
                    Assert.Equal("Editor", p.FeedInfos.managingEditor);
                    Assert.Equal("urn:sample:1", p.FeedItems[0].GUID.guid);
                    break;
            }
        }

        /// <summary>
        /// Each file name becomes a one-element argument array for the MemberData theories below.
        /// </summary>
        public static IEnumerable<object[]> SampleFiles =>
            new[] { "rss091.xml", "rss092.xml", "rss20.xml", "podcast.xml", "atom.xml" }.Select(file => new object[] { file });

        [Theory]
        [MemberData(nameof(SampleFiles))]
        public void Save_WritesFeedThatLoadsWithSameValues(string file)
        {
            Parser loaded = new branolix.FeedParser.FeedParser().AddFeed(Sample(file));
            // GetTempFileName creates an empty file, which Save then overwrites; the finally block
            // removes it even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                loaded.Save(path);
                Parser reloaded;
                using (FileStream fs = File.OpenRead(path))
                {
                    reloaded = new branolix.FeedParser.FeedParser().AddFeed(fs);
                }
                // Comparing snapshots rather than single fields catches any value that Save drops
                // or that reads back changed.
                Assert.Equal(Snapshot(loaded), Snapshot(reloaded));
                if (file == "podcast.xml")
                {
                    // The snapshot compares parsed values only; this checks that the written text
                    // itself carries the permalink attribute.
                    Assert.Contains("isPermaLink=\"true\"", File.ReadAllText(path));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Theory]
        [MemberData(nameof(SampleFiles))]
        public void AddFeed_ReadsAFeedWithoutXmlDeclaration(string file)
        {
            // The whole sample is decoded to text, so the declaration can be cut off and the rest
            // encoded again as UTF-8.
            string xml = new StreamReader(Sample(file)).ReadToEnd();
            // The document then starts with its stylesheet instruction.
            xml = xml.Substring(xml.IndexOf("?>") + 2).TrimStart();
            Parser p = new branolix.FeedParser.FeedParser().AddFeed(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));

            Assert.Equal("Sample", p.FeedInfos.Title);
            Assert.Equal(3, p.FeedItems.Count);
        }

        [Fact]
        public void CreateFeed_RefusesATypeWithoutAParser()
        {
            // RDF is recognised by GetFeedType (see the root-detection cases below), yet
            // CreateFeed is expected to refuse it with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => new branolix.FeedParser.FeedParser().CreateFeed(FeedType.xtRDF));
        }

        [Fact]
        public void SaveToString_ReadsBackAFeedInItsOwnSingleByteEncoding()
        {
            // "é" is a single byte in ISO-8859-1. SaveToString must give back the character
            // itself, not bytes read in some other encoding.
            string xml = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><rss version=\"2.0\"><channel><title>Caf\u00e9</title></channel></rss>";
            Parser loaded = new branolix.FeedParser.FeedParser().AddFeed(new MemoryStream(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(xml)));
            string saved;
            loaded.SaveToString(out saved);
            Assert.Contains("<title>Caf\u00e9</title>", saved);
        }

        [Theory]
        [InlineData(FeedType.xtRSS091)]
        [InlineData(FeedType.xtRSS092)]
        [InlineData(FeedType.xtRSS20)]
        [InlineData(FeedType.xtPodcast)]
        [InlineData(FeedType.xtAtom)]
        public void CreateFeed_GivesFeedThatSavesAndLoads(FeedType type)
        {
            var feedParser = new branolix.FeedParser.FeedParser();
            feedParser.CreateFeed(type);
            // The parser is new, so the feed CreateFeed made is the first in its Feeds list.
            Parser created = feedParser.Feeds[0];
            created.FeedInfos.Title = "New";
            created.FeedInfos.Link = "http://example.com/new";
            created.FeedInfos.Description = "New feed";
            // The current time keeps sub-second parts, but Utc compares whole seconds only, so the
            // round trip still matches.
            created.FeedInfos.pubDate = W3C.Now;
            // The podcast author is set for every type but checked only for the podcast format.
            created.FeedInfos.Podcast.Author = "Host";
            FeedItem dated = new FeedItem();
            dated.Title = "Dated";
            // 23:30 on the leap day at -05:00 is 04:30 UTC on 1 March, so saving must carry the
            // offset across a day and month change.
            dated.pubDate = new W3C(new DateTime(2024, 2, 29, 23, 30, 0), TimeSpan.FromHours(-5));
            dated.Enclosure.URL = "http://example.com/a.mp3";
            dated.Enclosure.Type = "audio/mpeg";
            dated.Enclosure.Size = "10";
            created.FeedItems.Add(dated);
            // This item has no date, so the round trip must also keep an unset date unset.
            FeedItem undated = new FeedItem();
            undated.Title = "Undated";
            created.FeedItems.Add(undated);

            var saved = new MemoryStream();
            created.Save(saved);
            Parser reloaded = new branolix.FeedParser.FeedParser().AddFeed(saved);

            Assert.Equal(type, reloaded.FeedInfos.Type);
            Assert.Equal("New", reloaded.FeedInfos.Title);
            Assert.Equal(Utc(created.FeedInfos.pubDate), Utc(reloaded.FeedInfos.pubDate));
            Assert.Equal(new[] { "Dated", "Undated" }, reloaded.FeedItems.Select(i => i.Title));
            // The undated item must still read back as MinValue after saving, rather than gain a
            // date.
            Assert.True(reloaded.FeedItems[1].pubDate == W3C.MinValue);
            if (type != FeedType.xtRSS091)
            {
                Assert.Equal("http://example.com/a.mp3", reloaded.FeedItems[0].Enclosure.URL);
            }
            if (type == FeedType.xtRSS20 || type == FeedType.xtPodcast || type == FeedType.xtAtom)
            {
                // Worked from above: 2024-02-29 23:30 plus 5 hours gives 2024-03-01 04:30 UTC.
                Assert.Equal("2024-03-01T04:30:00Z", Utc(reloaded.FeedItems[0].pubDate));
            }
            if (type == FeedType.xtPodcast)
            {
                Assert.Equal("Host", reloaded.FeedInfos.Podcast.Author);
            }
        }

        /// <summary>
        /// The first case is not XML at all. The second is a well-formed RSS 2.0 feed whose pubDate
        /// cannot be parsed, and that too is expected to be refused as NotSupportedException.
        /// </summary>
        [Theory]
        [InlineData("this is not a feed")]
        [InlineData("<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><pubDate>someday</pubDate></channel></rss>")]
        public void AddFeed_RefusesStreamThatIsNoFeed(string text)
        {
            var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
            Assert.Throws<NotSupportedException>(() => new branolix.FeedParser.FeedParser().AddFeed(stream));
        }

        /// <summary>
        /// Detection goes by the root element and its attributes. The rss version picks 0.91, 0.92
        /// or 2.0, and an unknown version such as 3.0 gives xtUnknown. Declaring the podcast
        /// namespace on a 2.0 root turns it into xtPodcast.
        /// </summary>
        [Theory]
        [InlineData("<rss version=\"0.91\"/>", FeedType.xtRSS091)]
        [InlineData("<rss version=\"0.92\"/>", FeedType.xtRSS092)]
        [InlineData("<rss version=\"2.0\"/>", FeedType.xtRSS20)]
        [InlineData("<rss version=\"2.0\" xmlns:itunes=\"http://www.itunes.com/dtds/podcast-1.0.dtd\"/>", FeedType.xtPodcast)]
        [InlineData("<feed xmlns=\"http://www.w3.org/2005/Atom\"/>", FeedType.xtAtom)]
        [InlineData("<rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\"/>", FeedType.xtRDF)]
        [InlineData("<rss version=\"3.0\"/>", FeedType.xtUnknown)]
        [InlineData("<html/>", FeedType.xtUnknown)]
        public void GetFeedType_DetectsTypeFromRoot(string xml, FeedType expected)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal(expected, branolix.FeedParser.FeedParser.GetFeedType(doc));
        }

        /// <summary>
        /// Each text names the same instant, 04:00 UTC on 10 June 2003, except the date-only case,
        /// which reads as midnight UTC. For example, "Mon, 9 Jun 03 23:00:00 EST" is 23:00 at -300
        /// minutes, and adding five hours gives the next day at 04:00. The third value is the
        /// offset the parsed date must keep.
        /// </summary>
        [Theory]
        [InlineData("Tue, 10 Jun 2003 04:00:00 GMT", "2003-06-10T04:00:00Z", 0)]
        [InlineData("10 Jun 2003 06:00 +0200", "2003-06-10T04:00:00Z", 120)]
        [InlineData("Mon, 9 Jun 03 23:00:00 EST", "2003-06-10T04:00:00Z", -300)]
        [InlineData("2003-06-10T06:00:00+02:00", "2003-06-10T04:00:00Z", 120)]
        [InlineData("2003-06-09T23:00:00.5-05:00", "2003-06-10T04:00:00Z", -300)]
        [InlineData("2003-06-10T04:00Z", "2003-06-10T04:00:00Z", 0)]
        [InlineData("2003-06-10", "2003-06-10T00:00:00Z", 0)]
        public void W3CDateTime_ParsesRfc822AndIso8601(string text, string utc, int offsetMinutes)
        {
            W3C date = W3C.Parse(text);
            Assert.Equal(utc, Utc(date));
            Assert.Equal(TimeSpan.FromMinutes(offsetMinutes), date.UtcOffset);
        }

        /// <summary>
        /// Local time 06:00 is written with its own offset. In RFC 822 form, zero offset is written
        /// as "GMT"; in ISO 8601 form it is written as "Z". For example, -330 minutes becomes
        /// "-0530" and "-05:30".
        /// </summary>
        [Theory]
        [InlineData("r", 120, "Tue, 10 Jun 2003 06:00:00 +0200")]
        [InlineData("r", -330, "Tue, 10 Jun 2003 06:00:00 -0530")]
        [InlineData("r", 0, "Tue, 10 Jun 2003 06:00:00 GMT")]
        [InlineData("s", 120, "2003-06-10T06:00:00+02:00")]
        [InlineData("s", -330, "2003-06-10T06:00:00-05:30")]
        [InlineData("s", 0, "2003-06-10T06:00:00Z")]
        public void W3CDateTime_WritesRfc822AndIso8601(string format, int offsetMinutes, string expected)
        {
            W3C date = new W3C(new DateTime(2003, 6, 10, 6, 0, 0), TimeSpan.FromMinutes(offsetMinutes));
            Assert.Equal(expected, date.ToString(format));
            // Parsing the written text must give back a date equal to the original, offset
            // included.
            Assert.True(W3C.Parse(expected) == date);
        }
    }
}
