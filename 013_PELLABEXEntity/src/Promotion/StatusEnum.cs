/*
 * Promotion life-cycle states 0 to 3 (ready, enabled, stopped, ended), with Synchronizing as 4,
 * the only value added later. NotStart, InProgress and PromotionEnd alias the first, second and
 * last of the four.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 促销活动状态枚举
    /// </summary>
    public enum StatusEnum
    {
        [Description("预备")]
        预备=0,
        NotStart = 预备,
        [Description("已启用")]
        已启用=1,
        InProgress = 已启用,
        [Description("已中止")]
        已中止=2,
        [Description("已结束")]
        已结束=3,
        // 调用方使用的促销状态名：同一状态取原值；Synchronizing 为同步中（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        Synchronizing = 4,
        PromotionEnd = 已结束,
    }
}
