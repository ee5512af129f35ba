namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 支付结果查询请求命令
    /// </summary>
    public class PayQueryRequest
    {
        /// <summary>
        /// 请求命令序号
        /// </summary>
        public int no { get; set; }
    }
}
