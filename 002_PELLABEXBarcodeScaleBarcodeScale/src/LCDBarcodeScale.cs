/*
 * Declares the records handed to a native scale library: a product record (PLU), a discount, a
 * flexible barcode template, an operator permission record and a sales record. They only hold
 * data. Sequential layout fixes the field order the native side reads, and every int marked
 * MarshalAs I4 is passed as a 4-byte integer. Because the native code reads fixed offsets,
 * changing the order or type of any field changes what it sees.
 */
using System.Runtime.InteropServices;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    /// <summary>
    /// 商品信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PLU
    {
        /// <summary>
        /// PLU is packed with Pack = 1, so its fields sit back to back with no alignment padding.
        /// The size and order of every field must match the native record exactly: inserting,
        /// removing or reordering one shifts the offsets of all later fields.
        /// </summary>
        public string Name;
        public int LFCode;
        public string Code;
        public int BarCode;
        public int UnitPrice;
        public int WeightUnit;
        public int Deptment;
        /// <summary>
        /// With Pack = 1 this 8-byte double follows Deptment directly, with no gap to round it up
        /// to an 8-byte boundary.
        /// </summary>
        public double Tare;
        public int ShlefTime;
        public int PackageType;        //0不自带包装,1自带包装,2单档自带包装
        public double PackageWeight;
        public int Tolerance;            
        public int Message1;
        /// <summary>
        /// Reserved, Reserved1 and Reserved2 hold fixed slots in the record. Dropping them would
        /// move Message2, MultiLabel, Rebate and Account to the wrong offsets.
        /// </summary>
        public byte Reserved;
        public short Reserved1;        
        public byte Message2;
        public byte Reserved2;
        public byte MultiLabel;
        public byte Rebate;
		public int Account;
    }
    
    //商品折扣
    public struct SMDiscount
    {
        /// <summary>
        /// All ten fields are 4-byte ints, so default packing adds no gaps and the record is 40
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int StartDate;  //开始日期
        [MarshalAs(UnmanagedType.I4)]
        public int StartTime;  //开始当天时间	
        [MarshalAs(UnmanagedType.I4)]
        public int EndDate;    //截止日期	
        [MarshalAs(UnmanagedType.I4)]
        public int EndTime;    //优惠截止时间
        [MarshalAs(UnmanagedType.I4)]
        public int FirstLIM;   //n元/n公斤
        [MarshalAs(UnmanagedType.I4)]
        public int Within1stLIM;//n元/n个
        [MarshalAs(UnmanagedType.I4)]
        public int SecondLIM;  //n最后
        [MarshalAs(UnmanagedType.I4)]
        public int Within2ndLIM;//某金额以上
        [MarshalAs(UnmanagedType.I4)]
        public int DisType;     //打折类型
        [MarshalAs(UnmanagedType.I4)]
        public int MarkDown;    //打折程度
    }
    
    //柔性条码
    public struct SMFlexiBarcode
    {
        /// <summary>
        /// All thirteen fields are 4-byte ints, so the record is 52 bytes with no padding.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int RecordNo;    //设置的模板号
        [MarshalAs(UnmanagedType.I4)]
        public int RecSize;     //设置条码长度			
        [MarshalAs(UnmanagedType.I4)]
        public int FlagType;    //+正重负金额保留0否1是	
        [MarshalAs(UnmanagedType.I4)]
        public int ItemDigit;   //商品编码位数
        [MarshalAs(UnmanagedType.I4)]
        public int PData1Digit; //模数据1位数
        [MarshalAs(UnmanagedType.I4)]
        public int PData2Digit; //模数据2位数
        [MarshalAs(UnmanagedType.I4)]
        public int MidChkDigit; //中间校验位数
        [MarshalAs(UnmanagedType.I4)]
        public int LastChkDigit;//末尾校验位数
        [MarshalAs(UnmanagedType.I4)]
        public int BarcodeType; //条码类型0未使用/1货重二维条码/2货金二维条码
        [MarshalAs(UnmanagedType.I4)]
        public int PData1;      //模数据1类型0/1重量/2数量/3打折金额
        [MarshalAs(UnmanagedType.I4)]
        public int PData2;      //模数据2类型0重量/1数量/2打折金额
        [MarshalAs(UnmanagedType.I4)]
        public int PData1Shift; //模数据1小数位数
        [MarshalAs(UnmanagedType.I4)]
        public int PData2Shift; //模数据2小数位数
    }
    
    //操作权限
    public struct SMPasswordFile
    {
        /// <summary>
        /// Ten 4-byte ints, 40 bytes in all, one per permission flag after the record number and
        /// size.
        /// </summary>
        [MarshalAs(UnmanagedType.I4)]
        public int RecordNo;    //记录号
        [MarshalAs(UnmanagedType.I4)]
        public int RecSize;     //记录长度
        [MarshalAs(UnmanagedType.I4)]
        public int XMode;       //延时权
        [MarshalAs(UnmanagedType.I4)]
        public int SMode;       //置零权
        [MarshalAs(UnmanagedType.I4)]
        public int ZMode;       //去皮权
        [MarshalAs(UnmanagedType.I4)]
        public int PMode;       //打印权
        [MarshalAs(UnmanagedType.I4)]
        public int UMode;       //单价修改权
        [MarshalAs(UnmanagedType.I4)]
        public int RMode;       //系统权
        [MarshalAs(UnmanagedType.I4)]
        public int DMode;       //销售清零权
        [MarshalAs(UnmanagedType.I4)]
        public int MMode;       //查询权
    }
    
    //销售流水
    public struct ScaleAccount
    {
        public int UserID;
        /// <summary>
        /// ByValTStr embeds the name as a fixed inline buffer of 36 characters, which is 36 bytes
        /// with the default ANSI character set. A longer string is cut on marshalling, leaving room
        /// for the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=36)]
        public string Name;       //商品名称
        public int LFCode;        //流水号
        /// <summary>
        /// This struct uses default packing, so doubles are aligned to 8 bytes. With a 36-byte
        /// name, UserID is at 0, Name at 4, LFCode at 40, four padding bytes follow, and UnitPrice
        /// starts at 48.
        /// </summary>
        public double UnitPrice;  //单价
        public int WeightUnit;    //重量单位
        public double TotalPrice; //总价
        public double Weight;     //总重量
        public double SaleTime;   //销售时间值
        public int Rebate;        //打折数值
        public double OnlineTime; //上线时间
        public int Quantity;      //商品件数
    }
}
