/*
 * Declares a handler delegate taking a sender and SigninEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void SigninEventHandler(object sender, SigninEventArgs e);
}
