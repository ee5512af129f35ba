/*
 * Maps one row of pos_printer for NPoco and one JSON object for Newtonsoft.Json, keyed on id with
 * no auto-increment. It holds serial line settings and a set of printer command strings. A new
 * instance starts at 9600 baud, 8 data bits and 1 stop bit. Several properties go by names that
 * differ between JSON, column and C#, so these must be kept apart when writing queries or
 * payloads.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_printer")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Printer : BaseEntity
    {
        [JsonProperty("baudRate"), Column("baudRate")]
        public int BaudRate { get; set; } = 9600;

        /// <summary>
        /// DataBit and StopBit are stored under dataNum and stopNum, in both JSON and the table.
        /// </summary>
        [JsonProperty("dataNum"), Column("dataNum")]
        public int DataBit { get; set; } = 8;

        [JsonProperty("stopNum"), Column("stopNum")]
        public int StopBit { get; set; } = 1;

        [JsonProperty("tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty("name"), Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// JSON calls this driver, while the column is dynamic, so the payload field and the SQL
        /// column differ in name.
        /// </summary>
        [JsonProperty("driver"), Column("dynamic")]
        public string DynamicLibrary { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty("type"), Column("type")]
        public int Type { get; set; }

        [JsonProperty("port"), Column("port")]
        public string Port { get; set; }

        [JsonProperty("pageWidth"), Column("pageWidth")]
        public int PageWidth { get; set; }

        /// <summary>
        /// CheckBit has no initializer, so it starts at 0, while the serial settings above have
        /// non-zero defaults.
        /// </summary>
        [JsonProperty("checkNum"), Column("checkNum")]
        public int CheckBit { get; set; }

        [JsonProperty("pid"), Column("pid")]
        public int Pid { get; set; }

        [JsonProperty("vid"), Column("vid")] public int Vid { get; set; }

        /// <summary>
        /// The command columns here, such as zbkCode and ptztCode, differ from the property names
        /// and from the init, doubleWidth and similar columns that PrinterBrand uses for properties
        /// of the same names.
        /// </summary>
        [JsonProperty("initCode"), Column("initCode")]
        public string InitCommand { get; set; }

        [JsonProperty("zbkCode"), Column("zbkCode")]
        public string DoubleWidthCommand { get; set; }

        [JsonProperty("cutCode"), Column("cutCode")]
        public string CutPageCommand { get; set; }

        [JsonProperty("ztbgCode"), Column("ztbgCode")]
        public string DoubleHeightCommand { get; set; }

        [JsonProperty("ptztCode"), Column("ptztCode")]
        public string NormalCommand { get; set; }

        [JsonProperty("bkbgCode"), Column("bkbgCode")]
        public string DoubleWidthHeightCommand { get; set; }

        [JsonProperty("moneyCode"), Column("moneyCode")]
        public string CashboxCommand { get; set; }

        [JsonProperty("userDefined"), Column("userDefined")]
        public int UserDefined { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("memo"), Column("memo")]
        public string Memo { get; set; }

        [JsonProperty("ext1"), Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty("ext2"), Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty("ext3"), Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Yields Name, so string formatting shows the printer name; it returns null when Name is
        /// unset.
        /// </summary>
        public override string ToString() { return Name; }
    }
}
