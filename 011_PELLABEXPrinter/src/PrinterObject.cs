using System.Collections.Generic;
using PELLABEX.Entity;

namespace PELLABEX.Printer
{
    /// <summary>
    /// One configured receipt printer as the print routines see it: how it is reached, the
    /// port settings in Data, and the page and image options.
    /// </summary>
    public class PrinterObject
    {
        /// <summary>
        /// Port settings by key: "port" and "baud" (serial), "ip" (network), "lpt" (parallel),
        /// "drive" (driver name).
        /// </summary>
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

        public PortType PortType { get; set; }

        public DynamicLibrary DynamicLibrary { get; set; }

        public string BrandName { get; set; }

        /// <summary>
        /// Paper width in millimetres (58, 76, 80 ...).
        /// </summary>
        public int PageWidth { get; set; }

        public int Dpi { get; set; } = 200;

        /// <summary>
        /// Rotation of labels in degrees (0, 90, 180, 270).
        /// </summary>
        public int Rotation { get; set; }

        /// <summary>
        /// 1 prints barcode and QR code rows from their image file as well.
        /// </summary>
        public int PrintBarcodeByImage { get; set; }

        public int PrintBarcodeFlag { get; set; }

        public int PrintQrcodeFlag { get; set; }

        public bool CutPager { get; set; }

        public bool OpenCashbox { get; set; }

        /// <summary>
        /// The printer's command strings (init, cash box, cut ...).
        /// </summary>
        public PrinterItem EscPosCommand { get; set; }
    }
}
