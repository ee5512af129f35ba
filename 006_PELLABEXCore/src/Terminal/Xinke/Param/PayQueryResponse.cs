namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 支付查询响应
    /// </summary>
    public class PayQueryResponse: BaseResponse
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
        /// 总共消费，0显示PC端正在支付，非0则显示消费总信息，5秒后消失
        /// </summary>
        public int pay { get; set; }

        /// <summary>
        /// 补助余额
        /// </summary>
        public int blance { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        public int rate { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }
    }
}
