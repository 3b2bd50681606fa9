// Stand-in for the DevComponents DotNetBar library (which can't be had): the enums, delegates and
// event arguments of DevComponents.DotNetBar that the program uses.
using System;
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public enum eBallonStyle { Balloon, Alert, Office2007Alert }
    public enum eBarType { Toolbar, Menu, StatusBar, DockWindow }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, Bevel, Bump, Etched, Raised, Sunken, DoubleLine }
    public enum eButtonColor { Default, BlueOrb, BlueWithBackground, Office2007WithBackground, OrangeWithBackground }
    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarText, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText, Custom
    }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled, Metro }
    public enum eGrabHandleStyle { None, Single, Double, Office2003, Caption, ResizeHandle }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eLayoutType { Toolbar, TaskList, DockContainer }
    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }
    public enum eOrientation { Horizontal, Vertical }
    public enum eRibbonTabColor { Default, Blue, Orange, Green, Magenta }
    public enum eRibbonTabGroupColor { Default, Green, Orange, Magenta }
    public enum eShortcut { None, AltDownArrow, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, F1, F2, Ins }
    public enum eStyle { Office2007Blue, Office2010Blue, Office2010Silver, Office2010Black, VisualStudio2010Blue, Windows7Blue, Metro }
    public enum eStyleBorderType { None, Solid, Dash, Dot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabItemColor { Default, Blue, Yellow, Green, Orange, Purple }
    public enum eTabLayoutType { FitContainer, FixedWithButtons, FixedWithNavigationBox, MultilineNoNavigationBox }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eTabStripStyle { Flat, Office2007Dock, Office2007Document, Metro }
    public enum eTooltipColor { System, Default, Yellow, Blue, Gray }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
    public enum eWizardStyle { Default, Office2007 }
    public enum eWizardTitleImageAlignment { Left, Right }

    /// <summary>Arguments of a popup about to open; Cancel keeps it closed.</summary>
    public class PopupOpenEventArgs : CancelEventArgs { }

    /// <summary>Arguments of a bar about to close; Cancel keeps it open.</summary>
    public class BarClosingEventArgs : CancelEventArgs { }

    public class MarkupLinkClickEventArgs : EventArgs
    {
        public MarkupLinkClickEventArgs(string href) { HRef = href; }
        public string HRef { get; private set; }
    }
    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; private set; }
        public TabItem NewTab { get; private set; }
    }
}
