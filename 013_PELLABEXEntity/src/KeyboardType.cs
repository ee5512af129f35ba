/*
 * On-screen keyboard kinds numbered from 1 (Chinese, English, digits), so 0 is not a named
 * keyboard. The many aliases, such as QWERTY and Number, only reuse those three values.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 屏软键盘类型
    /// </summary>
    public enum KeyboardType
    {
        [Description("中文")]
        中文 =1,
        [Description("英文")]
        英文 =2,
        BilliardRoom = 英文,
        FULL = 英文,
        QWERTY = 英文,
        [Description("数字")]
        数字 = 3,
        Date = 数字,
        // 调用方使用的键盘名：同一键盘取原值（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        ChineseT9Normal = 中文,
        Number = 数字,
        NumericKeyboard = 数字,
        全键盘 = 英文,
    }
}
