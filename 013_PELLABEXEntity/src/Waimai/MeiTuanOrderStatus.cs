/*
 * Meituan order states from submitted (1) to cancelled (9), each with Chinese text in a
 * Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 美团订单状态（与 MeituanOrderStatusEnum 取值相同）
    /// </summary>
    public enum MeiTuanOrderStatus
    {
        [Description("已提交")]
        BeCommit = 1,
        [Description("未确认")]
        BeNoStatus = 2,
        [Description("商家已收到")]
        BeAccept = 3,
        [Description("商家已确认")]
        BeAcceptAndNoFinish = 4,
        /// <summary>
        /// No member has the value 5, so casting 5 to this enum gives a value outside the named
        /// members.
        /// </summary>
        [Description("已配送")]
        BeDispatch = 6,
        [Description("已送达")]
        BeReceive = 7,
        [Description("已完成")]
        BeFinish = 8,
        [Description("已取消")]
        BeCancel = 9,
    }
}
