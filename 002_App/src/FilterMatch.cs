namespace branolix.FeedWriter.Klassen
{
    /// <summary>
    /// Which of a source's filters an item has to pass; All is the only mode the code uses.
    /// </summary>
    public enum FilterMatch
    {
        All
    }
}
