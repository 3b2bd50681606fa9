namespace branolix.FeedWriter.Klassen
{
    /// <summary>
    /// Kind of a FeedSource. No code sets one yet, so Kind keeps the default 0 and is written as
    /// "0" by UrlFeedSource.ToXml.
    /// </summary>
    public enum SourceType
    {
    }
}
