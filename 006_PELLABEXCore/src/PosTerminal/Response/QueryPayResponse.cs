#region using


#endregion

namespace PELLABEX.Core.PosTerminal.Response
{
    /// <summary>
    /// 刷卡支付接收响应返回数据
    /// </summary>
    public class QueryPayResponse : ReceiveBase
    {
        /// <summary>
        /// 支付状态
        /// </summary>
        public TerminalPayStateEnum TerminalPayState { get; set; }
        /// <summary>
        /// 持卡人Id
        /// </summary>
        public string PersonId { get; set; }
        /// <summary>
        /// 持卡人编号
        /// </summary>
        public string PersonNo { get; set; }
        /// <summary>
        /// 持卡人姓名
        /// </summary>
        public string PersonName { get; set; }
        /// <summary>
        /// 交易结果码
        /// </summary>
        public string PostCode { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 终端时间
        /// </summary>
        public string TradeTime { get; set; }
        /// <summary>
        /// 交易联机方式
        /// </summary>
        public TradePayCommunicationTypeEnum TradePayCommunicationType { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public int TradePayAmount { get; set; }
        /// <summary>
        /// 实际支付补助
        /// </summary>
        public int PaidAmount { get; set; }
        /// <summary>
        /// 个人账户可用余额
        /// </summary>
        public int AccountBlance { get; set; }
        /// <summary>
        /// 个人补助账户可用余额
        /// </summary>
        public int SubsidyBlance { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
    }
}
