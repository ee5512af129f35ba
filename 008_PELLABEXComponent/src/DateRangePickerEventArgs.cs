/*
 * Carries a confirmed date range: its joined display text and the parsed start and end, all set by
 * the constructor.
 */
using System;

namespace PELLABEX.Component
{
    public class DateRangePickerEventArgs : EventArgs
    {
        public string Text;

        public DateTime End;

        public DateTime Start;

        public DateRangePickerEventArgs(string text, DateTime start, DateTime end)
        {
            this.Text = text;
            this.Start = start;
            this.End = end;
        }
    }
}
