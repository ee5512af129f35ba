/*
 * Stores one row of pos_worker_store_rule, pairing a worker id with a store id under a tenant id,
 * plus three extension string columns. Only id is named as the key, so several rows can share a
 * worker id, and one worker can be listed with several store ids.
 */
using System;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    //门店区域权限信息
    [Serializable]

    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_store_rule")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WorkerStoreRuleData : BaseEntity
    {
        public WorkerStoreRuleData()
        {
        }


        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }


        /// <summary>
        /// 员工编号
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [NPoco.Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// StoreId here is set per row, apart from the single StoreId column on Worker.
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [NPoco.Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 保留字段：用于缓存信息
        /// </summary>

        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }

    }
}
