/*
 * Declares a handler delegate taking a sender and DateTimePickerEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void DateTimePickerEventHandler(object sender, DateTimePickerEventArgs e);
}
