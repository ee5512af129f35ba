namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 本地菜单退餐请求
    /// </summary>
    public class GetBackRequest
    {
        /// <summary>
        /// 请求命令序列号
        /// </summary>
        public int no { get; set; }
    }
}
