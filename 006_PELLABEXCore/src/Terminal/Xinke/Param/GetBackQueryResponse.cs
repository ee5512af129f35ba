namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 退餐查询结果响应
    /// </summary>
    public class GetBackQueryResponse: BaseResponse
    {
        /// <summary>
        /// 请求命令序号
        /// </summary>
        public int no { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string card { get; set; }
        /// <summary>
        /// 退还金额，0显示PC端正在退款，非0则显示消费总信息，5秒后消失
        /// </summary>
        public int back { get; set; }
        /// <summary>
        /// 补助余额
        /// </summary>
        public int balance { get; set; }
        /// <summary>
        /// 持卡人名称
        /// </summary>
        public string name { get; set; }

    }
}
