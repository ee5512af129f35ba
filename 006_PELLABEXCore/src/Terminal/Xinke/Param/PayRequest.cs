namespace PELLABEX.Core.Terminal.Xinke.Param
{
    /// <summary>
    /// 本地支付请求
    /// </summary>
    public class PayRequest
    {
        /// <summary>
        /// 请求命令序列号
        /// </summary>
        public int no { get; set; }

        /// <summary>
        /// 支付总金额
        /// </summary>
        public int pay { get; set; }

        /// <summary>
        /// 需要指纹密码0｜1（可选参数，入参不使用时传1）
        /// </summary>
        public int bpass { get; set; }
        
        /// <summary>
        /// 需要主账户密码0｜1（可选参数，入参不使用时传1）
        /// </summary>
        public int lpas { get; set; }

        /// <summary>
        /// 需要补助账户密码0｜1（可选参数，入参不使用时传1）
        /// </summary>
        public int spass { get; set; }
    }
}
