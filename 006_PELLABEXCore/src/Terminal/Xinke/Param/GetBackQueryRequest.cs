namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 退餐查询结果请求
    /// </summary>
    public class GetBackQueryRequest
    {
        /// <summary>
        /// 请求命令序列号
        /// </summary>
        public int no { get; set; }
    }
}
