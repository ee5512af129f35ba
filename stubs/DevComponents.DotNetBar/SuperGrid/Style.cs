// Stands in for DevComponents DotNetBar (SuperGrid styles): the style objects keep what is set on them;
// back colour, text colour, font, alignment, padding and border are applied when the grid paints.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class BackColorBlend
    {
        public Color[] Colors { get; set; }
        public float[] Positions { get; set; }
    }

    public class Background
    {
        public Background() { }
        public Background(Color color) { Color1 = color; }
        public Background(Color color1, Color color2) { Color1 = color1; Color2 = color2; }
        public Background(Color color1, Color color2, int angle) : this(color1, color2) { GradientAngle = angle; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public int GradientAngle { get; set; } = 90;
        public BackColorBlend BackColorBlend { get; set; }
        public bool IsEmpty { get { return Color1.IsEmpty && Color2.IsEmpty; } }

        internal void Fill(Graphics g, Rectangle r)
        {
            if (IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            if (Color2.IsEmpty || Color2 == Color1 || Color1.IsEmpty)
            {
                using (var b = new SolidBrush(Color1.IsEmpty ? Color2 : Color1)) g.FillRectangle(b, r);
                return;
            }
            using (var b = new LinearGradientBrush(r, Color1, Color2, GradientAngle)) g.FillRectangle(b, r);
        }
    }

    public class BorderColor
    {
        public BorderColor() { }
        public BorderColor(Color all) { All = all; }
        public BorderColor(Color left, Color top, Color right, Color bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public Color Left { get; set; }
        public Color Top { get; set; }
        public Color Right { get; set; }
        public Color Bottom { get; set; }
        public Color All { set { Left = Top = Right = Bottom = value; } }
        public bool IsEmpty { get { return Left.IsEmpty && Top.IsEmpty && Right.IsEmpty && Bottom.IsEmpty; } }
    }

    public class BorderPattern
    {
        public BorderPattern() { }
        public BorderPattern(LinePattern all) { All = all; }
        public BorderPattern(LinePattern left, LinePattern top, LinePattern right, LinePattern bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public LinePattern Left { get; set; }
        public LinePattern Top { get; set; }
        public LinePattern Right { get; set; }
        public LinePattern Bottom { get; set; }
        public LinePattern All { set { Left = Top = Right = Bottom = value; } }
        public bool IsEmpty { get { return Left == LinePattern.NotSet && Top == LinePattern.NotSet && Right == LinePattern.NotSet && Bottom == LinePattern.NotSet; } }
    }

    public class Thickness
    {
        public Thickness() { }
        public Thickness(int all) { Left = Top = Right = Bottom = all; }
        public Thickness(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        public int All { set { Left = Top = Right = Bottom = value; } }
        public bool IsEmpty { get { return Left == 0 && Top == 0 && Right == 0 && Bottom == 0; } }
    }

    public class Padding : Thickness
    {
        public Padding() { }
        public Padding(int all) : base(all) { }
        public Padding(int left, int top, int right, int bottom) : base(left, top, right, bottom) { }
    }

    /// <summary>Common part of the grid styles: what a grid element is painted with. Unset parts are empty, never null.</summary>
    public class VisualStyle
    {
        private Background _Background;
        private BorderColor _BorderColor;
        private BorderPattern _BorderPattern;
        private Thickness _BorderThickness;
        private Padding _Padding;

        public Background Background { get { return _Background ?? (_Background = new Background()); } set { _Background = value; } }
        public BorderColor BorderColor { get { return _BorderColor ?? (_BorderColor = new BorderColor()); } set { _BorderColor = value; } }
        public BorderPattern BorderPattern { get { return _BorderPattern ?? (_BorderPattern = new BorderPattern()); } set { _BorderPattern = value; } }
        public Thickness BorderThickness { get { return _BorderThickness ?? (_BorderThickness = new Thickness()); } set { _BorderThickness = value; } }
        public Padding Padding { get { return _Padding ?? (_Padding = new Padding()); } set { _Padding = value; } }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Alignment Alignment { get; set; }
        public Tbool AllowWrap { get; set; }
        public Tbool AllowMultiLine { get; set; }
        public Alignment ImageAlignment { get; set; }

        /// <summary>Lays the set values of <paramref name="over"/> on top of this one.</summary>
        internal void ApplyStyle(VisualStyle over)
        {
            if (over == null) return;
            if (over._Background != null && !over._Background.IsEmpty) _Background = over._Background;
            if (over._BorderColor != null && !over._BorderColor.IsEmpty) _BorderColor = over._BorderColor;
            if (over._BorderPattern != null && !over._BorderPattern.IsEmpty) _BorderPattern = over._BorderPattern;
            if (over._Padding != null && !over._Padding.IsEmpty) _Padding = over._Padding;
            if (over.Font != null) Font = over.Font;
            if (!over.TextColor.IsEmpty) TextColor = over.TextColor;
            if (over.Alignment != Alignment.NotSet) Alignment = over.Alignment;
            if (over.AllowWrap != Tbool.NotSet) AllowWrap = over.AllowWrap;
            if (over.AllowMultiLine != Tbool.NotSet) AllowMultiLine = over.AllowMultiLine;
            ApplyOwn(over);
        }

        internal virtual void ApplyOwn(VisualStyle over) { }
    }

    public class CellVisualStyle : VisualStyle { }
    public class ColumnHeaderVisualStyle : CellVisualStyle { }

    public class RowHeaderVisualStyle : VisualStyle
    {
        private Background _ActiveRowBackground, _DirtyMarkerBackground;
        public Background ActiveRowBackground { get { return _ActiveRowBackground ?? (_ActiveRowBackground = new Background()); } set { _ActiveRowBackground = value; } }
        public Background DirtyMarkerBackground { get { return _DirtyMarkerBackground ?? (_DirtyMarkerBackground = new Background()); } set { _DirtyMarkerBackground = value; } }
        public Color BorderHighlightColor { get; set; }

        internal override void ApplyOwn(VisualStyle over)
        {
            var o = over as RowHeaderVisualStyle;
            if (o?._ActiveRowBackground != null && !o._ActiveRowBackground.IsEmpty) _ActiveRowBackground = o._ActiveRowBackground;
        }
    }

    public class RowVisualStyle : VisualStyle
    {
        private RowHeaderVisualStyle _RowHeaderStyle;
        public RowHeaderVisualStyle RowHeaderStyle { get { return _RowHeaderStyle ?? (_RowHeaderStyle = new RowHeaderVisualStyle()); } set { _RowHeaderStyle = value; } }

        internal override void ApplyOwn(VisualStyle over)
        {
            var o = over as RowVisualStyle;
            if (o?._RowHeaderStyle != null) RowHeaderStyle.ApplyStyle(o._RowHeaderStyle);
        }
    }

    public class TextRowVisualStyle : RowVisualStyle { }

    public class ColumnHeaderRowVisualStyle : VisualStyle
    {
        private RowHeaderVisualStyle _RowHeader;
        private Background _WhiteSpaceBackground;
        public RowHeaderVisualStyle RowHeader { get { return _RowHeader ?? (_RowHeader = new RowHeaderVisualStyle()); } set { _RowHeader = value; } }
        public Background WhiteSpaceBackground { get { return _WhiteSpaceBackground ?? (_WhiteSpaceBackground = new Background()); } set { _WhiteSpaceBackground = value; } }
        private Background _FilterBackground;
        public Background FilterBackground { get { return _FilterBackground ?? (_FilterBackground = new Background()); } set { _FilterBackground = value; } }

        internal override void ApplyOwn(VisualStyle over)
        {
            var o = over as ColumnHeaderRowVisualStyle;
            if (o == null) return;
            if (o._RowHeader != null) RowHeader.ApplyStyle(o._RowHeader);
            if (o._WhiteSpaceBackground != null && !o._WhiteSpaceBackground.IsEmpty) _WhiteSpaceBackground = o._WhiteSpaceBackground;
        }
    }

    public class FilterRowVisualStyle : ColumnHeaderRowVisualStyle { }
    public class GroupHeaderVisualStyle : RowVisualStyle { }

    public class GridPanelVisualStyle : VisualStyle
    {
        public Color HeaderLineColor { get; set; }
        public LinePattern HeaderHLinePattern { get; set; }
        public LinePattern HeaderVLinePattern { get; set; }
        public Color HorizontalLineColor { get; set; }
        public LinePattern HorizontalLinePattern { get; set; }
        public Color VerticalLineColor { get; set; }
        public LinePattern VerticalLinePattern { get; set; }
    }

    /// <summary>The styles of one element kind for each of its states.</summary>
    public class VisualStyles<T> where T : VisualStyle, new()
    {
        private T _Default, _MouseOver, _Selected, _SelectedMouseOver, _ReadOnly, _ReadOnlyMouseOver, _ReadOnlySelected, _ReadOnlySelectedMouseOver, _NotSelectable, _Empty;
        public T Default { get { return _Default ?? (_Default = new T()); } set { _Default = value; } }
        public T MouseOver { get { return _MouseOver ?? (_MouseOver = new T()); } set { _MouseOver = value; } }
        public T Selected { get { return _Selected ?? (_Selected = new T()); } set { _Selected = value; } }
        public T SelectedMouseOver { get { return _SelectedMouseOver ?? (_SelectedMouseOver = new T()); } set { _SelectedMouseOver = value; } }
        public T ReadOnly { get { return _ReadOnly ?? (_ReadOnly = new T()); } set { _ReadOnly = value; } }
        public T ReadOnlyMouseOver { get { return _ReadOnlyMouseOver ?? (_ReadOnlyMouseOver = new T()); } set { _ReadOnlyMouseOver = value; } }
        public T ReadOnlySelected { get { return _ReadOnlySelected ?? (_ReadOnlySelected = new T()); } set { _ReadOnlySelected = value; } }
        public T ReadOnlySelectedMouseOver { get { return _ReadOnlySelectedMouseOver ?? (_ReadOnlySelectedMouseOver = new T()); } set { _ReadOnlySelectedMouseOver = value; } }
        public T NotSelectable { get { return _NotSelectable ?? (_NotSelectable = new T()); } set { _NotSelectable = value; } }
        public T Empty { get { return _Empty ?? (_Empty = new T()); } set { _Empty = value; } }

        /// <summary>The style of a state: Default, then the state's own values on top.</summary>
        internal void ApplyTo(VisualStyle target, bool selected, bool mouseOver, bool readOnly = false, bool notSelectable = false)
        {
            target.ApplyStyle(_Default);
            if (notSelectable) { target.ApplyStyle(_NotSelectable); return; }
            if (selected && mouseOver) { target.ApplyStyle(_Selected); target.ApplyStyle(_SelectedMouseOver); }
            else if (selected) target.ApplyStyle(_Selected);
            else if (mouseOver) target.ApplyStyle(_MouseOver);
            if (!readOnly) return;
            target.ApplyStyle(_ReadOnly);
            if (selected && mouseOver) { target.ApplyStyle(_ReadOnlySelected); target.ApplyStyle(_ReadOnlySelectedMouseOver); }
            else if (selected) target.ApplyStyle(_ReadOnlySelected);
            else if (mouseOver) target.ApplyStyle(_ReadOnlyMouseOver);
        }
    }

    public class CellVisualStyles : VisualStyles<CellVisualStyle> { }
    public class ColumnHeaderVisualStyles : VisualStyles<ColumnHeaderVisualStyle> { }
    public class RowVisualStyles : VisualStyles<RowVisualStyle> { }
    public class TextRowVisualStyles : VisualStyles<TextRowVisualStyle> { }
    public class ColumnHeaderRowVisualStyles : VisualStyles<ColumnHeaderRowVisualStyle> { }
    public class FilterRowVisualStyles : VisualStyles<FilterRowVisualStyle> { }
    public class GroupHeaderVisualStyles : VisualStyles<GroupHeaderVisualStyle> { }

    public class DefaultVisualStyles
    {
        private GridPanelVisualStyle _GridPanelStyle;
        public CellVisualStyles CellStyles { get; set; } = new CellVisualStyles();
        public CellVisualStyles AlternateColumnCellStyles { get; set; } = new CellVisualStyles();
        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; set; } = new ColumnHeaderVisualStyles();
        public ColumnHeaderRowVisualStyles ColumnHeaderRowStyles { get; set; } = new ColumnHeaderRowVisualStyles();
        public RowVisualStyles RowStyles { get; set; } = new RowVisualStyles();
        public TextRowVisualStyles CaptionStyles { get; set; } = new TextRowVisualStyles();
        public TextRowVisualStyles TitleStyles { get; set; } = new TextRowVisualStyles();
        public TextRowVisualStyles FooterStyles { get; set; } = new TextRowVisualStyles();
        public TextRowVisualStyles HeaderStyles { get; set; } = new TextRowVisualStyles();
        public TextRowVisualStyles GroupByStyles { get; set; } = new TextRowVisualStyles();
        public GroupHeaderVisualStyles GroupHeaderStyles { get; set; } = new GroupHeaderVisualStyles();
        public FilterRowVisualStyles FilterRowStyles { get; set; } = new FilterRowVisualStyles();
        public GridPanelVisualStyle GridPanelStyle { get { return _GridPanelStyle ?? (_GridPanelStyle = new GridPanelVisualStyle()); } set { _GridPanelStyle = value; } }
    }
}
