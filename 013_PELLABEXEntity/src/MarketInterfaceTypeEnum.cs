using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商场接口类型
    /// </summary>
    public enum MarketInterfaceTypeEnum
    {
        /// <summary>
        /// None has an empty description, so a display lookup shows nothing for it.
        /// </summary>
        [Description("")]
        None = 0,
        [Description("金蝶EAS")]
        金蝶EAS = 1,
        [Description("正大创新")]
        正大创新 = 2,
        [Description("离线会员")]
        离线会员 = 3,
    }
}
