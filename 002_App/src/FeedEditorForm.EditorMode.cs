namespace App
{
  public partial class FeedEditorForm : MdiChildForm
  {
    /// <summary>
    /// Several names share each value, so a switch may list only one name per group, and ToString
    /// may print any alias.
    /// </summary>
    public enum EditorMode
    {
      Items = 0,
      Entries = 1,
      Source = 2,
      // The names the callers use stand for these three views: the items list, the channel
      // properties and the XML source.
      Normal = Items, New = Items, Open = Items, Create = Items, File = Items, Edit = Items, XmlViewerAlignWithText = Items,
      Feed = Entries, View = Entries,
      Xml = Source, Import = Source, XmlViewerWindow = Source
    }
  }
}
