/*
 * Maps one e-commerce platform record to the pos_plateform table through NPoco and to JSON through
 * Json.NET, and each property uses the same name for its column and its JSON key. The id key is
 * declared as not auto-incremented, so NPoco inserts whatever key value the object already carries
 * rather than reading one back from the database. Because serialization is opt-in, only the
 * attributed properties appear in JSON.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 电商平台
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_plateform")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Plateform : BaseEntity
    {
        /// <summary>
        /// Gives NPoco and Json.NET a parameterless way to create instances; it sets nothing, so
        /// every string starts null and OemFlag starts at 0.
        /// </summary>
        public Plateform()
        { }

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 定制标识
        /// 平台自定义
        /// </summary>
        [JsonProperty(PropertyName = "oemFlag")]
        [Column("oemFlag")]
        public int OemFlag { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// Rem is a separate column from Memo below; both are plain strings, and this class checks
        /// neither their length nor null.
        /// </summary>
        [JsonProperty(PropertyName = "rem")]
        [Column("rem")]
        public string Rem { get; set; }

        #region 平台基本资料

        /// <summary>
        /// 商业名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        [Column("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商业官网
        /// </summary>
        [JsonProperty(PropertyName = "internetSite")]
        [Column("internetSite")]
        public string InternetSite { get; set; }

        /// <summary>
        /// 业务电话
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        [Column("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// 业务邮箱
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        [Column("email")]
        public string Email { get; set; }

        /// <summary>
        /// 办公地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }

        /// <summary>
        /// 企业项目简介
        /// </summary>
        [JsonProperty(PropertyName = "introduction")]
        [Column("introduction")]
        public string Introduction { get; set; }

        /// <summary>
        /// 备注
        /// 客户公告
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        #endregion Remark
    }
}
