/*
 * Declares a handler delegate taking a sender and RegistedEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void RegistedEventHandler(object sender, RegistedEventArgs e);
}
