/*
 * Describes a stored meal-deposit order and its product lines, used both as a database row and as
 * a JSON message. DepositOrder is mapped by NPoco to the pos_deposit_order table, and
 * Newtonsoft.Json writes the same object out under its own property names. The two naming schemes
 * do not always agree. The JSON names clientOrderId, clientTradeNo, depositNo and depositTime are
 * stored in the columns orderId, tradeNo, orderNo and setDate. So code that reads the table
 * directly must use the column names, while code that parses the JSON must use the property names.
 * The product lines in Items, together with PickTime and PickNo, are marked Ignore. They travel
 * only in JSON and are never written to this table by NPoco, so they have to be filled in some
 * other way after a row is loaded. DepositOrderItem has no table mapping of its own. Its OrderNo
 * is left out of JSON.
 */
using NPoco;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Because of MemberSerialization.OptIn, only members that carry a JsonProperty attribute take
    /// part in JSON. A property added without one is silently dropped from the payload. The primary
    /// key column id has AutoIncrement set to false, so NPoco will not take a generated value back
    /// from the database, and the id must be set before the row is inserted. UploadStatus,
    /// UploadMessage, UploadTime and UploadErrors record the state of sending the order to the POS
    /// server. UploadErrors is kept as a running count of failed attempts, separate from the
    /// current status.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_deposit_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class DepositOrder : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public String TenantId { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public String StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public String StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public String StoreName { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public String MemberId { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public String MemberName { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public String CardNo { get; set; }
        /// <summary>
        /// 会员卡面号
        /// </summary>                      
        [JsonProperty(PropertyName = "cardfaceNo")]
        [Column("cardfaceNo")]
        public String CardfaceNo { get; set; }
        /// <summary>
        /// 会员手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public String Mobile { get; set; }
        /// <summary>
        /// 总兑餐数量
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }
        /// <summary>
        /// 客户端MIS系统订单Id
        /// </summary>
        [JsonProperty(PropertyName = "clientOrderId")]
        [Column("orderId")]
        public String OrderId { get; set; }
        /// <summary>
        /// 客户端MIS系统交易号
        /// </summary>
        [JsonProperty(PropertyName = "clientTradeNo")]
        [Column("tradeNo")]
        public String TradeNo { get; set; }
        /// <summary>
        /// 餐券兑换单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        [Column("orderNo")]
        public String OrderNo { get; set; }
        /// <summary>
        /// 存餐时间
        /// </summary>
        [JsonProperty(PropertyName = "depositTime")]
        [Column("setDate")]
        public string SetDate { get; set; }
        /// <summary>
        /// 领取时间
        /// </summary>
        [JsonProperty(PropertyName = "pickTime")]
        [Ignore]
        public string PickTime { get; set; }
        /// <summary>
        /// 领取单号
        /// </summary>
        [JsonProperty(PropertyName = "pickNo")]
        [Ignore]
        public string PickNo { get; set; }
        
        /// <summary>
        /// 操作员Id
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public String WorkerId { get; set; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public String WorkerNo { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public String WorkerName { get; set; }
        /// <summary>
        /// 收银机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public String PosNo { get; set; }
        /// <summary>
        /// 订单json
        /// </summary>
        [JsonProperty(PropertyName = "orderJson")]
        [Column("orderJson")]
        public String OrderJson { get; set; }

        /// <summary>
        /// 是否已上传POS服务器    0未上传  1上传成功   2上传失败
        /// </summary>  
        [JsonProperty(PropertyName = "uploadStatus")]
        [Column("uploadStatus")]
        public Int32 UploadStatus { get; set; }
        /// <summary>
        /// 上传结果  
        /// </summary> 
        [JsonProperty(PropertyName = "uploadMessage")]
        [Column("uploadMessage")]
        public String UploadMessage { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        [JsonProperty(PropertyName = "uploadTime")]
        [Column("uploadTime")]
        public String UploadTime { get; set; }

        /// <summary>
        /// 上传错误次数
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column("uploadErrors")]
        public Int32 UploadErrors { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [Ignore]
        public List<DepositOrderItem> Items { set; get; }
    }

    /// <summary>
    /// 存餐券商品明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DepositOrderItem
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public String Id { get; set; }
        /// <summary>
        /// 存餐单号
        /// </summary>
        [JsonProperty(PropertyName = "depositNo")]
        public String DepositNo { get; set; }
        /// <summary>
        /// 客户端订单Id
        /// </summary>
        [JsonProperty(PropertyName = "clientOrderId")]
        public String ClientOrderId { get; set; }
        /// <summary>
        /// 客户端交易号
        /// </summary>
        [JsonProperty(PropertyName = "clientTradeNo")]
        public String ClientTradeNo { get; set; }
        /// <summary>
        /// 业务单号
        /// </summary>
        [JsonProperty(PropertyName = "businessNo")]
        public String BusinessNo { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public String StoreId { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public String StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public String StoreName { get; set; }
        /// <summary>
        /// 操作员Id
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public String WorkerId { get; set; }
        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public String WorkerNo { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public String WorkerName { get; set; }
        /// <summary>
        /// 会员Id
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public String MemberId { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public String MemberName { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public String ProductId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public String ProductNo { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public String ProductName { get; set; }
        /// <summary>
        /// 商品规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public String SpecId { get; set; }
        /// <summary>
        /// 商品规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public String SpecName { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        [JsonProperty(PropertyName = "saleQuantity")]
        public Decimal SaleQuantity { get; set; }
        /// <summary>
        /// 原兑领数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public Decimal Quantity { get; set; }
        /// <summary>
        /// 兑领数量
        /// </summary>
        [JsonProperty(PropertyName = "depositQuantity")]
        public Decimal DepositQuantity { get; set; }
        /// <summary>
        /// 已领数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public Decimal ReceiveQuantity { get; set; }
        /// <summary>
        /// 发生时间
        /// </summary>
        [JsonProperty(PropertyName = "happendTime")]
        public string HappendTime { set; get; }

        /// <summary>
        /// 先买后付单Id
        /// </summary>
        [JsonIgnore]
        public int OrderNo { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productCode")]
        public String ProductCode { get; set; }

        /// <summary>
        /// 规格编码
        /// </summary>
        [JsonProperty(PropertyName = "specCode")]
        public String SpecCode { get; set; }

        /// <summary>
        /// 分类类型
        /// </summary>
        [JsonProperty(PropertyName = "categoryType")]
        public int CategoryType { get; set; }

        /// <summary>
        /// 批次号[联营]
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        public String BatchNo { get; set; }

        /// <summary>
        /// 原始零售明细id
        /// </summary>
        [JsonProperty(PropertyName = "orgItemId")]
        public String OrgItemId { get; set; }
    }
}
