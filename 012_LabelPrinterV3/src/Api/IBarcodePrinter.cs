using System;
using System.Collections;
using System.Collections.Generic;
using LabelPrinterV3.Entity;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 条码打印机: a label printer driven through its maker's SDK. BarcodePrinterUtils picks the
    /// implementation by brand.
    /// </summary>
    public interface IBarcodePrinter
    {
        /// <summary>
        /// True when every SDK file the printer needs is in the application folder.
        /// </summary>
        bool CheckDll();

        /// <summary>
        /// Where the SDK can be downloaded from.
        /// </summary>
        string GetInstallUrl();

        /// <summary>
        /// Prints one label per row of dataList; the result is (success, message).
        /// </summary>
        Tuple<bool, string> DoPrint(PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable);
    }
}
