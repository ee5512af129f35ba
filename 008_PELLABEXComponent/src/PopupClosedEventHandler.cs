/*
 * Declares a handler delegate taking a sender and PopupClosedEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void PopupClosedEventHandler(object sender, PopupClosedEventArgs e);
}
