/*
 * Two theme modes, 0 and 1, each with a Description equal to its name; the three later names are
 * aliases only.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题模式，具体色值的定义
    /// </summary>
    public enum ThemeTypeEnum
    {
        [Description("quarorix")]
        quarorix=0,
        [Description("galtelor")]
        galtelor=1,
        // 调用方使用的主题模式名：默认取 quarorix，另一模式取 galtelor
        暗主题 = galtelor,
        电子烟 = galtelor,
        Default = quarorix,
    }
}
