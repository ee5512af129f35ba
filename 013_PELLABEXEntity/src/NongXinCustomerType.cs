namespace PELLABEX.Entity
{
    /// <summary>
    /// 农信客户类型
    /// </summary>
    public enum NongXinCustomerType
    {
        NULL = 未知,
        /// <summary>
        /// Explicit values; zero is the default for an unset field.
        /// </summary>
        未知 = 0,
        金额二维码 = 1,
        手机号 = 2,
        BANK_NUM = 银行卡号,
        银行卡号 = 3,
        身份证号 = 4,
        // 调用方使用的客户类型名：同一类型取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        PHONE = 手机号,
        ID_CARD = 身份证号,
        CARD_NUM = 金额二维码,
    }
}
