/*
 * Printer problem codes; no member is 0, so an unset value has no label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机状态码
    /// </summary>
    public enum EmPrintCodeStatus
    {
        [Description("未配置")]
        NoConfigure = 1,
        [Description("故障")]
        Faulton = 2,
    }
}
