using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum OrderSource
    {
        /// <summary>
        /// Values are sparse (0, 20, 21, 30); keep them fixed.
        /// </summary>
        [Description("收银台")]
        收银台 = 0,
        [Description("网店")]
        网店 = 20,
        [Description("拼团")]
        拼团 =21,
        [Description("美团外卖")]
        美团外卖 = 30,
    }
}
