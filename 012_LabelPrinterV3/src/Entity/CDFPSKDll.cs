using System.Runtime.InteropServices;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 博思得 (Postek) port printing: P/Invoke bindings into CDFPSK.dll, which must be in the
    /// application base directory as Postek.CheckDll checks. Each call returns the library's int
    /// status code, 0 for success.
    /// </summary>
    public class CDFPSKDll
    {
        /// <summary>
        /// px: 1-3 the parallel ports, 4-6 the serial ports, 255 USB or network.
        /// </summary>
        [DllImport("CDFPSK.dll", EntryPoint = "OpenPort")]
        public static extern int OpenPort(uint px);

        [DllImport("CDFPSK.dll", EntryPoint = "SetPCComPort")]
        public static extern int SetPCComPort(uint BaudRate, bool HandShake);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_ClearBuffer")]
        public static extern int PTK_ClearBuffer();

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_SetPrintSpeed")]
        public static extern int PTK_SetPrintSpeed(uint px);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_SetDarkness")]
        public static extern int PTK_SetDarkness(uint id);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_SetLabelHeight")]
        public static extern int PTK_SetLabelHeight(uint lheight, uint gapH, int gapOffset, bool bFlag);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_SetLabelWidth")]
        public static extern int PTK_SetLabelWidth(uint lwidth);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_DrawRectangle")]
        public static extern int PTK_DrawRectangle(uint px, uint py, uint thickness, uint pEx, uint pEy);

        /// <summary>
        /// id_name must be unique per element within a label.
        /// </summary>
        [DllImport("CDFPSK.dll", EntryPoint = "PTK_DrawTextTrueTypeW", CharSet = CharSet.Unicode)]
        public static extern int PTK_DrawTextTrueTypeW(int x, int y, int FHeight, int FWidth, string FType, int Fspin, int FWeight, bool FItalic, bool FUnline, bool FStrikeOut, string id_name, string data);

        /// <summary>
        /// pCode is the symbology code string produced by Convert2PrinterBarcode.
        /// </summary>
        [DllImport("CDFPSK.dll", EntryPoint = "PTK_DrawBarcode")]
        public static extern int PTK_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint pHorizontal, uint pVertical, uint pbright, char ptext, string pstr);

        [DllImport("CDFPSK.dll", EntryPoint = "PTK_PrintLabel")]
        public static extern int PTK_PrintLabel(uint number, uint cpnumber);

        [DllImport("CDFPSK.dll", EntryPoint = "ClosePort")]
        public static extern int ClosePort();
    }
}
