/*
 * Maps one row of pos_promotion_ticket, the settings of a coupon promotion: its schedule, code,
 * mode, scope and type, valid date range and daily time window, day rules, member and store
 * limits, status and approval values. NPoco reads and writes the columns and Newtonsoft.Json
 * exchanges the JSON fields. ValidDateDesc turns the date fields, the day rule and the time window
 * into one readable line. StatusDesc and ConfirmStatusDesc are held only in memory.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Linq;
using System.Text;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Under OptIn only JsonProperty members are serialized, so StatusDesc and ConfirmStatusDesc,
    /// marked JsonIgnore and Ignore, are neither sent in JSON nor stored; after a load they are
    /// null until a caller sets them. ValidDateDesc is Ignore and has no setter, so it exists only
    /// in JSON output under the key validMonthDesc. The id must be assigned before insert because
    /// AutoIncrement is false.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_ticket")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionTicket : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 促销编号
        /// </summary>
        [JsonProperty(PropertyName = "scheduleId")]
        [Column("scheduleId")]
        public string ScheduleId { get; set; }

        /// <summary>
        /// 促销档期单号
        /// </summary>
        [JsonProperty(PropertyName = "scheduleSn")]
        [Column("scheduleSn")]
        public string ScheduleSn { get; set; }

        /// <summary>
        /// 促销档期的名称
        /// </summary>
        [JsonProperty(PropertyName = "scheduleName")]
        [Column("scheduleName")]
        public string ScheduleName { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        [JsonProperty(PropertyName = "sn")]
        [Column("sn")]
        public string Sn { get; set; }

        /// <summary>
        /// 模式(A-一百DIY,B-易于设置)
        /// </summary>
        [JsonProperty(PropertyName = "mode")]
        [Column("mode")]
        public string Mode { get; set; }

        /// <summary>
        /// 使用范围(F-单用,P-共享)
        /// </summary>
        [JsonProperty(PropertyName = "scopeType")]
        [Column("scopeType")]
        public string ScopeType { get; set; }

        /// <summary>
        /// 优惠券种类(A-折扣券,B-金额券,C-商品券)
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public string Type { get; set; }

        /// <summary>
        /// 生效开始日
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        [Column("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 生效结束日
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        [Column("endDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 生效日类型(D-每日有效,M-每月生效日,W-每周生效日,N-本日停用)
        /// </summary>
        [JsonProperty(PropertyName = "dayType")]
        [Column("dayType")]
        public string DayType { get; set; }

        /// <summary>
        /// 生效周
        /// </summary>
        [JsonProperty(PropertyName = "validWeek")]
        [Column("validWeek")]
        public string ValidWeek { get; set; }

        /// <summary>
        /// 生效月
        /// </summary>
        [JsonProperty(PropertyName = "validMonth")]
        [Column("validMonth")]
        public string ValidMonth { get; set; }
        /// <summary>
        /// 生效月描述
        /// </summary>
        [JsonProperty(PropertyName = "validMonthDesc"), Ignore]
        public string ValidDateDesc
        {
            // Builds the text fresh on each read from the current field values, so it always
            // reflects later changes to the dates, day rule or times.
            get
            {
                // Pieces are appended in a fixed order: date range, day rule, then time window.
                StringBuilder desc = new StringBuilder();
                // The trailing space separates the date range from whatever follows; StringBuilder
                // appends nothing for a null string, so a missing StartDate leaves the line
                // starting with 至.
                desc.Append(this.StartDate).Append("至").Append(this.EndDate).Append(" ");
                // Only M and W add text; D, N and any other value, including null, add nothing and
                // leave just the date range.
                switch (this.DayType)
                {
                    case "D":
                        break;
                    // For M, ValidMonth is appended as is with 日 after it, for example a value of
                    // 1,15 gives 1,15日; an empty or null ValidMonth adds nothing.
                    case "M":
                        string month = this.ValidMonth;
                        if (!string.IsNullOrEmpty(month))
                        {
                            desc.Append(month).Append("日");
                        }
                        break;
                    // For W, 周 is written before ValidWeek, so a value of 1,3 gives 周1,3; an empty
                    // or null ValidWeek adds nothing.
                    case "W":
                        string week = this.ValidWeek;
                        if (!string.IsNullOrEmpty(week))
                        {
                            desc.Append("周").Append(week);
                        }
                        break;
                    case "N":
                        break;
                    default:
                        break;
                }
                // The time window is left out only when StartTime is exactly 00:00:00 and EndTime
                // exactly 23:59:59; any other pair, including null or a shorter form such as
                // 08:00, is appended, so a W rule with 1,3 and times 08:00:00 to 23:59:59 yields
                // S至E 周1,3 08:00:00至23:59:59.
                if (this.StartTime != "00:00:00" || this.EndTime != "23:59:59")
                {
                    desc.Append(" ").Append(this.StartTime).Append("至").Append(this.EndTime);
                }
                // Trim removes the space added after the date range when no day rule or time
                // window follows it.
                return desc.ToString().Trim();
            }
        }
        /// <summary>
        /// 仅会员
        /// </summary>
        [JsonProperty(PropertyName = "onlyMemberFlag")]
        [Column("onlyMemberFlag")]
        public int OnlyMemberFlag { get; set; }
        /// <summary>
        /// 会员级别
        /// </summary>
        [JsonProperty(PropertyName = "memberLevel")]
        [Column("memberLevel")]
        public string MemberLevel { get; set; }


        /// <summary>
        /// 适用全部门店（0否 1是）
        /// </summary>
        [JsonProperty(PropertyName = "allStoreFlag")]
        [Column("allStoreFlag")]
        public int AllStoreFlag { get; set; }
        /// <summary>
        /// 排除商品（0否 1是）
        /// </summary>
        [JsonProperty(PropertyName = "goodsBlackFlag")]
        [Column("goodsBlackFlag")]
        public int GoodsBlackFlag { get; set; }
        /// <summary>
        /// 状态值
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [Ignore, JsonIgnore]
        public string StatusDesc { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        [JsonProperty(PropertyName = "confirmStatus")]
        [Column("confirmStatus")]
        public int ConfirmStatus { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        [Ignore, JsonIgnore]
        public string ConfirmStatusDesc { get; set; }
        /// <summary>
        /// 备注摘要
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 是否多重折扣
        /// </summary>
        [JsonProperty(PropertyName = "multipleFlag")]
        [Column("multipleFlag")]
        public int MultipleFlag { get; set; }

        /// <summary>
        /// 最低收益: the least discount a whole-order plan must give before the cashier is offered
        /// the choice of plans
        /// </summary>
        [JsonProperty(PropertyName = "lowestRevenue")]
        [Column("lowestRevenue")]
        public decimal LowestRevenue { get; set; }
    }
}
