using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 秤配置信息
    /// </summary>
    [TableName("pos_barcode_scale_item"),
     PrimaryKey("id", AutoIncrement = false),
     Serializable,
     JsonObject(MemberSerialization.OptIn)]
    public class BarcodeScaleItem : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 电子秤名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName"), Column("brandName")]
        public string BrandName { get; set; }
        /// <summary>
        /// 过滤类目
        /// </summary>
        [JsonProperty(PropertyName = "filterCategorys"), Column("filterCategorys")]
        public string FilterCategorys { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        [JsonProperty(PropertyName = "ipAddress"), Column("ipAddress")]
        public string IpAddress { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        [JsonProperty(PropertyName = "port"), Column("port")]
        public string Port { get; set; }
        /// <summary>
        /// 通讯地址ID
        /// </summary>
        [JsonProperty(PropertyName = "labelNum"), Column("labelNum")]
        public string LabelNum { get; set; }
        /// <summary>
        /// 是否启用快捷键
        /// </summary>
        [JsonProperty(PropertyName = "enableHotKey"), Column("enableHotKey")]
        public int EnableHotKey { get; set; }
        /// <summary>
        /// 是否自动填充商品码
        /// </summary>
        [JsonProperty(PropertyName = "enableFillScaleCode"), Column("enableFillScaleCode")]
        public int EnableFillScaleCode { get; set; }
        /// <summary>
        /// 是否自动填充条形码后4位
        /// </summary>
        [JsonProperty(PropertyName = "enableFillBarcodeTakeLast4"), Column("enableFillBarcodeTakeLast4")]
        public int EnableFillBarcodeTakeLast4 { get; set; }
        /// <summary>
        /// 是否启用同步至电子秤推广价
        /// </summary>
        [JsonProperty(PropertyName = "enableDownloadPromotionPrice"), Column("enableDownloadPromotionPrice")]
        public int EnableDownloadPromotionPrice { get; set; }
        /// <summary>
        /// 是否启用同步至电子秤会员价
        /// </summary>
        [JsonProperty(PropertyName = "enableDownloadDoublePrice"), Column("enableDownloadDoublePrice")]
        public int EnableDownloadDoublePrice { get; set; }
        /// <summary>
        /// 是否开启自动传送    0不开启 1一直开启  2定时开启
        /// </summary>
        [JsonProperty(PropertyName = "enabledAutoTransfer"), Column("enabledAutoTransfer")]
        public int EnabledAutoTransfer { get; set; }
        /// <summary>
        /// 自动上传商品时间
        /// </summary>
        [JsonProperty(PropertyName = "autoTransferTime"), Column("autoTransferTime")]
        public int AutoTransferTime { get; set; }
        /// <summary>
        /// 上次自动传送数据Md5
        /// </summary>
        [JsonProperty(PropertyName = "autoTransferMd5"), Column("autoTransferMd5")]
        public string AutoTransferMd5 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo"), Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status"), Column("status")]
        public BarcodeScaleStatus Status { get; set; }
        /// <summary>
        /// 状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc"), Column("statusDesc")]
        public string StatusDesc { get; set; }
        /// <summary>
        /// 最后上传日期
        /// </summary>
        [JsonProperty(PropertyName = "lastSyncDate"), Column("lastSyncDate")]
        public string LastSyncDate { get; set; }
        /// <summary>
        /// 电子秤分组
        /// </summary>
        [JsonProperty(PropertyName = "groupName"), Column("groupName")]
        public string GroupName { get; set; }
        /// <summary>
        /// 启用电子秤  0:否  1:是
        /// </summary>
        [JsonProperty(PropertyName = "enableScale"), Column("enableScale")]
        public int EnableScale { get; set; }
        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
    }
}
