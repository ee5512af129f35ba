/*
 * Holds one reservation record as read from or written to JSON through Newtonsoft.Json. Because
 * the class uses opt-in serialization, only properties marked with JsonProperty take part.
 * StatusStr has no such mark, so it is never written to or read from JSON and is worked out from
 * Status on each read. MemberName binds to the JSON key spelled "memeberName". All times are kept
 * as plain strings with no date parsing.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Bespeak
{
    /// <summary>
    /// 预约记录 响应
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class BespeakRecordLists
    {
        /// <summary>
        /// 企业编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// 服务门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 服务门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 服务门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
        /// <summary>
        /// 服务会员
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
        /// <summary>
        /// 服务会员
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }
        /// <summary>
        /// 服务会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memeberName")]
        public string MemberName { get; set; }
        /// <summary>
        /// 服务会员手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 服务项目编号
        /// </summary>
        [JsonProperty(PropertyName = "projectId")]
        public string ProjectId { get; set; }
        /// <summary>
        /// 服务项目名称
        /// </summary>
        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { get; set; }
        /// <summary>
        /// 服务计时
        /// </summary>
        [JsonProperty(PropertyName = "projectTime")]
        public int ProjectTime { get; set; }
        /// <summary>
        /// 服务标识
        /// </summary>
        [JsonProperty(PropertyName = "bespeakSign")]
        public string BespeakSign { get; set; }
        /// <summary>
        /// 指定预约人
        /// </summary>
        [JsonProperty(PropertyName = "bespeakWorkerId")]
        public string BespeakWorkerId { get; set; }
        /// <summary>
        /// 指定预约人
        /// </summary>
        [JsonProperty(PropertyName = "bespeakWorkerName")]
        public string BespeakWorkerName { get; set; }
        /// <summary>
        /// 预约号码
        /// </summary>
        [JsonProperty(PropertyName = "bespeakNo")]
        public string BespeakNo { get; set; }
        /// <summary>
        /// 状态
        /// - 0:已取消,1:已预约,3:已服务,4:已过号
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
        /// <summary>
        /// 状态
        /// - 0:已取消,1:已预约,3:已服务,4:已过号
        /// </summary>
        public String StatusStr
        {
            // Computed on every read from the current Status, so it follows any later change to
            // Status without keeping state of its own.
            get
            {
                // Starts empty so that any Status outside the four listed codes, including null,
                // yields an empty label rather than an error.
                string sResult = string.Empty;
                // Matches whole strings exactly, so values such as "01" or " 1" fall through every
                // case; switching on a null string matches no case and does not throw.
                switch (this.Status)
                {
                    // Only the codes 0, 1, 3 and 4 have labels. For example, Status "3" returns
                    // 已服务, while "2" returns the empty string.
                    case "0":
                        sResult = "已取消";
                        break;
                    case "1":
                        sResult = "已预约";
                        break;
                    case "3":
                        sResult = "已服务";
                        break;
                    case "4":
                        sResult = "已过号";
                        break;
                }
                // The label is for display only; it is not sent back in JSON, so callers that need
                // the code must read Status.
                return sResult;
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }
        /// <summary>
        /// 实际开始时间
        /// </summary>
        [JsonProperty(PropertyName = "realStartTime")]
        public string RealStartTime { get; set; }
        /// <summary>
        /// 实际结束时间
        /// </summary>
        [JsonProperty(PropertyName = "realEndTime")]
        public string RealEndTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate")]
        public string CreateDate { get; set; }
    }
}
