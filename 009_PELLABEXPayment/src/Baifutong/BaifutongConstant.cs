namespace PELLABEX.Payment.Baifutong
{
   public  class BaifutongConstant
    {
        /// <summary>
        /// 聚合支付下单
        /// </summary>
        public const string PAY_ORDER_URL = "payorder";

        /// <summary>
        /// 订单状态查询
        /// </summary>
        public const string  PAY_STATUS = "paystatus";

        /// <summary>
        /// 退货
        /// </summary>
        public const string PAY_REFUND = "payrefund";
    }
}
