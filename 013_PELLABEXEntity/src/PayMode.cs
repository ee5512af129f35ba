/*
 * Maps one row of pos_pay_mode for NPoco and one JSON object for Newtonsoft.Json, keyed on id with
 * no auto-increment. Besides the mapped fields, it can order itself by OrderNo through
 * IComparable, so a sort puts lower OrderNo first. It also supplies an IEqualityComparer whose
 * Equals compares Id. Pager is written to JSON but ignored by NPoco.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 付款方式
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_pay_mode")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PayMode : BaseEntity, IEqualityComparer<PayMode>, IComparable<PayMode>
    {
        public PayMode()
        {
        }

        [JsonProperty("tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty("moneyBoxFlag"), Column("moneyBoxFlag")]
        public int MoneyBoxFlag { get; set; }

        [JsonProperty("no"), Column("no")]
        public string No { get; set; }

        [JsonProperty("name"), Column("name")]
        public string Name { get; set; }

        [JsonProperty("orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }

        [JsonProperty("shortcut"), Column("shortcut")]
        public string Shortcut { get; set; }

        [JsonProperty("pointFlag"), Column("pointFlag")]
        public int PointFlag { get; set; }

        [JsonProperty("frontFlag"), Column("frontFlag")]
        public int FrontFlag { get; set; }

        [JsonProperty("backFlag"), Column("backFlag")]
        public int BackFlag { get; set; }

        [JsonProperty("rechargeFlag"), Column("rechargeFlag")]
        public int RechargeFlag { get; set; }

        [JsonProperty("plusFlag"), Column("plusFlag")]
        public int PlusFlag { get; set; }

        /// <summary>
        /// The JSON name giftCardFlag differs from the column and property name giftFlag, so
        /// payloads and SQL use different names for the same value.
        /// </summary>
        [JsonProperty("giftCardFlag"), Column("giftFlag")]
        public int GiftFlag { get; set; }

        [JsonProperty("faceMoney"), Column("faceMoney")]
        public decimal FaceMoney { get; set; }

        [JsonProperty("paidMoney"), Column("paidMoney")]
        public decimal PaidMoney { get; set; }

        [JsonProperty("incomeFlag"), Column("incomeFlag")]
        public int IncomeFlag { get; set; }

        [JsonProperty("ext1"), Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty("ext2"), Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty("ext3"), Column("ext3")]
        public string Ext3 { get; set; }

        [JsonProperty("deleteFlag"), Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        [JsonProperty("pager"), Ignore]
        public int Pager { get; set; }

        public int CompareTo(PayMode payMode)
        {
            // Returns 1 when this OrderNo is larger, -1 when it is smaller and 0 when they are
            // equal. For example, OrderNo 3 against 5 gives -1, so this pay mode sorts first.
            return this.OrderNo == payMode.OrderNo ? (0) : (this.OrderNo > payMode.OrderNo ? 1 : -1);
        }

        /// <summary>
        /// Two pay modes count as equal when their Id values match, whatever their other fields
        /// hold.
        /// </summary>
        public bool Equals(PayMode x, PayMode y) { return x.Id.Equals(y.Id); }

        public int GetHashCode(PayMode obj)
        {
            // A null argument hashes to 0 instead of throwing.
            if (obj == null)
            {
                return 0;
            }

            return obj.GetHashCode();
        }
    }
}
