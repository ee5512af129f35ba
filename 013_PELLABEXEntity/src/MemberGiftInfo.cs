/*
 * Describes a gift that members can redeem with points: product, spec, unit, point cost, stock,
 * and store and per-person limits, mapped to camelCase JSON keys. Because serialization is opt-in,
 * only the properties marked with JsonProperty are read or written. ValidQuantity has no such
 * mark, so it never appears in JSON. Its value is worked out on each read from LimitNum and
 * UsedQuantity.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 兑换礼品
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MemberGiftInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// 系统内部码
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        [JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 选配规格id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// 选配规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }
        /// <summary>
        /// 积分值
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        public decimal Point { get; set; }
        /// <summary>
        /// 总库存
        /// </summary>
        [JsonProperty(PropertyName = "totalNum")]
        public decimal TotalNum { get; set; }
        /// <summary>
        /// 单次领取限额
        /// </summary>
        [JsonProperty(PropertyName = "limitNum")]
        public decimal LimitNum { get; set; }
        /// <summary>
        /// 兑换起始时间
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public string StartDate { get; set; }
        /// <summary>
        /// 兑换截止时间
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }
        /// <summary>
        /// 门店限额
        /// </summary>
        [JsonProperty(PropertyName = "shopLimitNum")]
        public decimal ShopLimitNum { get; set; }
        /// <summary>
        /// 门店已发量
        /// </summary>
        [JsonProperty(PropertyName = "shopIssuedNum")]
        public decimal ShopIssuedNum { get; set; }
        /// <summary>
        /// 每人领取限量/会员领取数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// 每人已领取/已领取数量
        /// </summary>
        [JsonProperty(PropertyName = "usedQuantity")]
        public decimal UsedQuantity { get; set; }
        /// <summary>
        /// 剩余额度
        /// </summary>
        public string ValidQuantity
        {
            // Nothing is stored for this value; each read computes the remaining allowance as a
            // display string from the current LimitNum and UsedQuantity.
            get
            {
                // A LimitNum of zero or below is treated as no limit, so the getter never
                // subtracts in that case.
                if (LimitNum > 0)
                {
                    // decimal.Round to 2 places uses banker's rounding by default. For example,
                    // LimitNum 5 and UsedQuantity 2.5 give 2.5.
                    decimal val = decimal.Round(LimitNum - UsedQuantity, 2);
                    // If more has been used than the limit allows, for example 3 - 4 = -1, the
                    // result is clamped so the display shows "0" and not a negative amount.
                    if (val < 0)
                    {
                        val = 0;
                    }
                    // Formatting uses the current culture, so the decimal separator depends on the
                    // machine's locale.
                    return val.ToString();
                }
                else
                {
                    // Callers receive the text 不限 ("unlimited") here, not a number, so they must
                    // not parse this property as a decimal.
                    return "不限";
                }
            }
        }
    }
}
