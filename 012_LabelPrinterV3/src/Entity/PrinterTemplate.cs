using System.Collections.Generic;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 标签模板: the label's settings and the elements laid out on it. Saved as JSON in .tem files.
    /// </summary>
    public class PrinterTemplate
    {
        public PrinterControl Control { get; set; } = new PrinterControl();

        public List<PrinterContent> ContentList { get; set; } = new List<PrinterContent>();
    }
}
