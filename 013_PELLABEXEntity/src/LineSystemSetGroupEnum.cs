/*
 * Groups for system settings. Groups 0 to 5 each have a Description for display, while
 * independent_web adds group 6 without a Description attribute.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 系统参数设置分组枚举类
    /// </summary>
    public enum LineSystemSetGroupEnum
    {
        [Description("配送参数")]
        DISPATCH = 0,
        [Description("会员参数")]
        MEMBER = 1,
        [Description("货品参数")]
        PRODUCT = 2,
        [Description("采购参数")]
        PURCHASE = 3,
        [Description("系统参数")]
        SYSTEM = 4,
        [Description("批发管理")]
        WHOLESALE=5,
        // 调用方使用的线上设置分组名
        independent_web = 6,
    }
}
