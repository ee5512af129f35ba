namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 支付请求响应
    /// </summary>
    public class PayResponse: BaseResponse
    {
        /// <summary>
        /// 请求命令序号
        /// </summary>
        public int no { get; set; }
    }
}
