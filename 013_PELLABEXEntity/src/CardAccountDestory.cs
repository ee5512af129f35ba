/*
 * Describes a card account record stored in pos_card_account_destory, holding where and by whom it
 * was made (tenant, store, worker, till, shift), the member and card, the payment method, the
 * money moved and a status. Each property is both an NPoco column and a JSON field under the same
 * name, so a row read from the database can be serialised as it is. The id key is not
 * auto-incremented, so callers must assign it before an insert.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using static System.Net.Mime.MediaTypeNames;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员充值、销卡和钱包冻结返还
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_card_account_destory")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CardAccountDestory : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// Store, worker and shift are each kept as id, number and name side by side, so the row
        /// carries its own copy of every name and reads correctly without a join, but does not
        /// follow later renames.
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public string ShiftId { get; set; }

        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public string MemberName { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public string PayNo { get; set; }

        [JsonProperty(PropertyName = "payName")]
        [Column("payName")]
        public string PayName { get; set; }

        /// <summary>
        /// DebitMoney and RefundMoney are separate decimal columns rather than one signed amount;
        /// JSON that omits either leaves it at 0, not null.
        /// </summary>
        [JsonProperty(PropertyName = "debitMoney")]
        [Column("debitMoney")]
        public decimal DebitMoney { get; set; }

        [JsonProperty(PropertyName = "refundMoney")]
        [Column("refundMoney")]
        public decimal RefundMoney { get; set; }

        [JsonProperty(PropertyName = "voucherNo")]
        [Column("voucherNo")]
        public string VoucherNo { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// Status is a plain int with no enum in this type, so the meaning of each value lives with
        /// the code that writes it.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// Ext1 to Ext3 are untyped spare string columns, null unless set.
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
