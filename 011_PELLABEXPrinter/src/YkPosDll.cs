/*
 * Binds the USB receipt-printer SDK's open, close, text and bitmap calls as static externs with no
 * wrapper logic. The library is loaded by file name when one of these methods is first called.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace PELLABEX.Printer
{
    /// <summary>
    /// Declarations of the USB receipt-printer SDK functions that PrinterUtils calls. They
    /// return 0 on success.
    /// </summary>
    public static class YkPosDll
    {
        private const string DllName = "YkPosdll.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int YkOpenDevice(int iport, int baud);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int YkCloseDevice();

        /// <summary>
        /// The StringBuilder crosses as an ANSI character buffer, so the text is converted to the
        /// system code page on the way in.
        /// </summary>
        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int YkPrintStr(StringBuilder pstr);

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int YkPrintRasterBmp(string pBmpFile);

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int YkDownloadBitmapAndPrint(string pBmpFile, int mode);
    }
}
