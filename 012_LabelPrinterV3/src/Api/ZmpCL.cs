/*
 * Declares P/Invoke entry points into the native ZMPCL.dll, one static extern per native function,
 * bound by its EntryPoint name. The class keeps no state, so call order is up to the caller. In
 * this program the caller opens a port, clears the buffer, sets speed, darkness and label size,
 * draws text, barcodes and shapes into the buffer, prints, and finally closes the port. Every
 * method returns the native int result unchanged.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 致明兴打印
    /// </summary>
    public class ZMPCL
    {
        /// <summary>
        /// The caller treats any nonzero return as a failure to open. The port is an integer code,
        /// not a device name.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "OpenPort")]
        public static extern int OpenPort(int portnum);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_SetPrintSpeed")]
        public static extern int ZM_SetPrintSpeed(uint px);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_SetDarkness")]
        public static extern int ZM_SetDarkness(uint id);

        [DllImport("ZMPCL.dll", EntryPoint = "ClosePort")]
        public static extern int ClosePort();

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_PrintLabel")]
        public static extern int ZM_PrintLabel(uint number, uint cpnumber);

        /// <summary>
        /// Strings are marshalled as UTF-16, as the library's W call expects; id_name must be
        /// unique per element within a label.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawTextTrueTypeW", CharSet = CharSet.Unicode)]
        public static extern int ZM_DrawTextTrueTypeW(int x, int y, int FHeight, int FWidth, string FType, int Fspin, int FWeight, bool FItalic, bool FUnline, bool FStrikeOut, string id_name, string data);

        /// <summary>
        /// No CharSet is set, so the strings use the default ANSI marshalling, unlike the UTF-16
        /// text call. ptext is a single char passed by value.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawBarcode")]
        public static extern int ZM_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint pHorizontal, uint pVertical, uint pbright, char ptext, string pstr);

        /// <summary>
        /// The caller passes height and gap already converted from millimetres to dots at the
        /// printer's resolution.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "ZM_SetLabelHeight")]
        public static extern int ZM_SetLabelHeight(uint lheight, uint gapH);

        /// <summary>
        /// This is the full print width in dots, which covers every column of a multi-column row.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "ZM_SetLabelWidth")]
        public static extern int ZM_SetLabelWidth(uint lwidth);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_ClearBuffer")]
        public static extern int ZM_ClearBuffer();

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawRectangle")]
        public static extern int ZM_DrawRectangle(uint px, uint py, uint thickness, uint pEx, uint pEy);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawLineOr")]
        public static extern int ZM_DrawLineOr(uint px, uint py, uint pLength, uint pH);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawBar2D_QR")]
        public static extern int ZM_DrawBar2D_QR(uint x, uint y, uint w, uint v, uint o, uint r, uint m, uint g, uint s, string pstr);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawBar2D_Pdf417")]
        public static extern int ZM_DrawBar2D_Pdf417(uint x, uint y, uint w, uint v, uint s, uint c, uint px, uint py, uint r, uint l, uint t, uint o, string pstr);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_PcxGraphicsDel")]
        public static extern int ZM_PcxGraphicsDel(string pid);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_PcxGraphicsDownload")]
        public static extern int ZM_PcxGraphicsDownload(string pcxname, string pcxpath);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawPcxGraphics")]
        public static extern int ZM_DrawPcxGraphics(uint px, uint py, string gname);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_DrawText")]
        public static extern int ZM_DrawText(uint px, uint py, uint pdirec, uint pFont, uint pHorizontal, uint pVertical, char ptext, string pstr);

        [DllImport("ZMPCL.dll", EntryPoint = "ZM_RW_RfidFormat")]
        public static extern int ZM_RW_RfidFormat(int RWMode, int Format, int StartBlock, int DataNum, int Area, string gname);

        /// <summary>
        /// The native side writes into pUsbData's buffer, so the caller must give the StringBuilder
        /// enough capacity before the call.
        /// </summary>
        [DllImport("ZMPCL.dll", EntryPoint = "ZM_ReadRFTagDataUSB")]
        public static extern int ZM_ReadRFTagDataUSB(int usbPort, int DataBlock, int RFPower, int Feed, StringBuilder pUsbData, int timeout_ms);
    }
}
