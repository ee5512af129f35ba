using System;
using Newtonsoft.Json;
using NPoco;
using System.Collections.Generic;
namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 可益捷订单
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("privilin_saas_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasOrder : BaseEntity
    {

        /// <summary>
        /// id_code
        /// </summary>		
        [JsonProperty(PropertyName = "idCode")]
        [Column("idCode")]
        public string idCode { get; set; }



        /// <summary>
        /// machineSn
        /// </summary>		
        [JsonProperty(PropertyName = "machineSn")]
        [Column("machineSn")]
        public string machineSn { get; set; }



        /// <summary>
        /// orderType
        /// </summary>		
        [JsonProperty(PropertyName = "orderType")]
        [Column("orderType")]
        public string orderType { get; set; }



        /// <summary>
        /// payableAmount
        /// </summary>		
        [JsonProperty(PropertyName = "payableAmount")]
        [Column("payableAmount")]
        public decimal payableAmount { get; set; }



        /// <summary>
        /// paymentMedium
        /// </summary>		
        [JsonProperty(PropertyName = "paymentMedium")]
        [Column("paymentMedium")]
        public string paymentMedium { get; set; }



        /// <summary>
        /// paymentMode
        /// </summary>		
        [JsonProperty(PropertyName = "paymentMode")]
        [Column("paymentMode")]
        public string paymentMode { get; set; }



        /// <summary>
        /// sellMode
        /// </summary>		
        [JsonProperty(PropertyName = "sellMode")]
        [Column("sellMode")]
        public string sellMode { get; set; }



        /// <summary>
        /// mchOrderNo
        /// </summary>		
        [JsonProperty(PropertyName = "mchOrderNo")]
        [Column("mchOrderNo")]
        public string mchOrderNo { get; set; }



        /// <summary>
        /// uploadFlag
        /// </summary>
        [JsonProperty(PropertyName = "uploadFlag")]
        [Column("uploadFlag")]
        public int uploadFlag { get; set; }


        /// <summary>
        /// otherPaymentModeId
        /// </summary>		
        [JsonProperty(PropertyName = "otherPaymentModeId")]
        [Column("otherPaymentModeId")]
        public long otherPaymentModeId { get; set; }



        /// <summary>
        /// otherPaymentModeName
        /// </summary>		
        [JsonProperty(PropertyName = "otherPaymentModeName")]
        [Column("otherPaymentModeName")]
        public string otherPaymentModeName { get; set; }
        /// <summary>
        /// orderInfoItem
        /// </summary>		
        [JsonProperty(PropertyName = "orderInfoItem")]
        [Ignore]
        public List<PrivilinSaasOrderItem> orderInfoItem { get; set; }

        /// <summary>
        /// 文件所在路径
        /// </summary>
        [Ignore]
        [Column("filePath")]
        public string filePath { get; set; }

        /// <summary>
        /// 机器日期
        /// </summary>
        [JsonProperty(PropertyName = "machineCreateDate")]
        [Column("machineCreateDate")]
        public string machineCreateDate { get; set; } =
            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
