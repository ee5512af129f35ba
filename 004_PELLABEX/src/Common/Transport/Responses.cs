/*
 * Defines the JSON shapes of server replies for Newtonsoft.Json. Every reply type derives from
 * BaseResponse for code and msg and differs only in how "data" is typed: a single object, a list,
 * or a paged block. The paged block carries counts, the item list, a totals row, a ticket header
 * and an id, and two subclasses add an order-flow variant and a wholesale variant with extra
 * "otherData". OptIn serialization means only members marked with JsonProperty are read or
 * written.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELLABEX.Common.Transport
{
    // Every server reply has the same envelope: {"code":0,"msg":"...","data":...}; code 0 is success.
    // Paged data is {"pageNumber","pageSize","pageCount","totalCount","list","sumData","ticket"}.

    /// <summary>
    /// 服务端应答(无数据)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BaseResponse
    {
        /// <summary>
        /// Absent from the JSON, Code stays 0, the same value as success, so a missing field cannot
        /// be told apart from a successful reply.
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }

        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }
    }

    /// <summary>
    /// 服务端应答(单个对象)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EntityResponse<T> : BaseResponse
    {
        /// <summary>
        /// EntityResponse, BaseResponse2 and OpenResponse all map "data" to one T, so the same JSON
        /// deserializes the same into any of them.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// 服务端应答(单个对象)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BaseResponse2<T> : BaseResponse
    {
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// 开放平台应答
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OpenResponse<T> : BaseResponse
    {
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }

    /// <summary>
    /// 服务端应答(列表)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BaseListResponse<T> : BaseResponse
    {
        /// <summary>
        /// A JSON null or missing "data" leaves Data null rather than an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public List<T> Data { get; set; }
    }

    /// <summary>
    /// 分页数据
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponseData<T>
    {
        /// <summary>
        /// The four counts default to 0 when the server omits them, and values outside int range
        /// fail deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        [JsonProperty(PropertyName = "pageCount")]
        public int PageCount { get; set; }

        [JsonProperty(PropertyName = "totalCount")]
        public int TotalCount { get; set; }

        /// <summary>
        /// List items and Ticket share the type T, so a detail query's header must deserialize into
        /// the same class as its lines.
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> ListData { get; set; }

        /// <summary>
        /// 合计行
        /// </summary>
        [JsonProperty(PropertyName = "sumData")]
        public object SumData { get; set; }

        /// <summary>
        /// 单据明细查询时的单据头
        /// </summary>
        [JsonProperty(PropertyName = "ticket")]
        public T Ticket { get; set; }

        /// <summary>
        /// 保存单据时服务端返回的单据Id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string ID { get; set; }
    }

    /// <summary>
    /// 服务端应答(分页)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponse<T> : BaseResponse
    {
        /// <summary>
        /// Code and Msg come from the base class, and the paged block sits one level deeper under
        /// "data".
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public BasePagerResponseData<T> Data { get; set; }
    }
}

namespace PELLABEX.Common.Transport
{
    /// <summary>
    /// 分页数据(订单流水)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponseData2<T> : BasePagerResponseData<T>
    {
    }

    /// <summary>
    /// 服务端应答(订单流水分页)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponse2<T> : BaseResponse
    {
        /// <summary>
        /// BasePagerResponseData2 adds no members, so this reply reads exactly the same fields as
        /// BasePagerResponse.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public BasePagerResponseData2<T> Data { get; set; }
    }

    /// <summary>
    /// 分页数据(批发单)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponseData3<T> : BasePagerResponseData<T>
    {
        /// <summary>
        /// 批发单列表附带的下拉资料(门店、业务员、配送员、客户、仓库、批发设置)
        /// </summary>
        [JsonProperty(PropertyName = "otherData")]
        public PELLABEX.Entity.Wholesale.WholesaleSellListModel OtherData { get; set; }
    }

    /// <summary>
    /// 服务端应答(批发单分页)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BasePagerResponse3<T> : BaseResponse
    {
        /// <summary>
        /// The wholesale paged block adds "otherData" on top of the inherited paging fields.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public BasePagerResponseData3<T> Data { get; set; }
    }

    /// <summary>
    /// OEM模板应答数据
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OemTemplate
    {
        /// <summary>
        /// Status is kept as a string, so any comparison with it has to use text values.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Fully qualified because this Transport class and the entity type are both named
        /// OemTemplate.
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public List<PELLABEX.Entity.OemTemplate> Detail { get; set; }
    }
}
