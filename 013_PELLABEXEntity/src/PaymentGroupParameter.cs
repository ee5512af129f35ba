/*
 * Stores one set of payment-method parameters for a tenant, group and store. NPoco keeps it as a
 * row in pos_payment_group_parameter, and Newtonsoft reads and writes it as opt-in JSON. Every
 * property uses the same name for its column and its JSON key, so the stored row and the payload
 * match field for field. The primary key id is not auto-incremented and must be assigned before an
 * insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 支付参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_payment_group_parameter")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PaymentGroupParameter : BaseEntity
    {

        #region 租户Id
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        #endregion

        #region 分组Id
        [JsonProperty(PropertyName = "groupId")]
        [Column("groupId")]
        public string GroupId { get; set; }
        #endregion

        #region 分组编号
        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }
        #endregion

        #region 支付方式编号
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
        #endregion

        #region 门店Id
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        #endregion

        #region 支付标识
        [JsonProperty(PropertyName = "sign")]
        [Column("sign")]
        public string Sign { get; set; }
        #endregion

        #region 支付体
        /// <summary>
        /// The C# property is named Body, but both the JSON key and the column are pbody. Raw SQL
        /// and payloads must therefore use pbody.
        /// </summary>
        [JsonProperty(PropertyName = "pbody")]
        [Column("pbody")]
        public string Body { get; set; }
        #endregion

        #region 是否启用:0未启用,1已启用
        /// <summary>
        /// Enabled and LocalFlag are ints rather than bools and hold 0 or 1 as described. Nothing
        /// here rejects any other value.
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        [Column("enabled")]
        public int Enabled { get; set; }
        #endregion

        #region 证书信息
        [JsonProperty(PropertyName = "certText")]
        [Column("certText")]
        public string CertText { get; set; }
        #endregion

        #region 是否本地支付:0-非本地支付，1-本地支付
        [JsonProperty(PropertyName = "localFlag")]
        [Column("localFlag")]
        public int LocalFlag { get; set; }
        #endregion

        #region 扩展字段
        /// <summary>
        /// Ext1, Ext2 and Ext3 are free strings whose meaning is not set anywhere in this class.
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        #endregion

        #region 扩展字段
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        #endregion

        #region 扩展字段
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
        #endregion

    }
}
