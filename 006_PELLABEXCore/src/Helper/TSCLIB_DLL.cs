using System.Runtime.InteropServices;

namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// The TSC label printer library (TSCLIB.dll) as LabelPrinterV3 calls it: open the printer by
    /// its name, set the label up, clear the buffer, draw barcodes and text, print, close. Each call
    /// returns the library's int status, 1 for success.
    /// </summary>
    public static class TSCLIB_DLL
    {
        [DllImport("TSCLIB.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int openport(string printerName);

        [DllImport("TSCLIB.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int closeport();

        [DllImport("TSCLIB.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset);

        [DllImport("TSCLIB.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int clearbuffer();

        [DllImport("TSCLIB.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code);

        [DllImport("TSCLIB.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int windowsfont(int x, int y, int fontHeight, int rotation, int fontStyle, int fontUnderline, string faceName, string content);

        [DllImport("TSCLIB.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int printlabel(string set, string copy);
    }
}
