/*
 * Promotion kinds: discount 0, special price 1 and spend-and-get gift 2. Dynamic, SpecialPrice and
 * Gift alias them.
 */
using System.ComponentModel;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 活动类型枚举
    /// </summary>
    public enum ModelEnum
    {
        [Description("折扣")]
        折扣 = 0,
        [Description("特价")]
        特价 = 1,
        [Description("买满送")]
        买满送 = 2,
        // 调用方使用的促销方式名：同一方式取原值
        Gift = 买满送,
        Dynamic = 折扣,
        SpecialPrice = 特价,
    }
}
