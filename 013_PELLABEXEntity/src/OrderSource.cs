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
        CY = 网店,
        Micropay = 网店,
        RemoteKey = 网店,
        [Description("网店")]
        网店 = 20,
        [Description("拼团")]
        拼团 =21,
        GcbTaobao = 美团外卖,
        [Description("美团外卖")]
        美团外卖 = 30,
        // 调用方使用的订单来源名：线上来源取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        KeyCheck = 美团外卖,
        YN = 美团外卖,
    }
}
