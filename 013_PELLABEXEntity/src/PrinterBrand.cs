/*
 * Maps one row of pos_printer_brand for NPoco and one JSON object for Newtonsoft.Json, keyed on id
 * with no auto-increment. Unlike Printer, many settings carry initializers: serial line values, a
 * dpi of 200, a type of 1, a delay of 1, and each command as a comma-separated list of numbers. As
 * a result, a freshly constructed brand is already filled in, and a JSON payload that omits one of
 * these fields keeps the default. Equality through IEquatable compares Id only, and ToString
 * returns BrandName.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机品牌
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_printer_brand")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrinterBrand : BaseEntity, IEquatable<PrinterBrand>
    {
        [JsonProperty("tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty("brandName"), Column("brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 通讯端口：[不使用|USB|com1|com2...]
        /// </summary>
        [JsonProperty("port"), Column("port")]
        public string Port { get; set; }

        /// <summary>
        /// Here both the JSON name and the column are dynamic, whereas Printer serializes the same
        /// property as driver.
        /// </summary>
        [JsonProperty("dynamic"), Column("dynamic")]
        public string DynamicLibrary { get; set; }

        /// <summary>
        /// Type defaults to 1 here, while Printer.Type has no initializer and starts at 0.
        /// </summary>
        [JsonProperty("type"), Column("type")]
        public int Type { get; set; } = 1;

        [JsonProperty("pageWidth"), Column("pageWidth")]
        public int PageWidth { get; set; }

        /// <summary>
        /// 切纸类型：[不切|全切|半切]
        /// </summary>
        [JsonProperty("cutType"), Column("cutType")]
        public string CutType { get; set; }

        /// <summary>
        /// 页头行数
        /// </summary>
        [JsonProperty("headerLines"), Column("headerLines")]
        public int HeaderLines { get; set; }

        [JsonProperty("dpi"), Column("dpi")]
        public int Dpi { get; set; } = 200;

        /// <summary>
        /// 页尾行数
        /// </summary>
        [JsonProperty("footerLines"), Column("footerLines")]
        public int FooterLines { get; set; }

        [JsonProperty("backLines"), Column("backLines")]
        public int BackLines { get; set; }

        /// <summary>
        /// There is no stop-bit or check-bit field here, unlike Printer, so a brand carries only
        /// baud rate and data bits of the serial settings.
        /// </summary>
        [JsonProperty("baudRate"), Column("baudRate")]
        public int BaudRate { get; set; } = 9600;

        [JsonProperty("dataBit"), Column("dataBit")]
        public int DataBit { get; set; } = 8;

        [JsonProperty("userDefined"), Column("userDefined")]
        public int UserDefined { get; set; }

        /// <summary>
        /// Each command is kept as text, with numbers separated by commas, so it fits in one string
        /// column and one JSON string rather than a byte array.
        /// </summary>
        [JsonProperty("init"), Column("init")]
        public string InitCommand { get; set; } = "27,64";

        [JsonProperty("doubleWidth"), Column("doubleWidth")]
        public string DoubleWidthCommand { get; set; } = "27,33,32,28,33,4";

        [JsonProperty("cutPage"), Column("cutPage")]
        public string CutPageCommand { get; set; } = "29,86,66";

        [JsonProperty("doubleHeight"), Column("doubleHeight")]
        public string DoubleHeightCommand { get; set; } = "27,33,16,28,33,8";

        [JsonProperty("normal"), Column("normal")]
        public string NormalCommand { get; set; } = "27,33,2,28,33,2";

        [JsonProperty("doubleWidthHeight"), Column("doubleWidthHeight")]
        public string DoubleWidthHeightCommand { get; set; } = "27,33,48,28,33,12";

        [JsonProperty("cashbox"), Column("cashbox")]
        public string CashboxCommand { get; set; } = "27,112,48,100,100";

        [JsonProperty("alignLeft"), Column("alignLeft")]
        public string AlignLeftCommand { get; set; } = "27,97,48";

        [JsonProperty("alignCenter"), Column("alignCenter")]
        public string AlignCenterCommand { get; set; } = "27,97,49";

        [JsonProperty("alignRight"), Column("alignRight")]
        public string AlignRightCommand { get; set; } = "27,97,50";

        /// <summary>
        /// Unlike the other command defaults, this one ends with the letter n instead of a number.
        /// It cannot be converted item by item until that last item is replaced.
        /// </summary>
        [JsonProperty("feed"), Column("feed")]
        public string FeedBackCommand { get; set; } = "27,101,n";

        [JsonProperty("beep"), Column("beep")]
        public string BeepCommand { get; set; } = "27,66";

        [JsonProperty("delay"), Column("delay")]
        public int Delay { get; set; } = 1;

        /// <summary>
        /// Memo starts as an empty string rather than null, unlike the Ext fields below.
        /// </summary>
        [JsonProperty("memo"), Column("memo")]
        public string Memo { get; set; } = String.Empty;

        [JsonProperty("ext1"), Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty("ext2"), Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty("ext3"), Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Returns false for a null argument; otherwise it is true exactly when both Id values are
        /// equal. For example, two brands with the same Id but different BrandName compare equal.
        /// </summary>
        public bool Equals(PrinterBrand other)
        {
            if (other == null)
            {
                return false;
            }

            return this.Id == other.Id;
        }

        /// <summary>
        /// Yields BrandName, which is null if it was never set.
        /// </summary>
        public override string ToString() { return BrandName; }
    }
}
