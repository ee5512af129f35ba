/*
 * ebls declares the stdcall entry points of the native MBLSDRV.dll and two packed structures
 * passed to them. The structures must match the native layout byte for byte: field order, types,
 * Pack = 1 and the fixed array sizes all set that layout.
 */
using System;
using System.Runtime.InteropServices;


namespace PELLABEX.BarcodeScale.BarcodeScale
{
    public class ebls
    {
        /// <summary>
        /// With Pack = 1 there is no padding, so TPRMessage is exactly 60 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TPRMessage
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] PRMessage;
        };

        //PLU下传的组
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TPlu
        {
            /// <summary>
            /// Laid out without padding: 60 + 10 bytes of arrays, eleven ints (44), six bytes and
            /// two more ints (8) give 128 bytes per record.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] Name; //商品名称

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] Code; //商品编码

            public int LFCode; //称的快捷

            public int BarCode; //条码类型

            public int UnitPrice; //单价 单位为分

            public int WeightUnit; //重量单位

            public int Deptment; //部门号

            public int Tare; //重量去皮

            public int ShlefTime; //保质期

            public int PackageType; //包装类别

            public int PackageWeight; //包装重量

            public int Overprice; //超重

            public int Tolerance; //允差

            /// <summary>
            /// These six one-byte fields sit between int fields; with Pack = 1 nothing is inserted
            /// to align them.
            /// </summary>
            public byte Message1; //信息1

            public byte Reserved; //保留

            public byte Reserved1; //保留

            public byte Message2; //信息2

            public byte Reserved2; //保留

            public byte MultiLabel; //复打标志

            public int Rebate; //打折

            public int Account; //账

        };


        /// <summary>
        /// Takes the four bytes of an IPv4 address and returns a handle that the other calls take.
        /// </summary>
        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsConnectEx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr PMbsConnectEx(byte[] IPAddr);

        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsDisConnectEx", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PMbsDisConnectEx(IntPtr SocketHandle);

        /// <summary>
        /// The array is passed as contiguous records; MBLBarcodeScale always sends four at a time.
        /// </summary>
        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsTransferPLUCluster", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PMbsTransferPLUCluster(IntPtr SocketHandle, TPlu[] PPC);

        /// <summary>
        /// MBLBarcodeScale passes a 240-entry table in which slot i holds the code for key i+1.
        /// </summary>
        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsTransferHotkey", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PMbsTransferHotkey(IntPtr SocketHandle, Int32[] HotkeyTable);

        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsClearPLUData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PMbsClearPLUData(IntPtr SocketHandle); //清除电子称PLU

        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsTransferSMessage", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int PMbsTransferSMessage(IntPtr SocketHandle, int LFCode, TPRMessage[] PSMessage);

        [DllImport("MBLSDRV.dll", EntryPoint = "PMbsTransferRMessage", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PMbsTransferRMessage(IntPtr SocketHandle, Int32 LFCode, TPRMessage[] PRMessage);
    }
}
