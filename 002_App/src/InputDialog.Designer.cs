namespace App
{
  partial class InputDialog
  {
    private System.ComponentModel.IContainer components;
    private DevComponents.DotNetBar.PanelEx pnlButtons;
    private DevComponents.DotNetBar.ButtonX btnOk;
    private DevComponents.DotNetBar.ButtonX btnCancel;
    private DevComponents.DotNetBar.LabelX lblPrompt;
    private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialog));
      this.pnlButtons = new DevComponents.DotNetBar.PanelEx();
      this.btnOk = new DevComponents.DotNetBar.ButtonX();
      this.btnCancel = new DevComponents.DotNetBar.ButtonX();
      this.lblPrompt = new DevComponents.DotNetBar.LabelX();
      this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      resources.ApplyResources(this.pnlButtons, ResourceStrings.ReadPackedString(2007));
      this.pnlButtons.CanvasColor = System.Drawing.SystemColors.Control;
      this.pnlButtons.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.pnlButtons.Controls.Add(this.btnOk);
      this.pnlButtons.Controls.Add(this.btnCancel);
      this.pnlButtons.Name = ResourceStrings.ReadPackedString(2007);
      this.pnlButtons.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.pnlButtons.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
      this.pnlButtons.Style.BackColor2.Color = System.Drawing.Color.WhiteSmoke;
      this.pnlButtons.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.pnlButtons.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.pnlButtons.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
      this.pnlButtons.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.pnlButtons.Style.GradientAngle = 90;
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, ResourceStrings.ReadPackedString(2434));
      this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Name = ResourceStrings.ReadPackedString(2434);
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, ResourceStrings.ReadPackedString(2055));
      this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = ResourceStrings.ReadPackedString(2055);
      // 
      // lblPrompt
      // 
      resources.ApplyResources(this.lblPrompt, ResourceStrings.ReadPackedString(18846));
      this.lblPrompt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.lblPrompt.Name = ResourceStrings.ReadPackedString(18846);
      // 
      // txtPassword
      // 
      resources.ApplyResources(this.txtPassword, ResourceStrings.ReadPackedString(18873));
      this.txtPassword.Border.Class = ResourceStrings.ReadPackedString(131);
      this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtPassword.ButtonCustom.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(18904))));
      this.txtPassword.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(18993))));
      this.txtPassword.ButtonCustom.Text = resources.GetString(ResourceStrings.ReadPackedString(19062));
      this.txtPassword.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject(ResourceStrings.ReadPackedString(19129))));
      this.txtPassword.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadPackedString(19220))));
      this.txtPassword.ButtonCustom2.Text = resources.GetString(ResourceStrings.ReadPackedString(19291));
      this.txtPassword.Name = ResourceStrings.ReadPackedString(18873);
      // 
      // InputDialog
      // 
      this.AcceptButton = this.btnOk;
      resources.ApplyResources(this, ResourceStrings.ReadPackedString(264));
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.txtPassword);
      this.Controls.Add(this.lblPrompt);
      this.Controls.Add(this.pnlButtons);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = ResourceStrings.ReadPackedString(19360);
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
