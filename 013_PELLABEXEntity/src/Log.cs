using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 日志管理
    /// 表：pos_log
    /// 主键：Id 
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_log")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Log : BaseEntity
    {
        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// pos编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 当前操作员编码
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 授权人
        /// </summary>
        [JsonProperty(PropertyName = "authNo")]
        [Column("authNo")]
        public string AuthNo { get; set; }

        /// <summary>
        /// 动作 add update del bill
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        [Column("action")]
        public string Action { get; set; }

        /// <summary>
        /// 模块：stock cashier rechargecard currencymanage rechargefreeload
        /// </summary>
        [JsonProperty(PropertyName = "module")]
        [Column("module")]
        public string Module { get; set; }

        /// <summary>
        /// 交易流水
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        [Column("productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 涉及的金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 服务器ID
        /// </summary>
        [JsonProperty(PropertyName = "serverId")]
        [Column("serverId")]
        public string ServerId { get; set; } = string.Empty;

        /// <summary>
        /// 上传状态 1-- 不需上传 0--需要上传 -1--已上传未返回
        /// </summary>
        [JsonProperty(PropertyName = "uploadStatus")]
        [Column("uploadStatus")]
        public int UploadStatus { get; set; } = 0;

        /// <summary>
        /// 异常记录数
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column("uploadErrors")]
        public int UploadErrors { get; set; }

        /// <summary>
        /// 返回的信息
        /// </summary>
        [JsonProperty(PropertyName = "uploadMessage")]
        [Column("uploadMessage")]
        public string UploadMessage { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>        
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>        
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>        
        [JsonProperty(PropertyName = "productName")]
        [Column("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>        
        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>        
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }
    }
}
