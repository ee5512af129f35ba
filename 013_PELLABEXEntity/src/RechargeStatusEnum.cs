namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员计次充值状态
    /// </summary>
    public enum RechargeStatusEnum
    {
        ERROR_RECHARGE = 未充值,
        FailRecharge = 未充值,
        /// <summary>
        /// 0 is not yet recharged.
        /// </summary>
        未充值=0,
        DONE = 已充值,
        Done = 已充值,
        已充值=1,
        ReverseWrite = 已作废,
        已作废=2,
        REFUND = 已退次卡,
        已退次卡=3,
        // 调用方使用的充值状态名：同一状态取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        Normal = 已充值,
        SuccessRecharge = 已充值,
        Refund = 已退次卡,
        RechargeFail = 未充值,
    }
}
