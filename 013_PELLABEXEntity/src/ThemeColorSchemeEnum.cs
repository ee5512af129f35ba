namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题配色键（主题文件中的键名，与 SkinConfig 的同名常量一致）
    /// </summary>
    public static class ThemeColorSchemeEnum
    {
        /// <summary>
        /// 背景颜色
        /// </summary>
        public const string BACK_COLOR = "back_color";

        /// <summary>
        /// 子模块背景颜色
        /// </summary>
        public const string MODULE_BACK_COLOR = "module_back_color";
    }
}
