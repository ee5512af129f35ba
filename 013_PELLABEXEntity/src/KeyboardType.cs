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
        [Description("英文")]
        英文 =2,
        [Description("数字")]
        数字 = 3,
    }
}
