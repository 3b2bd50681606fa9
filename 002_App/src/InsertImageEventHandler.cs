/*
 * Handler signature whose receiver fills in or cancels an image insert.
 */
namespace branolix.Common.Gui.WysiwygEditor
{
    public delegate void InsertImageEventHandler(object sender, InsertImageEventArgs e);
}
