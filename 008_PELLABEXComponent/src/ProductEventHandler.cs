/*
 * Declares a handler delegate taking a sender and ProductEventArgs.
 */
namespace PELLABEX.Component
{    
    public delegate void ProductEventHandler(object sender, ProductEventArgs e);
}
