/*
 * Payment parameter tags: none is 0, subalipay, subwxpay and jhf are 1 to 3, and four later values
 * run 4 to 7; the rest are aliases.
 */
namespace PELLABEX.Entity
{
    public enum PayParameterSignEnum
    {
        none=0,
        subalipay = 1,
        SubAli = subalipay,
        subwxpay =2,
        jhf = 3,
        // 调用方使用的支付参数标识名：同一标识取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        AlipayOpenApi = 4,
        AlipayOpenPid = 5,
        JSH_PAY = 6,
        PAIDUI_PAY = 7,
        JHF_PAY = jhf,
        SubWeChat = subwxpay,
    }
}
