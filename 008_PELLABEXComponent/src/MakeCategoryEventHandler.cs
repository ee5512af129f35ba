/*
 * Declares a handler delegate taking a sender and MakeCategoryEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void MakeCategoryEventHandler(object sender, MakeCategoryEventArgs e);
}
