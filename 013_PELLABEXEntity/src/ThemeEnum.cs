/*
 * Themes, five in all from 0 to 4, each with a Description used as the display name. Every other
 * member is an alias, and alias names do not follow the colours in the primary names: BLUE, Blue
 * and 蓝色 map to 橙色主题 (1), YELLOW to 默认主题白 (0), and Black2 to 默认主题黑 (4) rather than 黑色主题 (3).
 * Parsing a saved theme name therefore lands on one of the five values.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 主题枚举类型
    /// </summary>
    public enum ThemeEnum
    {
        [Description("默认主题白")]
        默认主题白 =0,
        Apple = 默认主题白,
        Classic = 默认主题白,
        LIGHT = 默认主题白,
        Light = 默认主题白,
        Original = 默认主题白,
        WHITE = 默认主题白,
        White = 默认主题白,
        WhiteTheme = 默认主题白,
        YELLOW = 默认主题白,
        [Description("橙色主题")]
        橙色主题 = 1,
        AliPay = 橙色主题,
        BLUE = 橙色主题,
        Default = 橙色主题,
        Blue = 橙色主题,
        Mariana = 橙色主题,
        ORANGE = 橙色主题,
        Theme_Red = 橙色主题,
        律动蓝 = 橙色主题,
        橙主题 = 橙色主题,
        [Description("绿色主题")]
        绿色主题 = 2,
        GREEN = 绿色主题,
        GreenTechness = 绿色主题,
        KXLY = 绿色主题,
        Mint = 绿色主题,
        [Description("黑色主题")]
        黑色主题 = 3,
        BLACK = 黑色主题,
        Black = 黑色主题,
        Dark = 黑色主题,
        [Description("默认主题黑")]
        默认主题黑 = 4,
        Black2 = 默认主题黑,
        Dark_Blue = 默认主题黑,
        MINIGUIBASE = 默认主题黑,
        // 调用方使用的主题名：按所读主题文件归并到上面的五个主题（SkinConfig：YELLOW 读 TouchDefaultTheme，BLUE 读 TouchYellowTheme，GREEN 读 TouchGreenTheme，BLACK 与 MINIGUIBASE 读 TouchDefaultBlack）（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        明亮 = 默认主题白,
        白主题 = 默认主题白,
        白色 = 默认主题白,
        蓝色 = 橙色主题,
        深绿色 = 绿色主题,
        绿主题 = 绿色主题,
        HEI = 黑色主题,
        NIGHT = 黑色主题,
        MobileKeyboard1 = 默认主题黑,
        Second = 默认主题黑,
        Style1 = 默认主题黑,
        过渡色 = 默认主题黑,
        遗憾 = 默认主题黑,
    }
}
