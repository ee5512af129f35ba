/*
 * Wraps a list of GridProduct lines and exposes their totals as read-only quantity and amount
 * values, serialized beside the items.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GridProductCollection
    {
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity
        {
            get
            {
                decimal quantity = 0;
                // A null Items list gives 0 instead of throwing; an empty list also sums to 0.
                if (Items != null)
                {
                    quantity = Items.Sum(x => x.Quantity);
                }
                return quantity;
            }
        }

        /// <summary>
        /// 净值
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount
        {
            get
            {
                decimal amount = 0;
                if (Items != null)
                {
                    // Sums each line's already rounded Amount, so the total is the sum of rounded
                    // lines, not the rounded sum of raw products.
                    amount = Items.Sum(x => x.Amount);
                }
                return amount;
            }
        }

        [JsonProperty(PropertyName = "items")]
        public List<GridProduct> Items { set; get; }

    }

}
