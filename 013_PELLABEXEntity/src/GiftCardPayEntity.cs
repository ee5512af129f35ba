namespace PELLABEX.Entity
{
    /// <summary>
    /// 礼品卡消费实体
    /// </summary>
    public class GiftCardPayEntity
    {
        /// <summary>
        /// 本地销售小票交易编号
        /// </summary>
        public string TradeNo { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberId { get; set; }

        /// <summary>
        /// 礼品卡的卡面卡号
        /// </summary>
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 礼品卡的真实卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 礼品卡是否设置了免密支付
        /// </summary>
        public bool IsNoPwd { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Passwd { get; set; }

        /// <summary>
        /// 消费金额/分
        /// </summary>
        public int TotalAmount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 判断小票支付情况
        /// </summary>
        public string OrderPaymentStatus { get; set; }
    }
}
