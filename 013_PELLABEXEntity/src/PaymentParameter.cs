using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 第三方支付方式参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_payment_parameter")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PaymentParameter : BaseEntity
    {
        /// <summary>
        /// 创建时间（CreateDate 的另一名称）
        /// </summary>
        [Ignore]
        public string CreateTime { get => CreateDate; set => CreateDate = value; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public String TenantId { get; set; }
        /// <summary>
        /// 第三方支付公司
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public String No { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public String StoreId { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        [JsonProperty(PropertyName = "sign")]
        [Column("sign")]
        public String Sign { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        [JsonProperty(PropertyName = "pbody")]
        [Column("pbody")]
        public String Body { get; set; }
        /// <summary>
        /// 启用
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        [Column("enabled")]
        public Int32 Enabled { get; set; }
        /// <summary>
        /// 证书
        /// </summary>
        [JsonProperty(PropertyName = "certText")]
        [Column("certText")]
        public String CertText { get; set; }
        /// <summary>
        /// 本地标志
        /// </summary>
        [JsonProperty(PropertyName = "localFlag")]
        [Column("localFlag")]
        public Int32 LocalFlag { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public String Ext1 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public String Ext2 { get; set; }
        /// <summary>
        /// 预留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public String Ext3 { get; set; }
        /// <summary>
        /// 设备序列号
        /// </summary>
        [JsonProperty(PropertyName = "deviceSns")]
        [Column("deviceSns")]
        public String DeviceSns { get; set; }
        /// <summary>
        /// 是否是OEM标准
        /// </summary>
        [JsonProperty(PropertyName = "isOem")]
        [Column("isOem")]
        public Int32 IsOem { get; set; }
        /// <summary>
        /// 终端类型 0.POS 1.PAD
        /// </summary>
        [JsonProperty(PropertyName = "terminalType")]
        [Column("terminalType")]
        public Int32 TerminalType { get; set; }

    }
}
