/*
 * Stores one data-permission row in pos_worker_data for a worker id under a tenant id. Each row
 * has a type, a group name, an auth string and three extension columns. All eight properties are
 * mapped by NPoco and written to JSON.
 */
using System;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    //数据权限
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_data")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WorkerData : BaseEntity
    {
        public WorkerData()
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
        /// Type is kept as free text, and no values are checked here.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [NPoco.Column("type")]
        public string Type { get; set; }


        [JsonProperty(PropertyName = "groupName")]
        [NPoco.Column("groupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// 功能权限（菜单编号）
        /// </summary>
        [JsonProperty(PropertyName = "auth")]
        [NPoco.Column("auth")]
        public string Auth { get; set; }

        /// <summary>
        /// 保留字段：用于缓存信息
        /// </summary>

        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// Ext2 and Ext3 are plain string columns, and this class gives them no fixed meaning.
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }

    }
}
