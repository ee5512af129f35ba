/*
 * Declares the delegate for CategoryX's CategoryCheckedChanged event, taking a sender and
 * CategoryEventArgs.
 */
namespace PELLABEX.Component.Category.Horizontal
{
    public delegate void CategoryEventHandler(object sender, CategoryEventArgs e);
}
