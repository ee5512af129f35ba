// Stands in for DevComponents DotNetBar (SuperGrid cell editors): the edit controls a column names in EditorType,
// each a Windows Forms control that the grid places over the cell it edits.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>What the grid asks of a cell's edit control.</summary>
    public interface IGridCellEditControl
    {
        CellEditMode CellEditMode { get; }
        GridCell EditorCell { get; set; }
        EditorPanel EditorPanel { get; set; }
        object EditorValue { get; set; }
        bool EditorValueChanged { get; set; }
        void InitializeContext(GridCell cell, CellVisualStyle style);
        bool BeginEdit(bool selectAll);
        bool EndEdit();
        bool CancelEdit();
    }

    /// <summary>The panel the grid puts over an edited cell; the edit control fills it.</summary>
    public class EditorPanel : Panel
    {
        public GridCell GridCell { get; internal set; }
    }

    /// <summary>Shared editor plumbing: the edited cell, and setting the control from the cell's style.</summary>
    internal static class EditorHelper
    {
        internal static void Init(Control c, GridCell cell, CellVisualStyle style)
        {
            c.Enabled = !cell.IsReadOnly;
            if (style == null) return;
            if (style.Font != null) c.Font = style.Font;
            if (!style.TextColor.IsEmpty) c.ForeColor = style.TextColor;
            if (style.Background != null && !style.Background.Color1.IsEmpty && style.Background.Color1.A == 255) c.BackColor = style.Background.Color1;
        }

        /// <summary>A value set on an editor that is not editing goes straight into its cell.</summary>
        internal static void Push(IGridCellEditControl editor)
        {
            GridCell cell = editor.EditorCell;
            if (cell != null && cell.SuperGrid?.EditingControl != editor) cell.Value = editor.EditorValue;
        }

        internal static HorizontalAlignment HAlign(CellVisualStyle style)
        {
            switch (style?.Alignment ?? Alignment.NotSet)
            {
                case Alignment.TopCenter: case Alignment.MiddleCenter: case Alignment.BottomCenter: return HorizontalAlignment.Center;
                case Alignment.TopRight: case Alignment.MiddleRight: case Alignment.BottomRight: return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Left;
            }
        }
    }

    public class GridTextBoxXEditControl : TextBox, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Text; } set { Text = Convert.ToString(value); EditorHelper.Push(this); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            TextAlign = EditorHelper.HAlign(style);
            Text = Convert.ToString(cell.Value);
        }
        public virtual bool BeginEdit(bool selectAll) { if (selectAll) SelectAll(); return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridLabelXEditControl : Label, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            Text = Convert.ToString(cell.Value);
        }
        public virtual bool BeginEdit(bool selectAll) { return false; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridButtonXEditControl : Button, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.NonModal; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            Text = Convert.ToString(cell.Value);
        }
        public virtual bool BeginEdit(bool selectAll) { return false; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridCheckBoxXEditControl : CheckBox, IGridCellEditControl
    {
        public GridCheckBoxXEditControl() { CheckAlign = ContentAlignment.MiddleCenter; }
        public virtual CellEditMode CellEditMode { get { return CellEditMode.NonModal; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Checked; } set { Checked = ToBool(value); } }
        internal static bool ToBool(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool b) return b;
            string s = value.ToString();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
        }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = null;
            EditorHelper.Init(this, cell, style);
            Checked = ToBool(cell.Value);
            EditorCell = cell;
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (EditorCell != null && !EditorCell.IsReadOnly) EditorCell.Value = Checked;
        }
        public virtual bool BeginEdit(bool selectAll) { return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridDoubleInputEditControl : DoubleInput, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Value; } set { Value = value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value); EditorHelper.Push(this); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            Value = cell.IsValueNull ? 0 : Convert.ToDouble(cell.Value);
        }
        public virtual bool BeginEdit(bool selectAll) { return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridIntegerInputEditControl : IntegerInput, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Value; } set { Value = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); EditorHelper.Push(this); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            Value = cell.IsValueNull ? 0 : Convert.ToInt32(cell.Value);
        }
        public virtual bool BeginEdit(bool selectAll) { return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridDateTimePickerEditControl : DateTimePicker, IGridCellEditControl
    {
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }
        public virtual object EditorValue { get { return Value; } set { if (value is DateTime d) Value = d; EditorHelper.Push(this); } }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = cell;
            EditorHelper.Init(this, cell, style);
            if (cell.Value is DateTime d) Value = d;
            else if (DateTime.TryParse(Convert.ToString(cell.Value), out d)) Value = d;
        }
        public virtual bool BeginEdit(bool selectAll) { return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }

    public class GridComboBoxExEditControl : ComboBoxEx, IGridCellEditControl
    {
        /// <summary>Its own binding context, so a list bound before the grid places it fills at once (Mono binds a child placed later only if it is already created).</summary>
        public GridComboBoxExEditControl() { BindingContext = new BindingContext(); }
        public virtual CellEditMode CellEditMode { get { return CellEditMode.InPlace; } }
        public GridCell EditorCell { get; set; }
        public EditorPanel EditorPanel { get; set; }
        public bool EditorValueChanged { get; set; }

        /// <summary>The text shown.</summary>
        public virtual object EditorValue
        {
            get { return Text; }
            set
            {
                int i = FindStringExact(Convert.ToString(value)); if (i >= 0) SelectedIndex = i; else Text = Convert.ToString(value);
                EditorHelper.Push(this);
            }
        }

        public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
        {
            EditorCell = null;
            EditorHelper.Init(this, cell, style);
            EditorValue = cell.Value;
            EditorCell = cell;
        }
        public virtual bool BeginEdit(bool selectAll) { return true; }
        public virtual bool EndEdit() { return true; }
        public virtual bool CancelEdit() { return true; }
    }
}
