namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 本地菜单退餐响应
    /// </summary>
    public class GetBackResponse: BaseResponse
    {
        /// <summary>
        /// 请求命令序号
        /// </summary>
        public int no { get; set; }
    }
}
