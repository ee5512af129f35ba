using System;
using System.Runtime.InteropServices;

namespace PELLABEX.Printer
{
    /// <summary>
    /// Declarations of the receipt-printer SDK functions that PrinterUtils calls (serial,
    /// parallel, network, driver and the BYUSB-0 USB device). nParam picks the port kind: 3
    /// serial, 18 parallel, 19 USB, 20 driver, 21 network. POS_Open gives -1 on failure.
    /// </summary>
    public static class ByPosDll
    {
        private const string DllName = "POSDLL.dll";

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr POS_Open(string lpName, uint nComBaudrate, int nComDataBits, int nComStopBits, int nComParity, int nParam);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_Close();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern bool POS_StartDoc();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern bool POS_EndDoc();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_WriteFile(IntPtr hPort, byte[] pszData, uint nBytesToWrite);
    }
}
