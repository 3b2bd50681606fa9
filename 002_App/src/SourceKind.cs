namespace branolix.FeedWriter.Klassen
{
    /// <summary>
    /// Kind of a FeedFilter. No code sets one yet, so Kind keeps the default 0.
    /// </summary>
    public enum SourceKind
    {
    }
}
