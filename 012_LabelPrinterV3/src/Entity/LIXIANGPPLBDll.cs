/*
 * Declares the PPLB label SDK's entry points as static externs, so each call goes straight into
 * Winpplb.dll with the platform's default calling convention. The calls cover USB discovery,
 * opening a port, raw reads and writes, origin, gap, width and darkness settings, drawing and
 * printing. No call takes a port handle, so the open printer is state kept inside the library
 * between B_CreatePrn or B_CreateUSBPort and B_ClosePrn.
 */
using System;
using System.Runtime.InteropServices;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 立象 PPLB: P/Invoke bindings into Winpplb.dll (with WinPort.dll beside it), which must be in
    /// the application base directory as LixiangPPLB.CheckDll checks. Each call returns the
    /// library's int status code, 0 for success.
    /// </summary>
    public class LIXIANGPPLBDll
    {
        /// <summary>
        /// The result is returned as an IntPtr rather than a string, so the marshaller neither
        /// reads nor frees what the library returns.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_Get_DLL_Version")]
        public static extern IntPtr B_Get_DLL_Version(int nShowMessage);

        [DllImport("Winpplb.dll", EntryPoint = "B_GetUSBBufferLen")]
        public static extern int B_GetUSBBufferLen();

        /// <summary>
        /// The array is pinned for the call, so bytes the library writes into buf reach the caller.
        /// The buffer's size is the caller's choice.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_EnumUSB")]
        public static extern int B_EnumUSB(byte[] buf);

        [DllImport("Winpplb.dll", EntryPoint = "B_GetUSBDeviceInfo")]
        public static extern int B_GetUSBDeviceInfo(int nPort, byte[] pDeviceName, out int pDeviceNameLen, byte[] pDevicePath, out int pDevicePathLen);

        /// <summary>
        /// selection takes the LxlabPrintEnum numbers, or 0 passed as a plain number. With no
        /// CharSet, filename crosses as ANSI text.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_CreatePrn")]
        public static extern int B_CreatePrn(int selection, string filename);

        [DllImport("Winpplb.dll", EntryPoint = "B_CreateUSBPort")]
        public static extern int B_CreateUSBPort(int nPort);

        [DllImport("Winpplb.dll", EntryPoint = "B_WriteData")]
        public static extern int B_WriteData(int IsImmediate, byte[] pbuf, int length);

        [DllImport("Winpplb.dll", EntryPoint = "B_ReadData")]
        public static extern int B_ReadData(byte[] pbuf, int length, int dwTimeoutms);

        [DllImport("Winpplb.dll", EntryPoint = "B_Set_DebugDialog")]
        public static extern int B_Set_DebugDialog(int nEnable);

        [DllImport("Winpplb.dll", EntryPoint = "B_Set_Originpoint")]
        public static extern int B_Set_Originpoint(int hor, int ver);

        [DllImport("Winpplb.dll", EntryPoint = "B_Select_Option")]
        public static extern int B_Select_Option(int option);

        [DllImport("Winpplb.dll", EntryPoint = "B_Set_Darkness")]
        public static extern int B_Set_Darkness(int darkness);

        [DllImport("Winpplb.dll", EntryPoint = "B_Set_Labgap")]
        public static extern int B_Set_Labgap(int lablength, int gaplength);

        [DllImport("Winpplb.dll", EntryPoint = "B_Set_Labwidth")]
        public static extern int B_Set_Labwidth(int labwidth);

        [DllImport("Winpplb.dll", EntryPoint = "B_Del_Pcx")]
        public static extern int B_Del_Pcx(string pcxname);

        [DllImport("Winpplb.dll", EntryPoint = "B_Draw_Box")]
        public static extern int B_Draw_Box(int x, int y, int thickness, int hor_dots, int ver_dots);

        /// <summary>
        /// id_name must be unique per element within a label.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_Prn_Text_TrueType_W", CharSet = CharSet.Unicode)]
        public static extern int B_Prn_Text_TrueType_W(int x, int y, int FHeight, int FWidth, string FType, int Fspin, int FWeight, int FItalic, int FUnline, int FStrikeOut, string id_name, string data);

        [DllImport("Winpplb.dll", EntryPoint = "B_Print_Out")]
        public static extern int B_Print_Out(int labset);

        /// <summary>
        /// Unlike the other calls here, this returns no status, so a failed close cannot be seen by
        /// the caller.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_ClosePrn")]
        public static extern void B_ClosePrn();

        /// <summary>
        /// error and dinput cross as single ANSI bytes, and data as ANSI text in the system code
        /// page.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_Bar2d_QR")]
        public static extern int B_Bar2d_QR(int x, int y, int model, int scl, char error, char dinput, int c, int d, int p, string data);

        /// <summary>
        /// Here type is a string where the PPLA barcode call takes a char, so the two SDKs'
        /// symbology arguments cannot be passed to each other as they stand.
        /// </summary>
        [DllImport("Winpplb.dll", EntryPoint = "B_Prn_Barcode")]
        public static extern int B_Prn_Barcode(int x, int y, int ori, string type, int narrow, int width, int height, char human, string data);
    }
}
