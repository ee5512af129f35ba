/*
 * Holds one printer's configuration as a flat record. NPoco reads and writes it in table
 * pos_printer_item, and Json.NET serializes it under the opt-in rule, so only properties marked
 * JsonProperty travel in JSON. Most properties share one key for column and JSON field, but
 * DynamicLibrary and the command properties use shorter names such as dynamic, init or feed. The
 * primary key id is declared with AutoIncrement false, so NPoco expects Id to be filled in before
 * an insert rather than read back from the database. Property initializers give defaults before
 * any data is loaded: Type 1, 9600 baud, 8 data bits, 200 dpi, Delay 1, TicketType 前台小票, and
 * printer control sequences kept as comma-separated decimal text. Equality and ToString rely only
 * on Port, Name and the inherited Id.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_printer_item"), PrimaryKey("id", AutoIncrement = false)]
    public class PrinterItem : BaseEntity, IEquatable<PrinterItem>
    {
        #region 属性
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// pos机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 厂商Id
        /// </summary>
        [JsonProperty(PropertyName = "brandId"), Column("brandId")]
        public string BrandId { get; set; }

        /// <summary>
        /// 厂商名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName"), Column("brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 连接方式
        /// </summary>
        [JsonProperty(PropertyName = "type"), Column("type")]
        public int Type { get; set; } = 1;

        /// <summary>
        /// 端口
        /// </summary>
        [JsonProperty(PropertyName = "port"), Column("port")]
        public string Port { get; set; }

        /// <summary>
        /// pos口/方式号
        /// </summary>
        [JsonProperty(PropertyName = "portOrDriver"), Column("portOrDriver")]
        public int PortOrDriver { get; set; }

        /// <summary>
        /// 模块路径
        /// </summary>
        [JsonProperty(PropertyName = "dynamic"), Column("dynamic")]
        public string DynamicLibrary { get; set; }

        /// <summary>
        /// 打印页宽
        /// </summary>
        [JsonProperty(PropertyName = "pageWidth"), Column("pageWidth")]
        public int PageWidth { get; set; }

        /// <summary>
        /// 切纸方式
        /// </summary>
        [JsonProperty(PropertyName = "cutType"), Column("cutType")]
        public string CutType { get; set; }

        /// <summary>
        /// 蜂鸣方式
        /// </summary>
        [JsonProperty(PropertyName = "beepType"), Column("beepType")]
        public string BeepType { get; set; }

        /// <summary>
        /// 串口
        /// </summary>
        [JsonProperty(PropertyName = "serialPort"), Column("serialPort")]
        public string SerialPort { get; set; }

        /// <summary>
        /// 并口
        /// </summary>
        [JsonProperty(PropertyName = "parallelPort"), Column("parallelPort")]
        public string ParallelPort { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        [JsonProperty(PropertyName = "baudRate"), Column("baudRate")]
        public int BaudRate { get; set; } = 9600;

        /// <summary>
        /// 数据位
        /// </summary>
        [JsonProperty(PropertyName = "dataBit"), Column("dataBit")]
        public int DataBit { get; set; } = 8;

        /// <summary>
        /// ip地址
        /// </summary>
        [JsonProperty(PropertyName = "ipAddress"), Column("ipAddress")]
        public string IpAddress { get; set; }

        /// <summary>
        /// 驱动程序名称
        /// </summary>
        [JsonProperty(PropertyName = "driverName"), Column("driverName")]
        public string DriverName { get; set; }

        /// <summary>
        /// 初始化指令
        /// </summary>
        [JsonProperty(PropertyName = "init"), Column("init")]
        public string InitCommand { get; set; } = "27,64";

        /// <summary>
        /// 倍宽指令
        /// </summary>
        [JsonProperty(PropertyName = "doubleWidth"), Column("doubleWidth")]
        public string DoubleWidthCommand { get; set; } = "27,33,32,28,33,4";

        /// <summary>
        /// 切纸指令
        /// </summary>
        [JsonProperty(PropertyName = "cutPage"), Column("cutPage")]
        public string CutPageCommand { get; set; } = "29,86,66";

        /// <summary>
        /// 倍高指令
        /// </summary>
        [JsonProperty(PropertyName = "doubleHeight"), Column("doubleHeight")]
        public string DoubleHeightCommand { get; set; } = "27,33,16,28,33,8";

        /// <summary>
        /// 正常指令
        /// </summary>
        [JsonProperty(PropertyName = "normal"), Column("normal")]
        public string NormalCommand { get; set; } = "27,33,2,28,33,2";

        /// <summary>
        /// 倍宽倍高指令
        /// </summary>
        [JsonProperty(PropertyName = "doubleWidthHeight"), Column("doubleWidthHeight")]
        public string DoubleWidthHeightCommand { get; set; } = "27,33,48,28,33,12";

        /// <summary>
        /// 打开钱箱指令
        /// </summary>
        [JsonProperty(PropertyName = "cashbox"), Column("cashbox")]
        public string CashboxCommand { get; set; } = "27,112,48,100,100";

        /// <summary>
        /// 左对齐指令
        /// </summary>
        [JsonProperty(PropertyName = "alignLeft"), Column("alignLeft")]
        public string AlignLeftCommand { get; set; } = "27,97,48";

        /// <summary>
        /// 中对齐指令
        /// </summary>
        [JsonProperty(PropertyName = "alignCenter"), Column("alignCenter")]
        public string AlignCenterCommand { get; set; } = "27,97,49";

        /// <summary>
        /// 右对齐指令
        /// </summary>
        [JsonProperty(PropertyName = "alignRight"), Column("alignRight")]
        public string AlignRightCommand { get; set; } = "27,97,50";

        /// <summary>
        /// 走纸指令
        /// </summary>
        [JsonProperty(PropertyName = "feed"), Column("feed")]
        public string FeedBackCommand { get; set; } = "27,101,n";

        /// <summary>
        /// 蜂鸣指令
        /// </summary>
        [JsonProperty(PropertyName = "beep"), Column("beep")]
        public string BeepCommand { get; set; } = "27,66";

        /// <summary>
        /// 延迟
        /// </summary>
        [JsonProperty(PropertyName = "delay"), Column("delay")]
        public int Delay { get; set; } = 1;

        /// <summary>
        /// 头部空行数
        /// </summary>
        [JsonProperty(PropertyName = "headerLines"), Column("headerLines")]
        public int HeaderLines { get; set; }

        /// <summary>
        /// 尾部空行数
        /// </summary>
        [JsonProperty(PropertyName = "footerLines"), Column("footerLines")]
        public int FooterLines { get; set; }

        /// <summary>
        /// 后部回撤行数
        /// </summary>
        [JsonProperty(PropertyName = "backLines"), Column("backLines")]
        public int BackLines { get; set; }

        /// <summary>
        /// 图形旋转角度
        /// </summary>
        [JsonProperty(PropertyName = "rotation"), Column("rotation")]
        public int Rotation { get; set; }

        /// <summary>
        /// 品牌条形码打印
        /// </summary>
        [JsonProperty(PropertyName = "printBarcodeFlag"), Column("printBarcodeFlag")]
        public int PrintBarcodeFlag { get; set; }

        /// <summary>
        /// 品牌二维码打印
        /// </summary>
        [JsonProperty(PropertyName = "printQrcodeFlag"), Column("printQrcodeFlag")]
        public int PrintQrcodeFlag { get; set; }

        /// <summary>
        /// BMP打印模式
        /// </summary>
        [JsonProperty(PropertyName = "printBmpTicket"), Column("printBmpTicket")]
        public int PrintBmpTicket { get; set; }

        /// <summary>
        /// 条码打印类型
        /// </summary>
        [JsonProperty(PropertyName = "printBarcodeByImage"), Column("printBarcodeByImage")]
        public int PrintBarcodeByImage { get; set; }

        /// <summary>
        /// 是否为自定义打印机
        /// </summary>
        [JsonProperty(PropertyName = "userDefined"), Column("userDefined")]
        public int UserDefined { get; set; }

        /// <summary>
        /// 票据类型
        /// </summary>
        [JsonProperty(PropertyName = "ticketType"), Column("ticketType")]
        public string TicketType { get; set; } = "前台小票";

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// 图片dpi
        /// </summary>
        [JsonProperty(PropertyName = "dpi"), Column("dpi")]
        public int Dpi { get; set; } = 200;

        /// <summary>
        /// 状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc"), Column("statusDesc")]
        public string StatusDesc { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo"), Column("memo")]
        public string Memo { get; set; } = string.Empty;

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Parameterless constructor that NPoco and Json.NET use to create instances before
        /// assigning columns or JSON fields. Property initializers run before this body, so any
        /// column absent from a query, or key absent from JSON, keeps its default. For example, a
        /// JSON object without baudRate or type still yields BaudRate 9600 and Type 1, and one
        /// without init still carries the default InitCommand text.
        /// </summary>
        public PrinterItem()
        {
        }
        #endregion

        /// <summary>
        /// Treats two printers as the same entry when Port, Name and Id all match. Port and Name
        /// are compared as ordinal, case-sensitive strings. Every other setting is ignored, so two
        /// items that differ only in BaudRate, PageWidth or InitCommand compare equal. Two null
        /// strings are equal under ==, so items whose Port is null on both sides still match on
        /// that field. Collection methods such as List&lt;PrinterItem&gt;.Contains, IndexOf and
        /// Remove reach this through IEquatable&lt;PrinterItem&gt;.
        /// </summary>
        public bool Equals(PrinterItem other)
        {
            // A null argument is never equal, and returning early keeps the member reads below
            // from dereferencing null.
            if (other == null)
            {
                // Both a missing printer and a real one are reported the same way, as not equal,
                // rather than by throwing.
                return false;
            }

            // Port is checked first, and && stops at the first mismatch, so later fields are read
            // only when earlier ones agree. Example: Port "COM1" against "COM2" returns false
            // without comparing Name or Id. "COM1" against "com1" is also false because the
            // comparison is case-sensitive.
            return Port == other.Port && this.Name == other.Name && this.Id == other.Id;
        }

        /// <summary>
        /// Returns the display name, so controls or string formatting that call ToString show the
        /// printer's Name. Name starts as string.Empty, but if it is later set to null this returns
        /// null instead of a type name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
