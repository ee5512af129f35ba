using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
	/// <summary>
	/// Notice sent to a recipient. SendTime and CreatDate stay as the strings received.
	/// </summary>
	[Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class NoticeDetailInfo
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public NoticeDetailInfo()
		{

		}

		/// <summary>
		/// 通知id
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public string ID { get; set; }
		/// <summary>
		/// 通知接收人id
		/// </summary>
		[JsonProperty(PropertyName = "recipientId")]
		public string RecipientID { get; set; }
		/// <summary>
		/// 主题
		/// </summary>
		[JsonProperty(PropertyName = "theme")]
		public string Theme { get; set; }
		/// <summary>
		/// 类型 1-文本 2-图片
		/// </summary>
		[JsonProperty(PropertyName = "type")]
		public int Type { get; set; }
		/// <summary>
		/// 文告内容
		/// </summary>
		[JsonProperty(PropertyName = "content")]
		public string Content { get; set; }
		/// <summary>
		/// 发布人
		/// </summary>
		[JsonProperty(PropertyName = "publisher")]
		public string Publisher { get; set; }
		/// <summary>
		/// 发布时间
		/// </summary>
		[JsonProperty(PropertyName = "sendTime")]
		public string SendTime { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		[JsonProperty(PropertyName = "creatDate")]
		public string CreatDate { get; set; }
		/// <summary>
		/// 是否阅读 0-否 1-是
		/// </summary>
		[JsonProperty(PropertyName = "readFlag")]
		public int ReadFlag { get; set; }
	}
}
