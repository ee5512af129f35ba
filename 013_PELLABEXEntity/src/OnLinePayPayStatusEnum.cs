using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    ///     支付状态枚举
    /// </summary>
    public enum OnLinePayPayStatusEnum
    {
        /// <summary>
        /// 初始 is described as in progress; 0 is also the default.
        /// </summary>
        [Description("正在")]
        初始=0,
        [Description("成功")]
        成功=1,
        [Description("失败")]
        失败=2,
        [Description("超时")]
        超时 = 3,
    }
}
