using System;

namespace PELLABEX.Component
{
    /// <summary>
    /// The date and time a picker changed to.
    /// </summary>
    public class DateTimePickerEventArgs : EventArgs
    {
        public DateTimePickerEventArgs(DateTime dateTime)
        {
            DateTime = dateTime;
        }

        public DateTime DateTime { get; }
    }
}
