using System;
using System.Collections;
using System.Collections.Generic;
using LabelPrinterV3.Api;
using LabelPrinterV3.Entity;
using PELLABEX.Entity;

namespace LabelPrinterV3.Utils
{
    /// <summary>
    /// Picks the SDK printer of a brand and names the elements whose long text is wrapped or cut
    /// to the label width.
    /// </summary>
    public class BarcodePrinterUtils
    {
        /// <summary>
        /// Elements printed on as many lines as their text needs: the goods name ("品名:#品名#").
        /// </summary>
        public static readonly List<string> NeedNewLinePrintItemNames = new List<string> { "textBoxExt1" };

        /// <summary>
        /// Elements of which only the first line is printed: the short name ("品名:#简称#").
        /// </summary>
        public static readonly List<string> NeedSplitPrintItemNames = new List<string> { "textBoxExt3" };

        /// <summary>
        /// The SDK printer of a brand, or null when the brand prints through commands or the
        /// driver. CSL, Easson, Zebra and Godex, which the print branch takes with Argox, print
        /// through Argox's PPLA library (commands like ZPL).
        /// </summary>
        private static IBarcodePrinter GetPrinter(PrinterBrandEnum brand)
        {
            switch (brand)
            {
                case PrinterBrandEnum.立象PPLA:
                case PrinterBrandEnum.CSL:
                case PrinterBrandEnum.Easson:
                case PrinterBrandEnum.Zebra:
                case PrinterBrandEnum.Godex:
                    return new LixiangPPLA();
                case PrinterBrandEnum.立象PPLB:
                    return new LixiangPPLB();
                case PrinterBrandEnum.博思得:
                    return new Postek();
                case PrinterBrandEnum.致明兴:
                    return new Zmx();
                case PrinterBrandEnum.新北洋:
                    return new XBYPrinter();
                default:
                    return null;
            }
        }

        /// <summary>
        /// (true, "") when the brand's SDK files are present, (false, "") when they are missing,
        /// null when the brand needs none.
        /// </summary>
        public static Tuple<bool, string> CheckInstall(PrinterBrandEnum brand)
        {
            var printer = GetPrinter(brand);
            if (printer == null)
            {
                return null;
            }
            return new Tuple<bool, string>(printer.CheckDll(), string.Empty);
        }

        /// <summary>
        /// (true, url) of the brand's SDK download, (false, "") when there is none to install.
        /// </summary>
        public static Tuple<bool, string> GetInstallUrl(PrinterBrandEnum brand)
        {
            var printer = GetPrinter(brand);
            var url = printer == null ? null : printer.GetInstallUrl();
            if (string.IsNullOrEmpty(url))
            {
                return new Tuple<bool, string>(false, string.Empty);
            }
            return new Tuple<bool, string>(true, url);
        }

        /// <summary>
        /// Prints through the brand's SDK; null when the brand has none.
        /// </summary>
        public static Tuple<bool, string> DoPrint(PrinterBrandEnum brand, PrinterTemplate template, List<Hashtable> dataList, PrinterObject printer, Hashtable allParamTable)
        {
            var barcodePrinter = GetPrinter(brand);
            if (barcodePrinter == null)
            {
                return null;
            }
            return barcodePrinter.DoPrint(template, dataList, printer, allParamTable);
        }
    }
}
