/*
 * Maps one row of pos_worker_module, pairing a user id with a module number under a tenant id.
 * Under OptIn serialization only the three JsonProperty members reach JSON. Because AutoIncrement
 * is false, NPoco expects the caller to set the id key before insert.
 */
using System;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    //功能权限
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_module")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PosWorkerModule : BaseEntity
    {
        public PosWorkerModule()
        {
        }


        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        [NPoco.Column("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// 模块编号
        /// </summary>
        [JsonProperty(PropertyName = "moduleNo")]
        [NPoco.Column("moduleNo")]
        public string ModuleNo { get; set; }

    }
}
