using System.ComponentModel;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 收银台版面类型枚举类
    /// </summary>
    public enum CashierSurfaceTypeEnum
    {
        /// <summary>
        /// Values 0 to 4 are explicit, so a stored layout keeps its meaning if members are
        /// reordered.
        /// </summary>
        [Description("触摸版")]
        触摸版=0,
        [Description("扫码黑版")]
        扫码黑版=1,
        [Description("扫码白版")]
        扫码白版=2,
        [Description("混合版")]
        混合版 =3,
        [Description("无人值守")]
        无人值守 = 4
    }
}
