/*
 * Holds one order record for privilin_order: a unique transaction number, an outer order number,
 * an amount mode, a decimal price, a payment method with its pay code and third-party method id,
 * the device id and an upload flag. Like the Saas types, it derives from BaseEntity rather than
 * Entity. Its id and filePath properties carry Ignore for NPoco and have no JsonProperty. Under
 * OptIn serialization neither is stored by NPoco nor written to JSON, so they exist only on the
 * object in memory.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// The int codes amountMode, payMethod and uploadFlag are stored exactly as given. Nothing in
    /// this class checks or converts them, so every reader and writer must agree on their values.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinOrder : BaseEntity
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("id")]
        public string id { get; set; }


        /// <summary>
        /// 交易唯一识别码
        /// </summary>
        [JsonProperty(PropertyName = "uniqueNo")]
        [NPoco.Column("uniqueNo")]
        public string uniqueNo { get; set; }


        /// <summary>
        /// 总订单号
        /// </summary>
        [JsonProperty(PropertyName = "outOrderNo")]
        [NPoco.Column("outOrderNo")]
        public string outOrderNo { get; set; }


        /// <summary>
        /// 订餐方式
        /// </summary>
        [JsonProperty(PropertyName = "amountMode")]
        [NPoco.Column("amountMode")]
        public int amountMode { get; set; }


        /// <summary>
        /// 价格
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [NPoco.Column("price")]
        public decimal price { get; set; }


        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payMethod")]
        [NPoco.Column("payMethod")]
        public int payMethod { get; set; }


        /// <summary>
        /// 支付二维码
        /// </summary>
        [JsonProperty(PropertyName = "payCode")]
        [NPoco.Column("payCode")]
        public string payCode { get; set; }


        /// <summary>
        /// 第三方支付平台方式Id
        /// </summary>
        [JsonProperty(PropertyName = "otherPayMethodId")]
        [NPoco.Column("otherPayMethodId")]
        public string otherPayMethodId { get; set; }


        /// <summary>
        /// 设备编号
        /// </summary>
        [JsonProperty(PropertyName = "deviceId")]
        [NPoco.Column("deviceId")]
        public string deviceId { get; set; }


        /// <summary>
        /// 上传标记
        /// </summary>
        [JsonProperty(PropertyName = "uploadFlag")]
        [NPoco.Column("uploadFlag")]
        public int uploadFlag { get; set; }


        /// <summary>
        /// 文件路径
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("filePath")]
        public string filePath { get; set; }


        /// <summary>
        /// 订单构造函数
        /// </summary>
        public PrivilinOrder()
        {

        }
    }
}
