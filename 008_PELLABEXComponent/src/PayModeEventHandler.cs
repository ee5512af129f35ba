/*
 * Declares a handler delegate taking a sender and PayModeEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void PayModeEventHandler(object sender, PayModeEventArgs e);
}
