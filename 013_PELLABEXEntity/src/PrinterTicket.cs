/*
 * Describes a ticket template bound to one printer: the template text, copy count, order type and
 * target printer. NPoco stores it in pos_printer_ticket, and Json.NET serializes only the marked
 * members. PrinterId is the stored link; the PrinterItem property is an NPoco one-to-one reference
 * that pairs column PrinterId with the printer's Id. That property travels in JSON under the key
 * printer, so one JSON object can carry the full printer setup alongside the template. Pager is
 * the only JSON-only value: marked Ignore, it is never written to or read from the table. Copies
 * starts at 0 unless set.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 打印机打印票据模板实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_printer_ticket"), PrimaryKey("id", AutoIncrement = false)]
    public class PrinterTicket : BaseEntity
    {
        #region 属性
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        [JsonProperty(PropertyName = "printerName"), Column("printerName")]
        public string PrinterName { get; set; } = string.Empty;

        /// <summary>
        /// 小票机类型
        /// </summary>
        [JsonProperty(PropertyName = "printerType"), Column("printerType")]
        public string PrinterType { get; set; } = string.Empty;

        /// <summary>
        /// 小票模板
        /// </summary>
        [JsonProperty(PropertyName = "printTicket"), Column("printTicket")]
        public string PrintTicket { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        [JsonProperty(PropertyName = "copies"), Column("copies")]
        public int Copies { get; set; }

        /// <summary>
        /// 打印机Id
        /// </summary>
        [JsonProperty(PropertyName = "printerId"), Column("printerId")]
        public string PrinterId { get; set; }

        /// <summary>
        /// 完整型打印机参数
        /// </summary>
        [JsonProperty(PropertyName = "printer"), Reference(ReferenceType.OneToOne, ColumnName = nameof(PrinterId), ReferenceMemberName = nameof(PELLABEX.Entity.PrinterItem.Id))]
        public PrinterItem PrinterItem { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [JsonProperty(PropertyName = "orderType"), Column("orderType")]
        public string OrderType { get; set; } = string.Empty;

        /// <summary>
        /// Like PrinterId this is a plain string key, but no reference property pairs it with
        /// another entity, so only the id itself is stored and serialized.
        /// </summary>
        [JsonProperty(PropertyName = "planId"), Column("planId")]
        public string PlanId { get; set; }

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

        /// <summary>
        /// 分页符
        /// </summary>
        [JsonProperty(PropertyName = "pager")]
        [Ignore]
        public int Pager { get; set; }
        #endregion
    }
}
