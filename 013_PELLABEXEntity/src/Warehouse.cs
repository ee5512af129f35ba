/*
 * Defines a warehouse record mapped by NPoco to pos_warehouse and by Json.NET to JSON, plus a
 * JSON-only WebWorker shape. Warehouse exposes a computed DisplayName that joins code and name; it
 * is sent in JSON but never stored. Display is a settable in-memory string kept out of both the
 * table and the JSON. The id key is not auto-incremented, so inserts use the key already on the
 * object.
 */
using Newtonsoft.Json;
using System;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 仓库
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_warehouse")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Warehouse : BaseEntity
    {
        /// <summary>
        /// Sets nothing, so Status starts at 0, which its comment lists as disabled, and Lng and
        /// Lat start at 0.
        /// </summary>
        public Warehouse()
        { }

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
           
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 仓库显示
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        [Ignore]
        public string DisplayName {
            // Has no setter, so JSON input cannot set displayName; the value is always derived
            // from No and Name.
            get
            {
                // A null or empty code falls back to Name alone, with no leading dash: No "" and
                // Name "Main" give "Main".
                if (string.IsNullOrEmpty(No))
                {
                    return Name;
                }
                // Otherwise a dash joins code and name: No "W01" and Name "Main" give "W01-Main".
                return string.Format("{0}-{1}", No, Name);
                }
        }

        /// <summary>
        /// 显示方式
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string Display { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty(PropertyName = "contacts")]
        [Column("contacts")]
        public string Contacts { get; set; }

        /// <summary>
        /// 仓库电话
        /// </summary>
        [JsonProperty(PropertyName = "phoneNum")]
        [Column("phoneNum")]
        public string PhoneNum { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        [JsonProperty(PropertyName = "fax")]
        [Column("fax")]
        public string Fax { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [JsonProperty(PropertyName = "postCode")]
        [Column("postCode")]
        public string PostCode { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        [Column("email")]
        public string Email { get; set; }

        /// <summary>
        /// 状态
        /// 0:停用
        /// 1:正常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
        
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// Lng
        /// </summary>
        [JsonProperty(PropertyName = "lng")]
        [Column("lng")]
        public decimal Lng { get; set; }

        /// <summary>
        /// Lat
        /// </summary>
        [JsonProperty(PropertyName = "lat")]
        [Column("lat")]
        public decimal Lat { get; set; }
    }

    #region Remark
    /// <summary>
    /// WebWorker sits inside the Remark region, has no table or key attributes and does not extend
    /// BaseEntity, so it is only a JSON shape.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class WebWorker
    {
        /// <summary>
        /// Leaves Online false and every string null until JSON or code sets them.
        /// </summary>
        public WebWorker()
        { }

        [JsonProperty(PropertyName = "online")]
        public bool Online { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// No and Name are independent here; unlike Warehouse, WebWorker derives no combined
        /// display value.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
    #endregion
}
