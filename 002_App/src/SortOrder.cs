namespace branolix.FeedWriter.Klassen
{
    /// <summary>
    /// Order in which a filter hands on its items; All (every item, as it comes) is the only one
    /// the code uses.
    /// </summary>
    public enum SortOrder
    {
        All
    }
}
