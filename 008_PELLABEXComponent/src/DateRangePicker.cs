/*
 * Lets the user pick a start and an end date-time with two pickers, each copying its value into a
 * read-only text box as "yyyy-MM-dd HH:mm:ss". On load the range defaults to today 00:00:00
 * through 23:59:59, and SetValue can replace it. The text boxes are the state shared between
 * picker events and the confirm button, whose handler parses them back and raises ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class DateRangePicker : BaseControl
    {
        public event DateRangePickerEventHandler ValueChanged;

        protected virtual void OnValueChanged(DateRangePickerEventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }
        public DateRangePicker()
        {
            this.InitializeComponent();
            // Removing the handler before adding it keeps it attached once, so a picker change
            // updates its text box a single time.
            this.datePickerEx1.ValueChanged -= OnStartDatePickerValueChanged;
            this.datePickerEx1.ValueChanged += OnStartDatePickerValueChanged;

            this.datePickerEx2.ValueChanged -= OnEndDatePickerValueChanged;
            this.datePickerEx2.ValueChanged += OnEndDatePickerValueChanged;
        }

        private void OnEndDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            this.txtEnd.Text = e.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void OnStartDatePickerValueChanged(object sender, DateTimePickerEventArgs e)
        {
            this.txtStart.Text = e.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            var defaultStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            this.datePickerEx1.SetValue(defaultStart);

            var defaultEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            this.datePickerEx2.SetValue(defaultEnd);

        }

        public void SetValue(DateTime start, DateTime end)
        {
            this.datePickerEx1.SetValue(start);
            this.datePickerEx2.SetValue(end);
        }

        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Joins both boxes with a full-width tilde, e.g. "2018-04-01 00:00:00～2018-04-01
            // 23:59:59".
            var text = $"{this.txtStart.Text}～{this.txtEnd.Text}";

            DateTime start = DateTime.MaxValue;
            // If the text does not parse, TryParse sets start to DateTime.MinValue.
            DateTime.TryParse(this.txtStart.Text, out start);

            DateTime end = DateTime.MaxValue;
            DateTime.TryParse(this.txtEnd.Text, out end);

            var arg = new DateRangePickerEventArgs(text, start, end);

            this.OnValueChanged(arg);
        }

    }
}
