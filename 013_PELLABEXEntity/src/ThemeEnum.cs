using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题枚举类型
    /// </summary>
    public enum ThemeEnum
    {
        /// <summary>
        /// Both default variants exist at 0 and 4.
        /// </summary>
        [Description("默认主题白")]
        默认主题白 =0,
        [Description("橙色主题")]
        橙色主题 = 1,
        [Description("绿色主题")]
        绿色主题 = 2,
        [Description("黑色主题")]
        黑色主题 = 3,
        [Description("默认主题黑")]
        默认主题黑 = 4,
    }
}
