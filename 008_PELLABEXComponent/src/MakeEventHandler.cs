/*
 * Declares a handler delegate taking a sender and MakeEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void MakeEventHandler(object sender, MakeEventArgs e);
}
