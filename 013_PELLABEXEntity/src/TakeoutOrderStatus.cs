using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 外卖订单状态
    /// </summary>
    public enum TakeoutOrderStatus
    {
        /// <summary>
        /// NONE -2 and cancel -1 precede the 0-based states; values are not in order (12, 11, 6
        /// last). 待收货 is described as delivered.
        /// </summary>
        [Description("NONE")]
        NONE=-2,
        [Description("取消订单")]
        取消订单 =-1,
        [Description("已关闭订单")]
        已关闭 =0,
        [Description("待支付")]
        待支付=1,
        [Description("待接单")]
        待接单=2,
        [Description("待发货")]
        待发货=3,
        [Description("已送达")]
        待收货=4,
        [Description("已完成")]
        已完成=5,
        [Description("已退单")]
        已退单=12,
        [Description("待自提")]
        待自提=11,
        [Description("退单申请")]
        退货申请=6
    }
}
