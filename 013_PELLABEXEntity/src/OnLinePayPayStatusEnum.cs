/*
 * Online payment states: 初始 (0) for a payment not yet settled, 成功 1, 失败 2 and 超时 3, with DIS_USE
 * (4) the only value added later. Dozens of alias spellings, including ones that differ only in
 * case such as success and Success, reach the same numbers. UnKnown and WaitConfirm alias 超时, so
 * an unknown result is stored as 3. 初始 displays as 正在 through its Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    ///     支付状态枚举
    /// </summary>
    public enum OnLinePayPayStatusEnum
    {
        [Description("正在")]
        初始=0,
        INIT = 初始,
        New = 初始,
        Pay_Status_Prepare = 初始,
        [Description("成功")]
        成功=1,
        HasPayed = 成功,
        Paid = 成功,
        PaySuccess = 成功,
        Pay_Status_Payed = 成功,
        Success = 成功,
        Valued = 成功,
        paySuc = 成功,
        paySuccess = 成功,
        [Description("失败")]
        失败=2,
        EXCEPTION = 失败,
        Fail = 失败,
        Failed = 失败,
        Failure = 失败,
        PayFail = 失败,
        Payfail = 失败,
        [Description("超时")]
        超时 = 3,
        CONNECTION = 超时,
        // 调用方使用的支付状态名：同一状态取原值；DIS_USE 为作废的支付记录（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        DIS_USE = 4,
        UnPaid = 初始,
        WaitPay = 初始,
        Waitting = 初始,
        fail = 失败,
        payError = 失败,
        success = 成功,
        Pay_Status_Submission = 超时,
        UnKnown = 超时,
        WaitConfirm = 超时,
    }
}
