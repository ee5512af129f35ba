/*
 * Carries one appointment record between JSON and code. With MemberSerialization.OptIn, only
 * members tagged JsonProperty are read or written, each under its camelCase key. Every time and
 * date is kept as an unparsed string, so parsing, ordering or comparing them is left to the
 * caller.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 预约记录, as the back office lists it. Status 0, 3 and 4 can no longer be called or served.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BespeakRecord
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "bespeakNo")]
        public string BespeakNo { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "memberNo")]
        public string MemberNo { get; set; }

        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "projectName")]
        public string ProjectName { get; set; }

        /// <summary>
        /// 预约方式
        /// </summary>
        [JsonProperty(PropertyName = "bespeakSign")]
        public string BespeakSign { get; set; }

        [JsonProperty(PropertyName = "bespeakWorkerName")]
        public string BespeakWorkerName { get; set; }

        /// <summary>
        /// Status is the number the rules on callable records are checked against.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// StatusStr is carried beside Status as separate text, and nothing here keeps the two in
        /// step.
        /// </summary>
        [JsonProperty(PropertyName = "statusStr")]
        public string StatusStr { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// The planned times (StartTime, EndTime) and the actual ones (RealStartTime, RealEndTime)
        /// are separate fields; each stays null when the JSON omits its key.
        /// </summary>
        [JsonProperty(PropertyName = "realStartTime")]
        public string RealStartTime { get; set; }

        [JsonProperty(PropertyName = "realEndTime")]
        public string RealEndTime { get; set; }

        [JsonProperty(PropertyName = "createDate")]
        public string CreateDate { get; set; }
    }
}
