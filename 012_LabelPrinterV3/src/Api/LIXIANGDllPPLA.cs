/*
 * Declares the PPLA label SDK's entry points as static externs, so each call goes straight into
 * Winppla.dll with the platform's default calling convention. The calls cover USB discovery,
 * opening a port, raw reads and writes, label settings, drawing and printing. None of them takes a
 * port handle, so the open printer is state kept inside the library from A_CreatePrn or
 * A_CreateUSBPort until A_ClosePrn.
 */
using System;
using System.Runtime.InteropServices;

namespace LabelPrinterV3.Api
{
    /// <summary>
    /// 立象 PPLA: P/Invoke bindings into Winppla.dll, which must be in the application base
    /// directory as LixiangPPLA.CheckDll checks. Each call returns the library's int status code,
    /// 0 for success.
    /// </summary>
    public class LIXIANGDllPPLA
    {
        /// <summary>
        /// The result is returned as an IntPtr rather than a string, so the marshaller neither
        /// reads nor frees what the library returns.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_Get_DLL_Version")]
        public static extern IntPtr A_Get_DLL_Version(int nShowMessage);

        [DllImport("Winppla.dll", EntryPoint = "A_GetUSBBufferLen")]
        public static extern int A_GetUSBBufferLen();

        /// <summary>
        /// A byte[] is pinned for the call, so whatever the library writes into buf is seen by the
        /// caller. The buffer's size is the caller's choice.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_EnumUSB")]
        public static extern int A_EnumUSB(byte[] buf);

        /// <summary>
        /// Both out ints are set by the library on return. Both byte arrays are pinned like buf
        /// above, so writes into them reach the caller.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_GetUSBDeviceInfo")]
        public static extern int A_GetUSBDeviceInfo(int nPort, byte[] pDeviceName, out int pDeviceNameLen, byte[] pDevicePath, out int pDevicePathLen);

        /// <summary>
        /// selection takes the PostekPortEnum numbers. No CharSet is given, so filename crosses as
        /// ANSI text.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_CreatePrn")]
        public static extern int A_CreatePrn(int selection, string filename);

        [DllImport("Winppla.dll", EntryPoint = "A_CreateUSBPort")]
        public static extern int A_CreateUSBPort(int nPort);

        [DllImport("Winppla.dll", EntryPoint = "A_WriteData")]
        public static extern int A_WriteData(int IsImmediate, byte[] pbuf, int length);

        [DllImport("Winppla.dll", EntryPoint = "A_ReadData")]
        public static extern int A_ReadData(byte[] pbuf, int length, int dwTimeoutms);

        [DllImport("Winppla.dll", EntryPoint = "A_Set_DebugDialog")]
        public static extern int A_Set_DebugDialog(int nEnable);

        /// <summary>
        /// Under the default ANSI marshalling a char crosses as a single byte, so only characters
        /// of the system code page arrive intact.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_Set_Unit")]
        public static extern int A_Set_Unit(char unit);

        [DllImport("Winppla.dll", EntryPoint = "A_Set_Syssetting")]
        public static extern int A_Set_Syssetting(int transfer, int cut_peel, int length, int zero, int pause);

        [DllImport("Winppla.dll", EntryPoint = "A_Set_Darkness")]
        public static extern int A_Set_Darkness(int heat);

        [DllImport("Winppla.dll", EntryPoint = "A_Set_Sensor_Mode")]
        public static extern int A_Set_Sensor_Mode(char type, int continuousLength);

        [DllImport("Winppla.dll", EntryPoint = "A_Set_Gap")]
        public static extern int A_Set_Gap(int gap);

        [DllImport("Winppla.dll", EntryPoint = "A_Del_Graphic")]
        public static extern int A_Del_Graphic(int mem_mode, string graphic);

        [DllImport("Winppla.dll", EntryPoint = "A_Clear_Memory")]
        public static extern int A_Clear_Memory();

        [DllImport("Winppla.dll", EntryPoint = "A_Draw_Box")]
        public static extern int A_Draw_Box(char mode, int x, int y, int width, int height, int top, int side);

        /// <summary>
        /// id_name must be unique per element within a label.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_Prn_Text_TrueType_W", CharSet = CharSet.Unicode)]
        public static extern int A_Prn_Text_TrueType_W(int x, int y, int FHeight, int FWidth, string FType, int Fspin, int FWeight, int FItalic, int FUnline, int FStrikeOut, string id_name, string data, int mem_mode);

        [DllImport("Winppla.dll", EntryPoint = "A_Print_Out")]
        public static extern int A_Print_Out(int width, int height, int copies, int amount);

        /// <summary>
        /// Unlike the other calls here, this returns no status, so a failed close cannot be seen by
        /// the caller.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_ClosePrn")]
        public static extern void A_ClosePrn();

        [DllImport("Winppla.dll", EntryPoint = "A_Bar2d_QR_A")]
        public static extern int A_Bar2d_QR_A(int x, int y, int ori, char mult, int value, char model, int mask, string data);

        /// <summary>
        /// The string data crosses as ANSI, unlike the Unicode TrueType text call, so barcode
        /// content outside the system code page does not arrive as it stands.
        /// </summary>
        [DllImport("Winppla.dll", EntryPoint = "A_Prn_Barcode")]
        public static extern int A_Prn_Barcode(int x, int y, int ori, char type, int narrow, int width, int height, char mode, int numeric, string data);
    }
}
