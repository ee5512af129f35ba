namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 客易捷SaaS退款应答
    /// </summary>
    public class BillpayingModel
    {
        public int code { get; set; }

        public string msg { get; set; }

        public BillpayingData data { get; set; }
    }

    public class BillpayingData
    {
        /// <summary>
        /// 支付流水号
        /// </summary>
        public string serialNum { get; set; }

        /// <summary>
        /// 退款流水号
        /// </summary>
        public string itemRefundSerialNum { get; set; }

        /// <summary>
        /// 外部支付单号
        /// </summary>
        public string outPayNo { get; set; }

        /// <summary>
        /// 优惠分摊比例
        /// </summary>
        public decimal reduceRatio { get; set; }
    }
}
