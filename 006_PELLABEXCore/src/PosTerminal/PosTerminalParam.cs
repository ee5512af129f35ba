#region using


#endregion

namespace PELLABEX.Core.PosTerminal
{
    /// <summary>
    /// AmountFen must be greater than 0 for KR. Tip must not be blank for MS.
    /// </summary>
    public class PosTerminalParam
    {
        /// <summary>
        /// 请求类型
        /// </summary>
        public CommandType TerminalCommandType { get; set; }

        /// <summary>
        /// 支付金额(分)
        /// </summary>
        public int AmountFen { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 提示语
        /// </summary>
        public string Tip { get; set; }
        /// <summary>
        /// 语音包编号
        /// </summary>
        public string Voice { get; set; }
    }
}
