using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 促销活动状态枚举
    /// </summary>
    public enum StatusEnum
    {
        /// <summary>
        /// 0 prepared; 2 stopped early and 3 ended are distinct.
        /// </summary>
        [Description("预备")]
        预备=0,
        [Description("已启用")]
        已启用=1,
        [Description("已中止")]
        已中止=2,
        [Description("已结束")]
        已结束=3,
    }
}
