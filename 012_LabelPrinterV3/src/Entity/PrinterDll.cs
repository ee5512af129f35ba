/*
 * Declares the entry points the program calls in bpladll.dll to drive a 新北洋 label printer. They
 * open a connection by USB, serial port, parallel port, network or printer driver, and set
 * timeouts, paper and sensor. They also start a print area, draw boxes, TrueType text, QR codes
 * and barcodes, print, and close the connection. The class holds no state of its own. The library
 * is loaded on the first call to any of these methods, so a missing DLL shows up then as a
 * DllNotFoundException rather than at startup.
 */
using System.Runtime.InteropServices;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 新北洋 label printing: P/Invoke bindings into bpladll.dll (with ByUSBInt.dll and
    /// LabelUSBPrintDll.dll beside it), which must be in the application base directory as
    /// XBYPrinter.CheckDll checks. Each call returns the library's int status code, 0 for success.
    /// </summary>
    public class PrinterDll
    {
        [DllImport("bpladll.dll", EntryPoint = "BPLA_OpenUsb")]
        public static extern int BPLA_OpenUsb();

        /// <summary>
        /// With CharSet.Ansi the port name is marshalled as a single-byte string in the system's
        /// ANSI code page.
        /// </summary>
        [DllImport("bpladll.dll", EntryPoint = "BPLA_OpenComEx", CharSet = CharSet.Ansi)]
        public static extern int BPLA_OpenComEx(string strPort, int baudrate, int handshake, int timeout);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_OpenLptByAPI", CharSet = CharSet.Ansi)]
        public static extern int BPLA_OpenLptByAPI(string strPort);

        /// <summary>
        /// The address goes over as an ANSI string and the port number as a plain int.
        /// </summary>
        [DllImport("bpladll.dll", EntryPoint = "BPLA_OpenNetPort", CharSet = CharSet.Ansi)]
        public static extern int BPLA_OpenNetPort(string strIp, int port);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_OpenPrinterDriver", CharSet = CharSet.Ansi)]
        public static extern int BPLA_OpenPrinterDriver(string drivername);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_SetTimeOutEx")]
        public static extern int BPLA_SetTimeOutEx(int writetimeout, int readtimeout);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_StartDoc")]
        public static extern int BPLA_StartDoc();

        [DllImport("bpladll.dll", EntryPoint = "BPLA_Set")]
        public static extern int BPLA_Set(int printmode, int unit, int papertype);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_SetSensor")]
        public static extern int BPLA_SetSensor(int sensor);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_SetEnd")]
        public static extern int BPLA_SetEnd(int length);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_StartArea")]
        public static extern int BPLA_StartArea(int pieces, int height, int xoffset, int yoffset, int darkness, int speed, int copies, int rotate);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_PrintBox")]
        public static extern int BPLA_PrintBox(int x, int y, int width, int height, int hthickness, int vthickness, int rotate);

        /// <summary>
        /// Both the text and the font name are marshalled as ANSI, so characters the system code
        /// page cannot represent do not reach the library unchanged, unlike the Unicode text call
        /// in WINPSKDll.
        /// </summary>
        [DllImport("bpladll.dll", EntryPoint = "BPLA_PrintTruetype", CharSet = CharSet.Ansi)]
        public static extern int BPLA_PrintTruetype(string data, int x, int y, string fontname, int fontheight, int fontwidth);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_Print")]
        public static extern int BPLA_Print(int pieces, int copies, int mode);

        [DllImport("bpladll.dll", EntryPoint = "BPLA_EndDoc")]
        public static extern int BPLA_EndDoc();

        [DllImport("bpladll.dll", EntryPoint = "BPLA_PrintQR", CharSet = CharSet.Ansi)]
        public static extern int BPLA_PrintQR(string data, int x, int y, int model, int errorlevel, int mask, int size);

        /// <summary>
        /// The code length is a separate argument that the binding passes as given; it is not
        /// derived from data.
        /// </summary>
        [DllImport("bpladll.dll", EntryPoint = "BPLA_PrintBarcodeEx", CharSet = CharSet.Ansi)]
        public static extern int BPLA_PrintBarcodeEx(string data, int length, int x, int y, int rotate, int type, int height, int narrow, int wide, string humanreadable, int xoffset, int yoffset);

        /// <summary>
        /// The close calls take no arguments, so no handle or port name is passed to them.
        /// </summary>
        [DllImport("bpladll.dll", EntryPoint = "BPLA_CloseCom")]
        public static extern int BPLA_CloseCom();

        [DllImport("bpladll.dll", EntryPoint = "BPLA_CloseLptByAPI")]
        public static extern int BPLA_CloseLptByAPI();

        [DllImport("bpladll.dll", EntryPoint = "BPLA_CloseUsb")]
        public static extern int BPLA_CloseUsb();

        [DllImport("bpladll.dll", EntryPoint = "BPLA_ClosePrinterDriver")]
        public static extern int BPLA_ClosePrinterDriver();
    }
}
