using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 采购汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseSumInfoList
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [JsonProperty(PropertyName = "supplierNo")]
        public string SupplierNo { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [JsonProperty(PropertyName = "supplierName")]
        public string SupplierName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商品货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// 入库件数
        /// </summary>
        [JsonProperty(PropertyName = "receiveQty")]
        public decimal ReceiveQty { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public decimal ReceiveQuantity { get; set; }

        /// <summary>
        /// 退货件数
        /// </summary>
        [JsonProperty(PropertyName = "returnQty")]
        public decimal ReturnQty { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        [JsonProperty(PropertyName = "returnQuantity")]
        public decimal ReturnQuantity { get; set; }

        /// <summary>
        /// 赠品件数
        /// </summary>
        [JsonProperty(PropertyName = "giftQty")]
        public decimal GiftQty { get; set; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity")]
        public decimal GiftQuantity { get; set; }

        /// <summary>
        /// 合计件数
        /// </summary>
        [JsonProperty(PropertyName = "qty")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 合计数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 入库金额
        /// </summary>
        [JsonProperty(PropertyName = "receiveAmount")]
        public decimal ReceiveAmount { get; set; }

        /// <summary>
        /// 退货金额
        /// </summary>
        [JsonProperty(PropertyName = "returnAmount")]
        public decimal ReturnAmount { get; set; }

        /// <summary>
        /// 合计金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }
    }
}
