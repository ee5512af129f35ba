using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 退单状态枚举
    /// </summary>
    public enum TakeoutOrderReturnStatus
    {
        /// <summary>
        /// NONE is 0; 商家驳回 (6) has no Description.
        /// </summary>
        [Description("初始")]
        NONE=0,
        [Description("新建")]
        新建=1,
        [Description("已申请")]
        待退回=2,
        [Description("已退回")]
        已退回待处理=3,
        [Description("退货完成")]
        退货完成=4,
        [Description("已取消")]
        已取消=5,

        商家驳回=6
    }
}
