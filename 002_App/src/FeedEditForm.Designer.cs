namespace App
{
    partial class FeedEditForm
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx headerPanel;
        private DevComponents.DotNetBar.PanelEx buttonPanel;
        private DevComponents.DotNetBar.ButtonX okButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.LabelX captionLabel1;
        private DevComponents.DotNetBar.LabelX captionLabel2;
        private DevComponents.DotNetBar.Controls.TextBoxX titleTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX urlTextBox;
        private DevComponents.DotNetBar.ButtonX dropDownButton;
        private DevComponents.DotNetBar.ControlContainerItem dropDownContainerItem;
        private DevComponents.AdvTree.AdvTree feedTree;
        private DevComponents.AdvTree.NodeConnector treeNodeConnector;
        private DevComponents.DotNetBar.ElementStyle treeNodeStyle;
    }
}
