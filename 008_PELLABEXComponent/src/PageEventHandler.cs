/*
 * Declares a handler delegate taking a sender and PageEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
