/*
 * Carries sold quantities for a promotion over a day, a month and in total, as decimals so
 * fractional quantities survive.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class QueryPromotionSaleQuantityResponse
    {
        [JsonProperty(PropertyName = "dayQuantity")]
        public Decimal DayQuantity { get; set; }

        [JsonProperty(PropertyName = "monthQuantity")]
        public Decimal MonthQuantity { get; set; }

        [JsonProperty(PropertyName = "totalQuantity")]
        public Decimal TotalQuantity { get; set; }
    }
}
