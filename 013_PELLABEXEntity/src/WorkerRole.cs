/*
 * Links a user id to a role id under a tenant id in pos_worker_role, and gives that link its own
 * allowed discount and free amount as decimals. Discount and FreeAmount use the same JSON keys,
 * discount and freeAmount, as the matching properties on Worker. A payload holding those keys
 * fills either type the same way.
 */
using System;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    //员工角色
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_role")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WorkerRole : BaseEntity
    {
        public WorkerRole()
        {
        }


        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 员工编码
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        [NPoco.Column("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// 角色编码
        /// </summary>
        [JsonProperty(PropertyName = "roleId")]
        [NPoco.Column("roleId")]
        public string RoleId { get; set; }

        /// <summary>
        /// 允许折扣额
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [NPoco.Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 免单额度
        /// </summary>
        [JsonProperty(PropertyName = "freeAmount")]
        [NPoco.Column("freeAmount")]
        public decimal FreeAmount { get; set; }

    }
}
