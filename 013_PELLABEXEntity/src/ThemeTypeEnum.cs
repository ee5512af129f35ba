using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题模式，具体色值的定义
    /// </summary>
    public enum ThemeTypeEnum
    {
        /// <summary>
        /// Names double as descriptions.
        /// </summary>
        [Description("quarorix")]
        quarorix=0,
        [Description("galtelor")]
        galtelor=1,
    }
}
