namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付宝交易查询应答
    /// </summary>
    public static class AlipayTradeQueryResponse
    {
        /// <summary>
        /// 交易成功的状态码
        /// </summary>
        public const string StatusOK = "OK";
    }
}
