using System.ComponentModel;
namespace PELLABEX.Entity
{
    /// <summary>
    /// 电子付终端品牌
    /// </summary>
    public enum TeminaBrandEnum
    {
        /// <summary>
        /// None is 0. A903_A732 is described by a different brand label.
        /// </summary>
        None = 0,
        // 专有
        [Description("银盈通POS485")]
        POS485=1,
        [Description("银盈通客易捷")]
        客易捷=2,
        [Description("威富通")]
        A903_A732=3,
        [Description("科融世纪")]
        科融世纪=4,
        [Description("优伟斯RF")]
        RFCard=5
    }
}
