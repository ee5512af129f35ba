// Stands in for DevComponents DotNetBar: the enums of DevComponents.DotNetBar that PELLABEX uses.
using System;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Stretch, Center, TopRight, BottomLeft }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eBorderType { None, SingleLine, DoubleLine, Single, ThinLine, Etched, RaisedInner, Sunken, RoundRectangle }

    public enum eButtonColor { Office2007WithBackground, Blue, BlueOrb, BlueWithBackground, Orange, OrangeWithBackground, Magenta, Flat }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarCaptionText, BarDockedBorder, BarDockedText, BarShadow, BarText,
        Border, BorderColor, ButtonItemText, ButtonPressedBorder, ButtonText, ControlText, DockSiteBackColor, DockSiteBackColor2,
        ItemBackground, ItemBackground2, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText,
        ItemSeparator, ItemText, MenuText, PanelBackground, PanelBackground2, PanelBorder, PanelText, RibbonStripCaptionText,
        TabItemText, TaskItemText, WindowText, WorkspaceBackground
    }

    public enum eCornerType { Inherit, Square, Rounded, Diagonal, Rectangular, Round, ExtraRounded, Ellipse, BottomLeft }

    public enum eDotNetBarStyle
    {
        OfficeXP, Office2000, Office2003, VS2005, Office2007, Office2010, Windows7, VS2010, Office2013, Metro, VisualStudio2012,
        OfficeMobile2014, Office2016, Windows8, Windows81, Windows10, StyleManager, StyleManagerControlled
    }

    public enum eHorizontalItemsAlignment { Left, Center, Right }

    public enum eHotTrackingStyle { Image }

    public enum eImagePosition { Left, Right, Top, Bottom }

    public enum eItemAlignment { Center, Far }

    public enum eMenuVisibility { VisibleAlways }

    public enum eNotificationMarkPosition { TopRight, TopLeft, BottomRight }

    public enum eOrientation { Horizontal, Vertical }

    // One (a single selection) is the list's default.
    public enum eSelectionMode { One, MultiExtended, CheckBox }

    /// <summary>
    /// Only three shortcuts are declared here, whereas DotNetBar's eShortcut lists a full set of
    /// key combinations.
    /// </summary>
    public enum eShortcut { F2, AltDown, CtrlShiftIns }

    public enum eStyleBackgroundImage { Stretch, Center, Centered, Tile, TopCenter, BottomLeft }

    public enum eStyleBorderType { None, Solid, Dash, Dot, Double, Etched }

    public enum eStyleTextAlignment { Near, Center }

    public enum eSymbolSet { Awesome, Material }

    // Top (tabs above the panels) is the control's default.
    public enum eTabStripAlignment { Top, Left }

    public enum eToastGlowColor { Blue, Green, Red }

    public enum eToastPosition { TopLeft, TopCenter, MiddleCenter, BottomCenter }

    // HideNonFocus and HideNonFocused hide the watermark while the box has the focus; HideNonEmpty once it holds text.
    public enum eWatermarkBehavior { HideNonFocused, HideNonFocus, HideNonEmpty, AlwaysVisible }

    public enum eProgressBarItemColor { Normal, Error, Paused }

    public enum eSuperTabStyle { OneNote2007 }

    public enum eFlyoutDisplayMode { Manual }

    [Flags]
    public enum eFlyoutCloseMode { ClickOutside = 1, ParentFormDeactivate = 2, ParentResize = 4 }

    public enum ePointerSide { Top, Right }
}
