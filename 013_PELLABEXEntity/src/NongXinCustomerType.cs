namespace PELLABEX.Entity
{
    /// <summary>
    /// 农信客户类型
    /// </summary>
    public enum NongXinCustomerType
    {
        /// <summary>
        /// Explicit values; zero is the default for an unset field.
        /// </summary>
        未知 = 0,
        金额二维码 = 1,
        手机号 = 2,
        银行卡号 = 3,
        身份证号 = 4
    }
}
