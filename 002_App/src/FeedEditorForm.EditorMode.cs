namespace App
{
  public partial class FeedEditorForm : MdiChildForm
  {
    public enum EditorMode
    {
      Items = 0,
      Entries = 1,
      Source = 2
    }
  }
}
