/*
 * Platform takeout order states, each with a Description, with None at 0. No member is 5, so 已配送
 * is 6 and the last state, 已取消, is 9.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 外卖插件-美团-订单状态
    /// </summary>
    public enum MeituanOrderStatusEnum
    {
        [Description("NONE")]
        None = 0,
        [Description("已提交")]
        已提交 = 1,
        [Description("未确认")]
        未确认 = 2,
        [Description("商家已收到")]
        商家已收到 = 3,
        [Description("商家已确认")]
        商家已确认 = 4,
        [Description("已配送")]
        已配送 = 6,
        [Description("已送达")]
        已送达 = 7,
        [Description("已完成")]
        已完成 = 8,
        [Description("已取消")]
        已取消 = 9
    }
}
