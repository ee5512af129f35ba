/*
 * Represents the header of a purchase receipt ticket. Json.NET fills only the JsonProperty members
 * and requires none of them. The property names match those of the price-adjustment ticket header,
 * while several of the JSON keys behind them differ. Three Cn text properties are excluded from
 * JSON and stay null until other code assigns them. ManagerTypeStr turns the one-letter
 * ManagerType code into display text each time it is read.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.AdjustPrice
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseReceiptTicketResponse
    {
        [JsonProperty(PropertyName = "id", Required = Required.Default)]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "tenantId", Required = Required.Default)]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "sourceSign", Required = Required.Default)]
        public string SourceSign { get; set; }

        /// <summary>
        /// Sn is read from the key no, not from sn.
        /// </summary>
        [JsonProperty(PropertyName = "no", Required = Required.Default)]
        public string Sn { get; set; }

        [JsonProperty(PropertyName = "ticketType", Required = Required.Default)]
        public string TicketType { get; set; }

        [JsonProperty(PropertyName = "type", Required = Required.Default)]
        public string Type { get; set; }

        /// <summary>
        /// ValidDate is bound to CreateDate with a capital C. When reading, Json.NET falls back to
        /// a case-insensitive match, so createDate is also accepted, but writing always emits
        /// CreateDate. The value stays an unparsed string.
        /// </summary>
        [JsonProperty(PropertyName = "CreateDate", Required = Required.Default)]
        public string ValidDate { get; set; }

        [JsonProperty(PropertyName = "status", Required = Required.Default)]
        public int Status { get; set; }

        /// <summary>
        /// JsonIgnore keeps StatusCn out of both reading and writing, and nothing here derives it
        /// from Status. TicketStatusCn and SettleStatusCn below work the same way.
        /// </summary>
        [JsonIgnore]
        public string StatusCn { get; set; }

        /// <summary>
        /// TicketStatus is read from refStatus, and CheckUser and CheckDate below are read from
        /// confirmUser and confirmDate.
        /// </summary>
        [JsonProperty(PropertyName = "refStatus", Required = Required.Default)]
        public int TicketStatus { get; set; }

        [JsonIgnore]
        public string TicketStatusCn { get; set; }

        [JsonProperty(PropertyName = "setMan", Required = Required.Default)]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate", Required = Required.Default)]
        public string SetDate { get; set; }

        [JsonProperty(PropertyName = "confirmUser", Required = Required.Default)]
        public string CheckUser { get; set; }

        [JsonProperty(PropertyName = "confirmDate", Required = Required.Default)]
        public string CheckDate { get; set; }

        [JsonProperty(PropertyName = "supplierName", Required = Required.Default)]
        public string SupplierName { get; set; }

        [JsonProperty(PropertyName = "supplierId", Required = Required.Default)]
        public string SupplierId { get; set; }

        /// <summary>
        /// SettleStatus is a string, unlike the int Status, and TotalAmount below is a string too,
        /// so deserialization does no numeric parsing or checking on either.
        /// </summary>
        [JsonProperty(PropertyName = "settleStatus", Required = Required.Default)]
        public string SettleStatus { get; set; }

        [JsonIgnore]
        public string SettleStatusCn { get; set; }

        [JsonProperty(PropertyName = "totalAmount", Required = Required.Default)]
        public string TotalAmount { get; set; }

        [JsonProperty(PropertyName = "purchaseUser", Required = Required.Default)]
        public string PurchaseUser { get; set; }

        [JsonProperty(PropertyName = "purchaseOrderNo", Required = Required.Default)]
        public string PurchaseOrderNo { get; set; }

        [JsonProperty(PropertyName = "warehouseNo", Required = Required.Default)]
        public string WarehouseNo { get; set; }

        [JsonProperty(PropertyName = "warehouseName", Required = Required.Default)]
        public string WarehouseName { get; set; }

        /// <summary>
        /// The property warehouseId keeps its lower-case name, and references to it must use that
        /// spelling.
        /// </summary>
        [JsonProperty(PropertyName = "warehouseId", Required = Required.Default)]
        public string warehouseId { get; set; }

        [JsonProperty(PropertyName = "description", Required = Required.Default)]
        public string Description { get; set; }


        //管理方式
        //购销：G
        //联营：L
        //代销：D
        //扣率代销: K
        [JsonProperty(PropertyName = "managerType", Required = Required.Default)]
        public string ManagerType { get; set; }

        /// <summary>
        /// 供应商账期付款日
        /// </summary>
        [JsonProperty(PropertyName = "payLimitDate", Required = Required.Default)]
        public string PayLimitDate { get; set; }



        /// <summary>
        /// ManagerTypeStr has no JsonProperty, so under opt-in serialization it is never written or
        /// read. Each get recomputes it from the current ManagerType.
        /// </summary>
        public string ManagerTypeStr
        {
            get
            {
                // The result starts empty, so any code outside the four handled letters, including
                // null, yields an empty string rather than null.
                string tmpStr = string.Empty;
                // Matching is exact and case-sensitive. For example, "K" gives 扣率代销, while "k", or
                // "G" with a trailing space, falls through and gives an empty string.
                switch (ManagerType)
                {
                    case "L":
                        tmpStr = "联营";
                        break;
                    case "G":
                        tmpStr = "购销";
                        break;
                    case "D":
                        tmpStr = "代销";
                        break;
                    case "K":
                        tmpStr = "扣率代销";
                        break;
                }

                // Nothing is cached, so a later change to ManagerType shows up on the next read.
                return tmpStr;
            }
        }
    }

}
