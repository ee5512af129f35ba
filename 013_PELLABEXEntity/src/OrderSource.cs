/*
 * Where an order came from, with gaps between groups: cashier 0, web shop 20, group buy 21, and
 * 美团外卖 30. Aliases reuse these numbers.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum OrderSource
    {
        [Description("收银台")]
        收银台 = 0,
        [Description("网店")]
        网店 = 20,
        CY = 网店,
        Micropay = 网店,
        RemoteKey = 网店,
        [Description("拼团")]
        拼团 =21,
        [Description("美团外卖")]
        美团外卖 = 30,
        GcbTaobao = 美团外卖,
        // 调用方使用的订单来源名：线上来源取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        KeyCheck = 美团外卖,
        YN = 美团外卖,
    }
}
