using PELLABEX.Common;

namespace LabelPrinterV3.Config
{
    /// <summary>
    /// The choices of the printer settings' combo boxes. Ports and baud rates are the suite's own
    /// (PELLABEX.Common.Constant).
    /// </summary>
    public class Constants
    {
        public static readonly string[] COM_BAUD_VALUE = Constant.COM_BAUD_VALUE;

        public static readonly string[] COM_PORT_VALUE = Constant.COM_PORT_VALUE;

        public static readonly string[] LPT_VALUE = Constant.LPT_VALUE;

        /// <summary>
        /// Print head resolutions in dots per inch.
        /// </summary>
        public static readonly string[] DPI_VALUE = { "203", "300", "600" };
    }
}
