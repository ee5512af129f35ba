using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交接班日志（实体类）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("pos_shift_log")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ShiftLog : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }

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
        /// 营业员ID
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 营业员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 营业员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "planId")]
        [Column("planId")]
        public string PlanId { get; set; }

        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 开始营业时间
        /// </summary>
        [JsonProperty(PropertyName = "firstDealTime")]
        [Column("firstDealTime")]
        public string FirstDealTime { get; set; }

        /// <summary>
        /// 结束营业时间
        /// </summary>
        [JsonProperty(PropertyName = "endDealTime")]
        [Column("endDealTime")]
        public string EndDealTime { get; set; }

        /// <summary>
        /// 交班时间
        /// </summary>
        [JsonProperty(PropertyName = "shiftTime")]
        [Column("shiftTime")]
        public string ShiftTime { get; set; }

        /// <summary>
        /// 收银机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 接班营业员
        /// </summary>
        [JsonProperty(PropertyName = "acceptWorkerNo")]
        [Column("acceptWorkerNo")]
        public string AcceptWorkerNo { get; set; }

        /// <summary>
        /// 定额
        /// </summary>
        [JsonProperty(PropertyName = "imprest")]
        [Column("imprest")]
        public decimal Imprest { get; set; }

    }
}
