using System;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The calendar pop-up of a DatePickerX: opens on the picker's value and hands every pick back
    /// to it. A picker showing a short or long date takes the date alone, one showing time or a
    /// custom format takes date and time.
    /// </summary>
    public class DateTimePickerX : CalendarPopupForm<DateTimePickerEx>
    {
        private readonly DatePickerX _owner;

        public DateTimePickerX(DatePickerX owner) : base(424)
        {
            _owner = owner;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            datePickerEx1.SetValue(_owner.Value);
            // Attached after SetValue so opening does not write the value back.
            datePickerEx1.ValueChanged += OnDatePickerValueChanged;
        }

        private void OnDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            var format = _owner.DateTimePickerFormat;
            var value = format == DateTimePickerFormat.Short || format == DateTimePickerFormat.Long ? e.DateTime.Date : e.DateTime;
            _owner.SetValue(value);
        }
    }
}
