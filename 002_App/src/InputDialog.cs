/*
 * A fixed-size dialog with a prompt, one text box and OK/Cancel buttons; callers preset or read
 * the typed text through InputText.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using branolix.Common.Gui;
namespace App
{
  public partial class InputDialog : DevComponents.DotNetBar.Office2007Form
  {
    public InputDialog()
    {
      InitializeComponent();
      branolix.Common.Gui.FormFont.SetGuiFont(this);
    }
    /// <summary>
    /// Text entered by the user
    /// </summary>
    public string InputText
    {
      // Reads the text box directly, so no separate copy is kept.
      get { return txtPassword.Text;}
      set { txtPassword.Text = value; }
    }
  }
}
