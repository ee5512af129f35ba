using System.Runtime.InteropServices;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    /// <summary>
    /// Declarations of the SM scale library (SMScaleAPI.dll, the file SIGANGBarcodeScale.CheckDll
    /// looks for) that the scale driver calls. Connect returns a handle, -1 on failure;
    /// SendLabelPLU returns 6 when the scale took the record.
    /// </summary>
    public static class SMDll
    {
        private const string DllName = "SMScaleAPI.dll";

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int Connect(string ipAddress, int port);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int Disconnect(int handle);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendLabelPLU(int handle, ref SMPluFIle plu);
    }

    /// <summary>
    /// One PLU record for the SM scale. The fields are those the driver fills; array sizes come
    /// from its use (a 10-digit item code, a name of up to 100 characters).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SMPluFIle
    {
        public const int CommodityLines = 4;
        public const int TxtValueSize = 200;

        public int PLUNo;
        public int WeightUnit;
        public int UPriceOverride;
        /// <summary>
        /// Unit price in fen.
        /// </summary>
        public int UPrice;
        public int LabelFormat1;
        public int BarFormat;
        public int EANFlags;
        public SMEANData EAN_Data;
        public int MG;
        /// <summary>
        /// Sell-by days.
        /// </summary>
        public int SBDate;
        public int UBDate;
        public SMDiscount Discount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = CommodityLines)]
        public SMCommodity[] Commodity;

        /// <summary>
        /// Allocates the fixed-size buffers, so a new record can be filled and marshalled.
        /// </summary>
        public void Initialize()
        {
            EAN_Data.ItemCode = new byte[SMEANData.ItemCodeSize];
            Commodity = new SMCommodity[CommodityLines];
            for (int i = 0; i < Commodity.Length; i++)
            {
                Commodity[i].TxtValue = new byte[TxtValueSize];
            }
        }
    }

    /// <summary>
    /// Barcode data of a PLU.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SMEANData
    {
        public const int ItemCodeSize = 10;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ItemCodeSize)]
        public byte[] ItemCode;
        public int BarCodeType;
        public int BarRightData;
    }

    /// <summary>
    /// One text line printed on the label.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SMCommodity
    {
        public int TwsFontSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = SMPluFIle.TxtValueSize)]
        public byte[] TxtValue;
    }
}
