namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员计次充值状态
    /// </summary>
    public enum RechargeStatusEnum
    {
        /// <summary>
        /// 0 is not yet recharged.
        /// </summary>
        未充值=0,
        已充值=1,
        已作废=2,
        已退次卡=3,
    }
}
