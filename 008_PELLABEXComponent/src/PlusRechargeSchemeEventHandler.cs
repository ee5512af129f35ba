/*
 * Declares a handler delegate taking a sender and PlusRechargeSchemeEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void PlusRechargeSchemeEventHandler(object sender, PlusRechargeSchemeEventArgs e);
}
