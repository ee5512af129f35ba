using System.Collections.Generic;
using PELLABEX.Entity;
using LabelPrinterV3.Config;
using LabelPrinterV3.Utils;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 标签打印机参数: how the label printer is reached and set up. Saved as JSON in the default
    /// config file.
    /// </summary>
    public class PrinterObject
    {
        public PrinterTypeEnum PrinterType { get; set; }

        /// <summary>
        /// A PrinterBrandEnum name.
        /// </summary>
        public string BrandName { get; set; }

        public PortType PortType { get; set; }

        /// <summary>
        /// Port settings by key: "port", "baud", "lpt", "pid", "vid", "ip", "drive".
        /// </summary>
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// The program's own options by key.
        /// </summary>
        public Dictionary<string, string> ConfigData { get; set; } = new Dictionary<string, string>();

        public DynamicLibrary DynamicLibrary { get; set; }

        /// <summary>
        /// Paper width in millimetres.
        /// </summary>
        public int PageWidth { get; set; }

        public int Dpi { get; set; }

        /// <summary>
        /// 打印浓度
        /// </summary>
        public int Density { get; set; }

        public PrinterSensorTypeEnum Sensor { get; set; }

        /// <summary>
        /// 黑标高度
        /// </summary>
        public int BlackLineHeight { get; set; }

        /// <summary>
        /// 黑标附加长度
        /// </summary>
        public int BlackAttachLength { get; set; }

        /// <summary>
        /// 标签方向(0, 90, 180, 270)
        /// </summary>
        public int Bqxz { get; set; }

        public BarcodeTypeEnum BarcodeType { get; set; }

        /// <summary>
        /// ZXing BarcodeFormat names for other lengths, 8-digit and 13-digit codes.
        /// </summary>
        public string BarcodeFormat { get; set; }

        public string BarcodeFormat8 { get; set; }

        public string BarcodeFormat13 { get; set; }

        /// <summary>
        /// Pause after each printed row, in seconds.
        /// </summary>
        public decimal PrintDelay { get; set; }

        /// <summary>
        /// The same printer as the suite's print routines (PELLABEX.Printer.PrinterUtils) take it,
        /// for printing commands through its port. The port settings are shared, not copied.
        /// </summary>
        public static implicit operator PELLABEX.Printer.PrinterObject(PrinterObject printer)
        {
            if (printer == null)
            {
                return null;
            }
            return new PELLABEX.Printer.PrinterObject
            {
                Data = printer.Data,
                PortType = (PELLABEX.Printer.PortType)(int)printer.PortType,
                DynamicLibrary = (PELLABEX.Printer.DynamicLibrary)(int)printer.DynamicLibrary,
                BrandName = printer.BrandName,
                PageWidth = printer.PageWidth,
                Dpi = printer.Dpi,
            };
        }
    }
}
