/*
 * Declares a handler delegate taking a sender and MemberSmallRechargeEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void MemberSmallRechargeEventHandler(object sender, MemberSmallRechargeEventArgs e);
}
