using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 采购明细: a line of the purchase receipt, return or gift detail report. Figures come as
    /// text, so the report can show them with separators.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseDetailInfoList
    {
        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [JsonProperty(PropertyName = "warehouseName")]
        public string WarehouseName { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [JsonProperty(PropertyName = "supplierName")]
        public string SupplierName { get; set; }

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
        /// 货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 赠品单位
        /// </summary>
        [JsonProperty(PropertyName = "giftUnitName")]
        public string GiftUnitName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 入库箱数
        /// </summary>
        [JsonProperty(PropertyName = "receiveQty")]
        public string ReceiveQty { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public string ReceiveQuantity { get; set; }

        /// <summary>
        /// 退货箱数
        /// </summary>
        [JsonProperty(PropertyName = "returnQty")]
        public string ReturnQty { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        [JsonProperty(PropertyName = "returnQuantity")]
        public string ReturnQuantity { get; set; }

        /// <summary>
        /// 赠品箱数
        /// </summary>
        [JsonProperty(PropertyName = "giftQty")]
        public string GiftQty { get; set; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity")]
        public string GiftQuantity { get; set; }

        /// <summary>
        /// 赠品入库箱数
        /// </summary>
        [JsonProperty(PropertyName = "giftReceiveQty")]
        public string GiftReceiveQty { get; set; }

        /// <summary>
        /// 赠品入库数量
        /// </summary>
        [JsonProperty(PropertyName = "giftReceiveQuantity")]
        public string GiftReceiveQuantity { get; set; }

        /// <summary>
        /// 赠品退货箱数
        /// </summary>
        [JsonProperty(PropertyName = "giftReturnQty")]
        public string GiftReturnQty { get; set; }

        /// <summary>
        /// 赠品退货数量
        /// </summary>
        [JsonProperty(PropertyName = "giftReturnQuantity")]
        public string GiftReturnQuantity { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public string Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        [JsonProperty(PropertyName = "productionDate")]
        public string ProductionDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        [JsonProperty(PropertyName = "expiryTime")]
        public string ExpiryTime { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [JsonProperty(PropertyName = "brand")]
        public string Brand { get; set; }
    }
}
