namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// What the refund confirmation hands back to the refund dialog.
    /// </summary>
    public class RefundConfirmFormResultObj
    {
        /// <summary>市场员姓名</summary>
        public string MarketMan { get; set; }

        /// <summary>退款金额中含有现金</summary>
        public bool RefundRMB { get; set; }

        /// <summary>手机端付款单独退回</summary>
        public bool RefundMobilePayment { get; set; }
    }
}
