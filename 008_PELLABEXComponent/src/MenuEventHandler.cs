/*
 * Declares a handler delegate taking a sender and MenuEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void MenuEventHandler(object sender, MenuEventArgs e);
}
