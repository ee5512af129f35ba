/*
 * Refund states for takeout orders: NONE 0, new 1, awaiting return 2, returned pending handling 3,
 * done 4, cancelled 5 and seller rejected 6. None and 未退款 both read as 0, and NEED_RETURN, Ask and
 * NEED_REFUND all read as 新建.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 退单状态枚举
    /// </summary>
    public enum TakeoutOrderReturnStatus
    {
        [Description("初始")]
        NONE=0,
        All = NONE,
        [Description("新建")]
        新建=1,
        [Description("已申请")]
        待退回=2,
        Agreed = 待退回,
        NEED_RETURN = 新建,
        [Description("已退回")]
        已退回待处理=3,
        AlreadyReturn = 已退回待处理,
        [Description("退货完成")]
        退货完成=4,
        Completed = 退货完成,
        Success = 退货完成,
        [Description("已取消")]
        已取消=5,

        商家驳回=6,
        // 调用方使用的退货状态名：同一状态取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        None = NONE,
        未退款 = NONE,
        RETURN_NOT_ARGEED_BY_SELLER = 商家驳回,
        Rejected = 商家驳回,
        Closed = 已取消,
        Ask = 新建,
        NEED_REFUND = 新建,
    }
}
