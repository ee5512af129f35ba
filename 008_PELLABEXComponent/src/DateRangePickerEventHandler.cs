/*
 * Declares a handler delegate taking a sender and DateRangePickerEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void DateRangePickerEventHandler(object sender, DateRangePickerEventArgs e);
}
