/*
 * Defines the data shapes for times-count cards: TimesCountProject and TimesCountProjectDetail map
 * to NPoco tables and JSON, while TimesCountScheme and MemberTimesCountProjectItem have no table
 * attributes. NPoco ignores a project's Details list, so after a database load it stays null until
 * something assigns it. Each detail row carries its project's id in ProjectId, and both mapped
 * tables use an id key that is not auto-incremented.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 次卡服务表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_times_count_project")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class TimesCountProject : BaseEntity
    {
        /// <summary>
        /// Leaves Details null instead of an empty list, so any code that iterates it needs a null
        /// check.
        /// </summary>
        public TimesCountProject()
        {
        }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// Serialized under showName but marked Ignore, so it reaches JSON without being a column;
        /// it has no setter, so incoming JSON cannot change it.
        /// </summary>
        [JsonProperty(PropertyName = "showName")]
        [Ignore]
        public string ShowName
        {
            get
            {
                // A non-empty No prefixes the name: No "A01" and Name "Foot massage" give
                // "A01-Foot massage". A null or empty No returns Name as it is, which may itself
                // be null.
                if (!string.IsNullOrEmpty(No))
                {
                    return string.Format("{0}-{1}", No, Name);
                }

                return Name;
            }
        }

        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        /// <summary>
        /// Price and the commission values are decimal, which keeps amounts exact in base ten.
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 充值提成标记 0:无提成，1:按金额，2:按比例
        /// </summary>
        [JsonProperty(PropertyName = "rechargeTcFlag")]
        [Column("rechargeTcFlag")]
        public int RechargeTcFlag { get; set; }

        /// <summary>
        /// Pairs with RechargeTcFlag above, which states the commission mode; nothing in this class
        /// enforces that the two agree, and the same holds for ServiceTcValue and ServiceTcFlag.
        /// </summary>
        [JsonProperty(PropertyName = "rechargeTcValue")]
        [Column("rechargeTcValue")]
        public decimal RechargeTcValue { get; set; }

        /// <summary>
        /// 服务提成标记 0:无提成，1:按金额，2:按比例
        /// </summary>
        [JsonProperty(PropertyName = "serviceTcFlag")]
        [Column("serviceTcFlag")]
        public int ServiceTcFlag { get; set; }

        [JsonProperty(PropertyName = "serviceTcValue")]
        [Column("serviceTcValue")]
        public decimal ServiceTcValue { get; set; }

        /// <summary>
        /// Enable and DeleteFlag are separate int columns; this class neither ties one to the other
        /// nor restricts their values.
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }

        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "details")]
        [Ignore]
        public List<TimesCountProjectDetail> Details { get; set; }
    }

    /// <summary>
    /// 定次卡项目包含项目明细表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_times_count_project_detail")]
    [PrimaryKey("id", AutoIncrement = false)]
	public class TimesCountProjectDetail : BaseEntity
	{
		public TimesCountProjectDetail()
		{
		}

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 次卡项目表ID
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        [Column("projectId")]
        public string ProjectId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "itemId")]
        [Column("itemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        [Column("num")]
        public int Num { get; set; }
	}

    /// <summary>
    /// 会员定次卡项目方案
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TimesCountScheme
    {
        /// <summary>
        /// TimesCountScheme does not extend BaseEntity, carries no table attributes and declares
        /// its own Id, so it exists only as a JSON shape.
        /// </summary>
        public TimesCountScheme()
        {
        }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { get; set; }

        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public int TotalCount { get; set; }

        [JsonProperty(PropertyName = "validiteDays")]
        public int ValiditeDays { get; set; }

        [JsonProperty(PropertyName = "startUserFlag")]
        public int StartUserFlag { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Pager has no JsonProperty, so opt-in serialization leaves it out of JSON in both
        /// directions; it is only an in-memory value.
        /// </summary>
        public int Pager { get; set; }
    }

    #region Json Define

    /// <summary>
    /// 会员次卡项包含列表
    /// </summary>
    public class MemberTimesCountProjectItem
    {
        /// <summary>
        /// These lowercase properties carry no attributes, so Json.NET uses their names verbatim as
        /// keys, such as recordId and totalCount.
        /// </summary>
        public long recordId { get; set; }
        public int totalCount { get; set; }
        public int effectiveCount { get; set; }
        public string projectNo { get; set; }
        public string projectName { get; set; }
        /// <summary>
        /// endDate is a plain string, so nothing here parses or checks it as a date; isExpire below
        /// is stored, not computed from it.
        /// </summary>
        public string endDate { get; set; }
        public int startUserFlag { get; set; }
        public bool isExpire { get; set; }
        public decimal price { get; set; }
    }
    #endregion
}
