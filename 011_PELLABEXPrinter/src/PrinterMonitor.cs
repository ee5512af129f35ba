using System;
using PELLABEX.Entity;

namespace PELLABEX.Printer
{
    /// <summary>
    /// 打印机状态监测: the port check of a printer as a monitor level and its text.
    /// </summary>
    public static class PrinterMonitor
    {
        /// <summary>
        /// Normal when the printer's port can be opened, Error with the reason otherwise (also
        /// for a port type the check does not know).
        /// </summary>
        public static Tuple<PrinterMonitorLevel, string> CheckPrinterStatus(PrinterObject pobj)
        {
            var result = PrinterUtils.CheckPrinterStatus(pobj);
            if (result == null)
            {
                return new Tuple<PrinterMonitorLevel, string>(PrinterMonitorLevel.Error, "不支持的打印机端口类型");
            }
            return new Tuple<PrinterMonitorLevel, string>(result.Item1 ? PrinterMonitorLevel.Normal : PrinterMonitorLevel.Error, result.Item2);
        }
    }
}
