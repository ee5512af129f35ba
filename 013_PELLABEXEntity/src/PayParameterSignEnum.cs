namespace PELLABEX.Entity
{
    public enum PayParameterSignEnum
    {
        /// <summary>
        /// none is 0, the default.
        /// </summary>
        none=0,
        SubAli = subalipay,
        subalipay = 1,
        subwxpay =2,
        jhf = 3,
        // 调用方使用的支付参数标识名：同一标识取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        AlipayOpenApi = 4,
        AlipayOpenPid = 5,
        JSH_PAY = 6,
        PAIDUI_PAY = 7,
        JHF_PAY = jhf,
        SubWeChat = subwxpay,
    }
}
