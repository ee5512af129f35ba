namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付单状态值（取值同 OrderPayStatusEnum）
    /// </summary>
    public static class OrderPayStatus
    {
        /// <summary>
        /// 已完成
        /// </summary>
        public const int Success = 1;
    }
}
