/*
 * Alert sounds for new and cancelled takeout orders, one per platform event, numbered 0 to 4.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum WaimaiSoundEnum
    {
        [Description("美团新订单")]
        美团新订单=0,
        [Description("美团取消订单")]
        美团取消订单=1,
        [Description("饿了么新订单")]
        饿了么新订单=2,
        [Description("饿了么取消订单")]
        饿了么取消订单=3,
        [Description("微店新订单")]
        微店新订单 = 4,
    }
}
