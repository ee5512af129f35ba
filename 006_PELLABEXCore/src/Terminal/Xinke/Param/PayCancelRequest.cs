namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 撤销支付请求
    /// </summary>
    public class PayCancelRequest
    {
        /// <summary>
        /// 请求命令序列号
        /// </summary>
        public int no { get; set; }
    }
}
