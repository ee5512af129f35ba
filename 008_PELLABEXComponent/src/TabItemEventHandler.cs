/*
 * Declares a handler delegate taking a sender and TabItemEventArgs.
 */
namespace PELLABEX.Component
{    
    public delegate void TabItemEventHandler(object sender, TabItemEventArgs e);
}
