namespace PELLABEX.Core.Helper
{
    /// <summary>
    /// Stand-in for the TSC label printer driver (TSCLIB.dll), which is not available here. No
    /// printer port ever opens: openport answers 0 and the other calls do nothing and answer 0.
    /// </summary>
    public static class TSCLIB_DLL
    {
        public static int openport(string printerName) => 0;

        public static int closeport() => 0;

        public static int setup(string width, string height, string speed, string density, string sensor, string vertical, string offset) => 0;

        public static int clearbuffer() => 0;

        public static int barcode(string x, string y, string type, string height, string readable, string rotation, string narrow, string wide, string code) => 0;

        public static int windowsfont(int x, int y, int fontHeight, int rotation, int fontStyle, int fontUnderline, string faceName, string content) => 0;

        public static int printlabel(string set, string copy) => 0;
    }
}
