#region using


#endregion

namespace PELLABEX.Core.PosTerminal.Response
{
    /// <summary>
    /// 读卡操作响应
    /// </summary>
    public class QueryCardResponse : ReceiveBase
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
    }
}
