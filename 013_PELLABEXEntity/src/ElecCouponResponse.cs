using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Holds one page of an electronic coupon query as read from JSON, with no database mapping.
    /// PageNumber and PageSize bind as ints while TotalCount and PageCount are strings, so callers
    /// must parse the counts before doing arithmetic with them.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]

    public class ElecCouponResponse
    {
        #region 属性 Property
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public string TotalCount { get; set; }

        [JsonProperty(PropertyName = "pageCount")]
        public string PageCount { get; set; }

        [JsonProperty(PropertyName = "list")]
        public List<ElecCoupon> list { get; set; }

        #endregion
    }
}
