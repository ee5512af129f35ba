using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Result of cancelling a member card. Check Status before trusting the amounts: 0 means
    /// uncertain, 1 success and 2 failure.
    /// </summary>
    [Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class MemberCardCancelResponse
	{

		/// <summary>
		/// 执行状态 0:不确定,1:成功,2:失败
		/// </summary>
        [JsonProperty(PropertyName = "status")]
		public int Status { get; set; }

		/// <summary>
		/// 提示信息
		/// </summary>
        [JsonProperty(PropertyName = "message")]
		public string  Message { get; set; }

		/// <summary>
		/// 销户的id
		/// </summary>
        [JsonProperty(PropertyName = "subjectId")]
		public string SubjectId { get; set; }	

        /// <summary>
		/// 总退款额
		/// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
		public decimal TotalAmount { get; set; }
		
		
		/// <summary>
		/// 储值卡金额
		/// </summary>
        [JsonProperty(PropertyName = "globalAmount")]
		public decimal GlobalAmount { get; set; }	
		
		
		/// <summary>
		/// 扣除销户手续费
		/// </summary>
        [JsonProperty(PropertyName = "deductitonFee")]
		public decimal DeductitonFee { get; set; }
		
		/// <summary>
		/// 实退金额
		/// </summary>
        [JsonProperty(PropertyName = "refundAmount")]
		public decimal RefundAmount { get; set; }
    }
}
