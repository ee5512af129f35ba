// Stands in for DevComponents DotNetBar (DevComponents.Editors): working number, date and address inputs
// built on the Windows Forms NumericUpDown, DateTimePicker and TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }
    public enum eTextAlignment { Left, Center, Far }

    /// <summary>Settings of one of an input's buttons.</summary>
    public class InputButtonSettings
    {
        /// <summary>
        /// In this stub Visible is only stored and no button is drawn for it, while DotNetBar shows
        /// the input's button when Visible is true.
        /// </summary>
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>An item of a combo box list: shows its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }
        public string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>Shared part of the number inputs.</summary>
    public abstract class NumericInputBase : NumericUpDown
    {
        protected NumericInputBase()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        public bool InputMouseWheelEnabled { get; set; } = true;
        public bool MouseWheelValueChangeEnabled { get; set; } = true;

        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return TextAlign == HorizontalAlignment.Center ? eHorizontalAlignment.Center : TextAlign == HorizontalAlignment.Right ? eHorizontalAlignment.Right : eHorizontalAlignment.Left; }
            set { TextAlign = value == eHorizontalAlignment.Center ? HorizontalAlignment.Center : value == eHorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (InputMouseWheelEnabled && MouseWheelValueChangeEnabled) base.OnMouseWheel(e);
        }

        protected decimal Clamp(decimal v) { return Math.Max(Minimum, Math.Min(Maximum, v)); }
    }

    public class IntegerInput : NumericInputBase
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public new int Value { get { return (int)base.Value; } set { base.Value = Clamp(value); } }
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        public int MaxValue { get { return (int)Maximum; } set { Maximum = value; } }
    }

    public class DoubleInput : NumericInputBase
    {
        public DoubleInput() { DecimalPlaces = 2; }

        public new double Value { get { return (double)base.Value; } set { base.Value = Clamp((decimal)value); } }
        public double MinValue { get { return (double)Minimum; } set { Minimum = (decimal)value; } }
        public double MaxValue { get { return (double)Maximum; } set { Maximum = (decimal)value; } }
    }

    /// <summary>An IP address box: Value is the text typed.</summary>
    public class IpAddressInput : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }
        /// <summary>
        /// Value here is whatever text is in the box, with no check that it forms an IP address,
        /// while DotNetBar's IpAddressInput holds its entry to the parts of an address.
        /// </summary>
        public string Value { get { return Text; } set { Text = value; } }
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar: kept.</summary>
    public class MonthCalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        /// <summary>
        /// ClearButtonVisible and TodayButtonVisible are only stored in this stub, while DotNetBar
        /// shows Clear and Today buttons in the drop-down calendar when they are true.
        /// </summary>
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>A date box that may also be empty (Text set to ""), then its Value is DateTime.MinValue; it starts
    /// empty until a date is set or picked.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool _Empty = true;
        private eDateTimePickerFormat _Format = eDateTimePickerFormat.Short;
        private string _CustomFormat;

        public DateTimeInput() { ApplyFormat(); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDotNetBarStyle Style { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        /// <summary>
        /// In this stub WatermarkText is stored but never drawn, while DotNetBar paints it in a
        /// DateTimeInput that is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }
        public bool IsEmpty { get { return _Empty; } }

        public new eDateTimePickerFormat Format { get { return _Format; } set { _Format = value; ApplyFormat(); } }
        public new string CustomFormat { get { return _CustomFormat; } set { _CustomFormat = value; ApplyFormat(); } }

        public new DateTime Value
        {
            get { return _Empty ? DateTime.MinValue : base.Value; }
            set
            {
                if (value < MinDate || value > MaxDate) { _Empty = true; ApplyFormat(); OnValueChanged(EventArgs.Empty); return; }
                bool was = _Empty;
                _Empty = false;
                ApplyFormat();
                base.Value = value;
                if (was) OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return _Empty ? "" : base.Text; }
            set
            {
                DateTime d;
                Value = DateTime.TryParse(value, out d) ? d : DateTime.MinValue;
            }
        }

        private void ApplyFormat()
        {
            if (_Empty) { base.Format = DateTimePickerFormat.Custom; base.CustomFormat = " "; return; }
            switch (_Format)
            {
                case eDateTimePickerFormat.Long: base.Format = DateTimePickerFormat.Long; break;
                case eDateTimePickerFormat.Time: base.Format = DateTimePickerFormat.Time; break;
                case eDateTimePickerFormat.Custom: base.Format = DateTimePickerFormat.Custom; base.CustomFormat = _CustomFormat; break;
                default: base.Format = DateTimePickerFormat.Short; break;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_Empty && Focused) { _Empty = false; ApplyFormat(); }
            base.OnValueChanged(eventargs);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
