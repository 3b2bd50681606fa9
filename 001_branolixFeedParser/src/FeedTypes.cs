/*
 * Holds shared constants and types: weekday indexes counted from Monday as 0, the feed formats the
 * parsers tell apart, and podcast metadata fields.
 */
namespace branolix.FeedParser
{
	public struct EDays
	{
		public const int Monday = 0;
		public const int Tuesday = 1;
		public const int Wednesday = 2;
		public const int Thursday = 3;
		public const int Friday = 4;
		public const int Saturday = 5;
		public const int Sunday = 6;
	}

	/// <summary>
	/// xtUnknown is what GetFeedType returns when neither the root element nor the version matches.
	/// </summary>
	public enum FeedType
	{
		xtRSS091 = 0,
		xtRSS092 = 1,
		xtRSS20 = 2,
		xtPodcast = 3,
		xtAtom = 4,
		xtRDF = 5,
		xtUnknown = 6
	}

	public struct fPodcast
	{
		public string Author;
		public string Duration;
		public string Image;
		public string Keywords;
		public string Subtitle;
		public string Summary;
		public string Category;
		public bool Block;
		public bool Explicit;
	}
}
