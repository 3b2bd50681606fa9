// Stand-in for the DevComponents DotNetBar TextBoxX control (outside library that can't be had):
// a WinForms TextBox with the two optional custom buttons docked at its right edge.
using System;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            ButtonCustom = new InputButtonSettings("...");
            ButtonCustom2 = new InputButtonSettings("...");
            Controls.Add(ButtonCustom.Face);
            Controls.Add(ButtonCustom2.Face);
            ButtonCustom.Face.Click += delegate { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); };
            ButtonCustom2.Face.Click += delegate { if (ButtonCustom2Click != null) ButtonCustom2Click(this, EventArgs.Empty); };
        }

        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;

        public InputButtonSettings ButtonCustom { get; private set; }
        public InputButtonSettings ButtonCustom2 { get; private set; }
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
