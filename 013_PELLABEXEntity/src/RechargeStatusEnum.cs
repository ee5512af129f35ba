/*
 * States of a counted-use card recharge: 0 not recharged, 1 done, 2 voided and 3 card refunded.
 * Failure aliases such as FailRecharge and RechargeFail also read as 0.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员计次充值状态
    /// </summary>
    public enum RechargeStatusEnum
    {
        未充值=0,
        ERROR_RECHARGE = 未充值,
        FailRecharge = 未充值,
        已充值=1,
        DONE = 已充值,
        Done = 已充值,
        已作废=2,
        ReverseWrite = 已作废,
        已退次卡=3,
        REFUND = 已退次卡,
        // 调用方使用的充值状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Normal = 已充值,
        SuccessRecharge = 已充值,
        Refund = 已退次卡,
        RechargeFail = 未充值,
    }
}
