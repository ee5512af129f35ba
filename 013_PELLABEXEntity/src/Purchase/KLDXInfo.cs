/*
 * Holds one row of the deduction-rate consignment sales detail, which is exchanged as JSON. Under
 * MemberSerialization.OptIn, only members marked with JsonProperty are read or written, and they
 * use the camelCase names given there. Most amounts, prices and quantities are kept as strings,
 * exactly as they arrive, so callers must parse them before doing any arithmetic or sorting.
 * KLDXParam, which builds on BaseSupplierQueryParam, carries the matching filters: page, period,
 * store, supplier, category, brand, product, sale type and sale sign. This class holds no logic,
 * shared state or required call order.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 扣率代销销售明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class KLDXInfo
    {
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
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 销售标识
        /// </summary>
        [JsonProperty(PropertyName = "saleSign")]
        public string SaleSign { get; set; }

        /// <summary>
        /// 销售类型
        /// </summary>
        [JsonProperty(PropertyName = "saleType")]
        public string SaleType { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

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
        /// 分类名称
        /// </summary>
        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        [JsonProperty(PropertyName = "ticketDate")]
        public string TicketDate { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public string Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 扣率
        /// </summary>
        [JsonProperty(PropertyName = "costPrice")]
        public string CostPrice { get; set; }

        /// <summary>
        /// Cost amount of the row, kept as a string like the other money fields, so parse it before
        /// summing.
        /// </summary>
        [JsonProperty(PropertyName = "costAmount")]
        public string CostAmount { get; set; }

        /// <summary>
        /// Deduction rate is the only numeric field typed as decimal, so it deserializes as a
        /// number and a non-numeric JSON value fails conversion instead of staying as text.
        /// </summary>
        [JsonProperty(PropertyName = "deductionRate")]
        public decimal DeductionRate { get; set; }

        /// <summary>
        /// 扣点金额
        /// </summary>
        [JsonProperty(PropertyName = "deductionAmount")]
        public string DeductionAmount { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }
    }
}
