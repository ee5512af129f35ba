using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase.Order
{
    /// <summary>
    /// 采购订单明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseOrderDetail
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        [JsonProperty(PropertyName = "supplierId")]
        public string SupplierId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 采购规格
        /// </summary>
        [JsonProperty(PropertyName = "purchaseSpec")]
        public string PurchaseSpec { get; set; }

        /// <summary>
        /// 单位Id
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        [JsonProperty(PropertyName = "qty")]
        public string Qty { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 进价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public string Price { get; set; }

        /// <summary>
        /// 基础进价
        /// </summary>
        [JsonProperty(PropertyName = "basePurPrice")]
        public string BasePurPrice { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice")]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 已入库数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public string ReceiveQuantity { get; set; }

        /// <summary>
        /// 已退货数量
        /// </summary>
        [JsonProperty(PropertyName = "returnQuantity")]
        public string ReturnQuantity { get; set; }

        /// <summary>
        /// 引用状态
        /// </summary>
        [JsonProperty(PropertyName = "refStatus")]
        public string RefStatus { get; set; }

        /// <summary>
        /// 已发货
        /// </summary>
        [JsonProperty(PropertyName = "shipped")]
        public string Shipped { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress")]
        public string StorageAddress { get; set; }

        /// <summary>
        /// 赠品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftQuantity")]
        public decimal GiftQuantity { get; set; }

        /// <summary>
        /// 赠品已入库数量
        /// </summary>
        [JsonProperty(PropertyName = "giftReceiveQuantity")]
        public decimal GiftReceiveQuantity { get; set; }

        /// <summary>
        /// 赠品已退货数量
        /// </summary>
        [JsonProperty(PropertyName = "giftReturnQuantity")]
        public decimal GiftReturnQuantity { get; set; }

        /// <summary>
        /// 赠品单位Id
        /// </summary>
        [JsonProperty(PropertyName = "giftUnitId")]
        public string GiftUnitId { get; set; }

        /// <summary>
        /// 赠品单位名称
        /// </summary>
        [JsonProperty(PropertyName = "giftUnitName")]
        public string GiftUnitName { get; set; }

        /// <summary>
        /// 称重标识
        /// </summary>
        [JsonProperty(PropertyName = "weightFlag")]
        public int WeightFlag { get; set; }

        /// <summary>
        /// 库存管理标识
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag")]
        public int StockFlag { get; set; }

        /// <summary>
        /// 批次管理标识
        /// </summary>
        [JsonProperty(PropertyName = "batchStockFlag")]
        public int BatchStockFlag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// 供应商Id（SupplierId 的另一名称）
        /// </summary>
        public string SuppilerId { get => SupplierId; set => SupplierId = value; }
    }
}
