/*
 * Represents one product line of a purchase receipt ticket for Json.NET. The line holds product
 * and unit descriptors, purchase cost and tax figures, old and new values for each kind of price,
 * ordered and received quantities, dates, warehouse and stock. Only properties marked with
 * JsonProperty take part in serialization, and none is required, so an absent key leaves a string
 * null and a decimal 0. Some properties are bound to keys that differ from their names; for
 * example, purPrice fills OriginPurchPrice. When tracing where a value comes from, go by the key
 * in the attribute.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.AdjustPrice
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseReceiptTicketDetailResponse
    {
        /// <summary>
        /// Identifier and name fields are strings and stay null when their key is missing.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId", Required = Required.Default)]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "ticketId", Required = Required.Default)]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo", Required = Required.Default)]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "productId", Required = Required.Default)]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "productNo", Required = Required.Default)]
        public string ProductNo { get; set; }

        /// <summary>
        /// Compared with the price-adjustment detail, this product block adds SubNo, unit, purchase
        /// spec, category and brand fields.
        /// </summary>
        [JsonProperty(PropertyName = "subNo", Required = Required.Default)]
        public string SubNo { get; set; }

        [JsonProperty(PropertyName = "productName", Required = Required.Default)]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "specId", Required = Required.Default)]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "unitId", Required = Required.Default)]
        public string UnitId { get; set; }

        /// <summary>
        /// PurchaseSpec is a decimal, unlike the string SpecId and SpecName. It becomes 0 when
        /// absent.
        /// </summary>
        [JsonProperty(PropertyName = "purchaseSpec", Required = Required.Default)]
        public decimal PurchaseSpec { get; set; }

        [JsonProperty(PropertyName = "specName", Required = Required.Default)]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "unitName", Required = Required.Default)]
        public string UnitName { get; set; }

        [JsonProperty(PropertyName = "categoryName", Required = Required.Default)]
        public string CategoryName { get; set; }

        [JsonProperty(PropertyName = "brandName", Required = Required.Default)]
        public string BrandName { get; set; }

        /// <summary>
        /// OldPrice and Price form the cost pair, with the new value under the key price rather
        /// than under a new-prefixed key.
        /// </summary>
        [JsonProperty(PropertyName = "oldPrice", Required = Required.Default)]
        public decimal OldPrice { get; set; }

        [JsonProperty(PropertyName = "price", Required = Required.Default)]
        public decimal Price { get; set; }

        /// <summary>
        /// The tax and amount figures are stored exactly as sent. Nothing in this class works out
        /// NoTaxPrice, NoTaxAmount or the tax amount from Price, PurchaseTax or Amount.
        /// </summary>
        [JsonProperty(PropertyName = "purchaseTax", Required = Required.Default)]
        public decimal PurchaseTax { get; set; }

        [JsonProperty(PropertyName = "noTaxPrice", Required = Required.Default)]
        public decimal NoTaxPrice { get; set; }

        [JsonProperty(PropertyName = "noTaxAmount", Required = Required.Default)]
        public decimal NoTaxAmount { get; set; }

        [JsonProperty(PropertyName = "amount", Required = Required.Default)]
        public decimal Amount { get; set; }

        /// <summary>
        /// The key taxAmount is bound to the property PurtaxAmountchaseTax, so code that needs the
        /// tax amount must use that property name as it stands.
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount", Required = Required.Default)]
        public decimal PurtaxAmountchaseTax { get; set; }

        [JsonProperty(PropertyName = "salePrice", Required = Required.Default)]
        public decimal SalePrice { get; set; }

        [JsonProperty(PropertyName = "saleAmount", Required = Required.Default)]
        public decimal SaleAmount { get; set; }

        /// <summary>
        /// Unlike the price-adjustment detail, this class carries no BatchPrice2 to BatchPrice6 and
        /// has only one VIP pair.
        /// </summary>
        [JsonProperty(PropertyName = "oldBatchPrice", Required = Required.Default)]
        public decimal OldBatchPrice { get; set; }

        [JsonProperty(PropertyName = "newBatchPrice", Required = Required.Default)]
        public decimal NewBatchPrice { get; set; }

        [JsonProperty(PropertyName = "oldSalePrice", Required = Required.Default)]
        public decimal OldSalePrice { get; set; }

        [JsonProperty(PropertyName = "newSalePrice", Required = Required.Default)]
        public decimal NewSalePrice { get; set; }

        [JsonProperty(PropertyName = "oldPostPrice", Required = Required.Default)]
        public decimal OldPostPrice { get; set; }

        [JsonProperty(PropertyName = "newPostPrice", Required = Required.Default)]
        public decimal NewPostPrice { get; set; }

        [JsonProperty(PropertyName = "oldVipPrice", Required = Required.Default)]
        public decimal OldVipPrice { get; set; }

        [JsonProperty(PropertyName = "newVipPrice", Required = Required.Default)]
        public decimal NewVipPrice { get; set; }

        [JsonProperty(PropertyName = "oldMinPrice", Required = Required.Default)]
        public decimal OldMinPrice { get; set; }

        [JsonProperty(PropertyName = "newMinPrice", Required = Required.Default)]
        public decimal NewMinPrice { get; set; }

        [JsonProperty(PropertyName = "oldOtherPrice", Required = Required.Default)]
        public decimal OldOtherPrice { get; set; }

        [JsonProperty(PropertyName = "newOtherPrice", Required = Required.Default)]
        public decimal NewOtherPrice { get; set; }

        /// <summary>
        /// The mall price pairs follow the same old/new pattern and default to 0 when absent.
        /// </summary>
        [JsonProperty(PropertyName = "oldMallSalePrice", Required = Required.Default)]
        public decimal OldMallSalePrice { get; set; }

        [JsonProperty(PropertyName = "newMallSalePrice", Required = Required.Default)]
        public decimal NewMallSalePrice { get; set; }

        [JsonProperty(PropertyName = "oldMallVipPrice", Required = Required.Default)]
        public decimal OldMallVipPrice { get; set; }

        [JsonProperty(PropertyName = "newMallVipPrice", Required = Required.Default)]
        public decimal NewMallVipPrice { get; set; }

        /// <summary>  
        /// 进货数量  
        /// </summary>  
        [JsonProperty(PropertyName = "qty", Required = Required.Default)]
        public decimal Qty { get; set; }

        /// <summary>  
        /// 验收数量  
        /// </summary>  
        [JsonProperty(PropertyName = "receiveQuantity", Required = Required.Default)]
        public decimal ReceiveQuantity { get; set; }


        /// <summary>
        /// GiftReceiveQuantity is a separate decimal from ReceiveQuantity, and nothing here adds
        /// the two together. ProductionDate and ExpiryTime below are strings, so they are not
        /// parsed as dates.
        /// </summary>
        [JsonProperty(PropertyName = "giftReceiveQuantity", Required = Required.Default)]
        public decimal GiftReceiveQuantity { get; set; }


        /// <summary>  
        /// 原始采购价  
        /// </summary>  
        [JsonProperty(PropertyName = "purPrice", Required = Required.Default)]
        public decimal OriginPurchPrice { get; set; }

        /// <summary>  
        /// 生产日期  
        /// </summary>  
        [JsonProperty(PropertyName = "productionDate", Required = Required.Default)]
        public string ProductionDate { get; set; }

        /// <summary>  
        /// 过期时间  
        /// </summary>  
        [JsonProperty(PropertyName = "expiryTime", Required = Required.Default)]
        public string ExpiryTime { get; set; }

        /// <summary>  
        /// 仓库  
        /// </summary>  
        [JsonProperty(PropertyName = "warehouseName", Required = Required.Default)]
        public string WarehouseName { get; set; }

        /// <summary>  
        /// 描述  
        /// </summary>  
        [JsonProperty(PropertyName = "description", Required = Required.Default)]
        public string Description { get; set; }

        /// <summary>  
        /// 商品库存  
        /// </summary>  
        [JsonProperty(PropertyName = "warehouseStock", Required = Required.Default)]
        public decimal WarehouseStock { get; set; }
    }
}
