/*
 * Maps rows of pos_barcode_scale_item_product, one product entry for an electronic scale. Each
 * entry holds its barcode, names, unit, weighing way, price, valid days and assigned scale code,
 * plus strings tracking transfer times, success and failure addresses and descriptions. NPoco and
 * opt-in JSON share the column names. Equals compares only the product data fields, so callers can
 * tell whether two entries differ in that data while tracking and ownership fields are ignored.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 电子秤 商品信息
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos_barcode_scale_item_product")]
    [JsonObject(MemberSerialization.OptIn)]
    public class BarcodeScaleItemProduct : BaseEntity,IEquatable<BarcodeScaleItemProduct>
    {
        public BarcodeScaleItemProduct()
        {
        }

        [Column("tenantId")]
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        [Column("scaleItemId")]
        [JsonProperty(PropertyName = "scaleItemId")]
        public string ScaleItemId { get; set; }
        [Column("productId")]
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }
        [Column("specId")]
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }
        [Column("barCode")]
        [JsonProperty(PropertyName = "barCode")]
        public string BarCode { get; set; }
        [Column("name")]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        [Column("shortName")]
        [JsonProperty(PropertyName = "shortName")]
        public string ShortName { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [Column("unitName")]
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }
        /// <summary>
        /// 称重方式 【0 计重，1 计数】
        /// </summary>
        [Column("weightWay")]
        [JsonProperty(PropertyName = "weightWay")]
        public int WeightWay { get; set; }
        /// <summary>
        /// ValidDays is decimal rather than int, so fractional day counts survive storage and JSON
        /// unchanged.
        /// </summary>
        [Column("validDays")]
        [JsonProperty(PropertyName = "validDays")]
        public decimal ValidDays { get; set; }
        /// <summary>
        /// TransPrice is compared with decimal equality in Equals, so 12.5 and 12.50 count as the
        /// same price.
        /// </summary>
        [Column("transPrice")]
        [JsonProperty(PropertyName = "transPrice")]
        public decimal TransPrice { get; set; }
        /// <summary>
        /// 自动分配的称条码
        /// </summary>
        [Column("steelyardCode")]
        [JsonProperty(PropertyName = "steelyardCode")]
        public string SteelyardCode { get; set; }
        /// <summary>
        /// 是否已经分配自动分配的称条码
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public bool IsFillStellyardCode { get; set; }
        /// <summary>
        /// 是否手动自定义称条码【用户手动输入传 1】【 系统自动生成 0】
        /// </summary>
        [Column("handCodeFlag")]
        [JsonProperty(PropertyName = "handCodeFlag")]
        public int HandCodeFlag { get; set; }

        /// <summary>
        /// TransCount is stored and serialized as an int counter but plays no part in Equals.
        /// </summary>
        [Column("transCount")]
        [JsonProperty(PropertyName = "transCount")]
        public int TransCount { get; set; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        [Column("ext1")]
        [JsonProperty(PropertyName = "ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        [Column("ext2")]
        [JsonProperty(PropertyName = "ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        [Column("ext3")]
        [JsonProperty(PropertyName = "ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// This and the following tracking strings start as string.Empty, so a newly built object
        /// writes empty text rather than null to these columns and to JSON unless a caller sets
        /// them.
        /// </summary>
        [Column("updateDescription")]
        [JsonProperty(PropertyName = "updateDescription")]
        public string UpdateDescription { get; set; } = string.Empty;
        /// <summary>
        /// 修改最后成功时间
        /// </summary>
        [Column("updatePriceTime")]
        [JsonProperty(PropertyName = "updatePriceTime")]
        public string UpdatePriceTime { get; set; } = string.Empty;
        /// <summary>
        /// 申请下发称商品列表的时间
        /// </summary>
        [Column("transTime")]
        [JsonProperty(PropertyName = "transTime")]
        public string TransTime { get; set; } = string.Empty;

        /// <summary>
        /// 交易成功IP
        /// </summary>
        [Column("transSuccessIp")]
        [JsonProperty(PropertyName = "transSuccessIp")]
        public string TransSuccessIp { get; set; } = string.Empty;
        /// <summary>
        /// 交易失败IP
        /// </summary>
        [Column("transFailedIp")]
        [JsonProperty(PropertyName = "transFailedIp")]
        public string TransFailedIp { get; set; } = string.Empty;

        /// <summary>
        /// 通讯失败备注
        /// </summary>
        [Column("failedDescription")]
        [JsonProperty(PropertyName = "failedDescription")]
        public string FailedDescription { get; set; } = string.Empty ;

        /// <summary>
        /// Returns true only when all nine compared fields match: Name, ShortName, BarCode, SpecId,
        /// SteelyardCode, TransPrice, UnitName, ValidDays and WeightWay. TenantId, ScaleItemId,
        /// ProductId, HandCodeFlag, TransCount, Ext1 to Ext3, IsFillStellyardCode and the time, IP
        /// and description strings are ignored. As a result, two entries from different tenants or
        /// scale items with the same product data compare equal. A null other throws
        /// NullReferenceException at the first field access.
        /// </summary>
        public bool Equals(BarcodeScaleItemProduct other)
        {
            // Strings compare with ==, which is ordinal and case-sensitive, and two nulls are
            // equal, so BarCode "2001" and "2001 " differ. Decimals compare by value, so ValidDays
            // 7 and 7.0 match; WeightWay compares as a plain int.
            if (Name == other.Name
                && ShortName == other.ShortName
                && BarCode == other.BarCode
                && SpecId == other.SpecId
                && SteelyardCode == other.SteelyardCode
                && TransPrice == other.TransPrice
                && UnitName == other.UnitName
                && ValidDays == other.ValidDays
                && WeightWay == other.WeightWay
                ) {
                return true;
            }
            return false;
        }
    }
}
