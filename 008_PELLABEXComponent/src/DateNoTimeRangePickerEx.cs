using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    /// <summary>
    /// Borderless pop-up with a date-only calendar: writes the chosen date into the given text box
    /// and sets the range start or end (by the box's Tag) on the given picker. End keeps midnight
    /// like the picker's presets, so receivers treat it as an inclusive date.
    /// </summary>
    public class DateNoTimeRangePickerEx : CalendarPopupForm<DateNoTimePickerEx>
    {
        private readonly DateNoTimeMainPickerEx _datePicker;
        private readonly NormalTextBox _textBox;

        public DateNoTimeRangePickerEx(NormalTextBox textBox, DateNoTimeMainPickerEx datePicker) : base(360)
        {
            BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Menu, "font_white_color");
            _textBox = textBox;
            _datePicker = datePicker;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            datePickerEx1.SetValue(DateTime.Today);
            // Attached after SetValue so the initial value is not written back into the text box.
            datePickerEx1.ValueChanged += OnDatePickerValueChanged;
        }

        private void OnDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            var date = e.DateTime.Date;
            _textBox.Text = date.ToString("yyyy-MM-dd");
            if ("start".Equals(_textBox.Tag?.ToString()))
                _datePicker.Start = date;
            else
                _datePicker.End = date;
            _datePicker.PublishChanged();
        }
    }
}
