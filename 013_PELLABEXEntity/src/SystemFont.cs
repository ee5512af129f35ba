/*
 * Interface text sizes 1 to 10, with bold variants at 5 to 8 and 10, and 0 unnamed. 11 is the only
 * value added after the caller comment.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 系统界面的文字大小
    /// </summary>
    public enum SystemFont
    {
        小字 = 1,
        正常 = 2,
        Medium = 正常,
        大字 = 3,
        Level32Size = 大字,
        超大 = 4,
        VICE_SCREEN_CAPTION = 超大,
        小字加粗=5,
        正常加粗 = 6,
        大字加粗 = 7,
        超大加粗 = 8,
        巨无霸 = 9,
        巨无霸加粗 = 10,
        // 调用方使用的字体名：同一字号取原值；楷体_GB2312 为字体名（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        楷体_GB2312 = 11,
    }
}
