namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品扩展信息
    /// </summary>
    public class ProductExtendInfo
    {
        /// <summary>
        /// 执行安全标准
        /// </summary>
        public string safetyStandard { get; set; }

        /// <summary>
        /// 执行标准
        /// </summary>
        public string executiveStandard { get; set; }

        /// <summary>
        /// 面料
        /// </summary>
        public string shellFabric { get; set; }

        /// <summary>
        /// 里料
        /// </summary>
        public string lining { get; set; }

        /// <summary>
        /// 特性
        /// </summary>
        public string characteristic { get; set; }
        /// <summary>
        /// 季节
        /// </summary>
        public string season { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public string year { get; set; }

        /// <summary>
        /// 质感
        /// </summary>
        public string texture { get; set; }
    }
}
