/*
 * Declares a handler delegate taking a sender and PopupCancelEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void PopupCancelEventHandler(object sender, PopupCancelEventArgs e);
}
