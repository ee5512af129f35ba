/*
 * Gives each customer type an integer code from 0 to 4, and some alternate names share a code with
 * an earlier name.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 农信客户类型
    /// </summary>
    public enum NongXinCustomerType
    {
        /// <summary>
        /// Zero is also the value of any unassigned field of this enum type.
        /// </summary>
        未知 = 0,
        NULL = 未知,
        金额二维码 = 1,
        手机号 = 2,
        银行卡号 = 3,
        BANK_NUM = 银行卡号,
        身份证号 = 4,
        // 调用方使用的客户类型名：同一类型取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        PHONE = 手机号,
        ID_CARD = 身份证号,
        CARD_NUM = 金额二维码,
    }
}
