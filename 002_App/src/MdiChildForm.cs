namespace App
{
    /// <summary>
    /// Base of the windows the main window shows as documents (feed editors, FTP profiles).
    /// </summary>
    public class MdiChildForm : DevComponents.DotNetBar.Office2007Form
    {
    }
}
