// Stand-in for the DevComponents DotNetBar library (which can't be had): the style, colour, tooltip
// and layout-model objects of DevComponents.DotNetBar. Appearance values are only kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>Style bag of a DotNetBar element (only stored).</summary>
    public class ElementStyle : Component
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public Color BorderBottomColor { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public Color TextShadowColor { get; set; }
        public Point TextShadowOffset { get; set; }
    }

    /// <summary>A colour given directly or as a part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public int Alpha { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx.</summary>
    public class ItemStyle
    {
        private readonly ColorEx backColor1 = new ColorEx(), backColor2 = new ColorEx(), borderColor = new ColorEx(), foreColor = new ColorEx();
        public ColorEx BackColor1 { get { return backColor1; } }
        public ColorEx BackColor2 { get { return backColor2; } }
        public ColorEx BorderColor { get { return borderColor; } }
        public ColorEx ForeColor { get { return foreColor; } }
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int CornerDiameter { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
    }

    /// <summary>Legacy colour scheme of the renderer.</summary>
    public class ColorScheme
    {
        public ColorScheme() { BarBackground = SystemColors.Control; }
        public Color BarBackground { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }
    public class BackgroundColorBlendCollection : List<BackgroundColorBlend> { }

    public class TabColorScheme
    {
        private readonly BackgroundColorBlendCollection normal = new BackgroundColorBlendCollection(),
            hot = new BackgroundColorBlendCollection(), selected = new BackgroundColorBlendCollection();
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get { return normal; } }
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get { return hot; } }
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get { return selected; } }
    }

    /// <summary>Texts of the ribbon's own commands (only stored).</summary>
    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>Global colour style; ChangeStyle records the style the forms read back.</summary>
    public class StyleManager : Component
    {
        private static eStyle style = eStyle.Office2007Blue;
        public static eStyle Style { get { return style; } set { style = value; } }
        public static DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters MetroColorGeneratorParameters { get; set; }
        /// <summary>
        /// In this stub, baseColor is ignored and only the style is recorded, so no control is
        /// recoloured. DotNetBar's StyleManager instead restyles and tints the controls it manages
        /// with that colour.
        /// </summary>
        public static void ChangeStyle(eStyle newStyle, Color baseColor) { style = newStyle; }
    }

    /// <summary>Contents of a super tooltip.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo() { }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage,
            eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
        {
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText; BodyImage = bodyImage; FooterImage = footerImage;
            Color = color; HeaderVisible = headerVisible; FooterVisible = footerVisible; CustomSize = customSize;
        }
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public string FooterText { get; set; }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }
        public bool HeaderVisible { get; set; }
        public bool FooterVisible { get; set; }
        public Size CustomSize { get; set; }

        internal string ToText()
        {
            List<string> parts = new List<string>();
            foreach (string s in new string[] { HeaderText, BodyText, FooterText })
                if (!string.IsNullOrEmpty(s)) parts.Add(s);
            return string.Join(Environment.NewLine, parts.ToArray());
        }
    }

    /// <summary>Something that is not a control but can show a super tooltip over its area.</summary>
    public interface ISuperTooltipInfoProvider
    {
        Rectangle ComponentRectangle { get; }
        event EventHandler DisplayTooltip;
        event EventHandler HideTooltip;
    }

    // Layout model of the dock sites (kept, not laid out).
    public class DocumentBaseContainer { }
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { Bar = bar; LayoutBounds = new Size(width, height); }
        public Bar Bar { get; private set; }
        public Size LayoutBounds { get; private set; }
    }
    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer() { Documents = new List<DocumentBaseContainer>(); }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = new List<DocumentBaseContainer>(documents); Orientation = orientation;
        }
        public List<DocumentBaseContainer> Documents { get; private set; }
        public eOrientation Orientation { get; set; }
    }

    public class ShortcutsCollection : List<eShortcut> { }
}
