using System.Runtime.InteropServices;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 博思得 (Postek) driver printing: P/Invoke bindings into WINPSK.dll, which must be in the
    /// application base directory as Postek.CheckDll checks. Each call returns the library's int
    /// status code, 0 for success.
    /// </summary>
    public class WINPSKDll
    {
        /// <summary>
        /// Opens the Windows printer of that name.
        /// </summary>
        [DllImport("WINPSK.dll", EntryPoint = "OpenPort", CharSet = CharSet.Ansi)]
        public static extern int OpenPort(string printerName);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_ClearBuffer")]
        public static extern int PTK_ClearBuffer();

        [DllImport("WINPSK.dll", EntryPoint = "PTK_SetPrintSpeed")]
        public static extern int PTK_SetPrintSpeed(uint px);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_SetDarkness")]
        public static extern int PTK_SetDarkness(uint id);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_SetLabelHeight")]
        public static extern int PTK_SetLabelHeight(uint lheight, uint gapH, int gapOffset, bool bFlag);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_SetLabelWidth")]
        public static extern int PTK_SetLabelWidth(uint lwidth);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_DrawRectangle")]
        public static extern int PTK_DrawRectangle(uint px, uint py, uint thickness, uint pEx, uint pEy);

        /// <summary>
        /// id_name must be unique per element within a label.
        /// </summary>
        [DllImport("WINPSK.dll", EntryPoint = "PTK_DrawTextTrueTypeW", CharSet = CharSet.Unicode)]
        public static extern int PTK_DrawTextTrueTypeW(int x, int y, int FHeight, int FWidth, string FType, int Fspin, int FWeight, bool FItalic, bool FUnline, bool FStrikeOut, string id_name, string data);

        /// <summary>
        /// pCode is the symbology code string produced by Convert2PrinterBarcode.
        /// </summary>
        [DllImport("WINPSK.dll", EntryPoint = "PTK_DrawBarcode")]
        public static extern int PTK_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint pHorizontal, uint pVertical, uint pbright, char ptext, string pstr);

        [DllImport("WINPSK.dll", EntryPoint = "PTK_PrintLabel")]
        public static extern int PTK_PrintLabel(uint number, uint cpnumber);

        [DllImport("WINPSK.dll", EntryPoint = "ClosePort")]
        public static extern int ClosePort();
    }
}
