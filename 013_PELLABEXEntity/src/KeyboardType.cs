using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 屏软键盘类型
    /// </summary>
    public enum KeyboardType
    {
        /// <summary>
        /// Starts at 1, so 0 matches no keyboard.
        /// </summary>
        [Description("中文")]
        中文 =1,
        BilliardRoom = 英文,
        FULL = 英文,
        QWERTY = 英文,
        [Description("英文")]
        英文 =2,
        Date = 数字,
        [Description("数字")]
        数字 = 3,
        // 调用方使用的键盘名：同一键盘取原值（部分别名写在原名之前，使 ToString 仍返回原名）
        ChineseT9Normal = 中文,
        Number = 数字,
        NumericKeyboard = 数字,
        全键盘 = 英文,
    }
}
