/*
 * Printer monitor severity levels, rising from Normal (0) through Warning (1) to Error (2); each
 * Description gives the label.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机监控级别
    /// </summary>
    public enum PrinterMonitorLevel
    {
        [Description("正常")]
        Normal = 0,
        [Description("警告")]
        Warning = 1,
        [Description("错误")]
        Error = 2,
    }
}
