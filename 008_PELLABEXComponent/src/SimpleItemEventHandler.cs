/*
 * Declares a handler delegate taking a sender and SimpleItemEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void SimpleItemEventHandler(object sender, SimpleItemEventArgs e);
}
