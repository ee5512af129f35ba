/*
 * Carries the recharge offer of a checked tile to MemberSmallRechargeClick subscribers.
 */
using System;
using PELLABEX.Entity;

namespace PELLABEX.Component
{
    public class MemberSmallRechargeEventArgs : EventArgs
    {
        public MemberSmallRecharge Data;

        public MemberSmallRechargeEventArgs(MemberSmallRecharge data)
        {
            Data = data;
        }
    }
}
