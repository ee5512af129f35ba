using System.ComponentModel;

namespace PELLABEX.Entity
{
    public enum TakeoutTypeEnum
    {
        /// <summary>
        /// Values are sparse and partly negative (已取消 -1); 1 is unused.
        /// </summary>
        [Description("")]
        None=0,
        [Description("待处理")]
        待处理=2,
        [Description("待发货")]
        待发货=3,
        [Description("已发货")]
        已发货=4,
        [Description("已取消")]
        已取消=-1,
        [Description("已完成")]
        已完成=5,
        [Description("已退单")]
        已退单=12,
        [Description("待自提")]
        待自提=11,
        [Description("退单申请")]
        退单申请=6,
        [Description("待配送")]
        待配送 = 13,
        [Description("已配送")]
        已配送=14,
        [Description("后台取消")]
        后台取消 = 15,
    }
}
