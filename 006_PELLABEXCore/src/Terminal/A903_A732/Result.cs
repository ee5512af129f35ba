/*
 * Holds the A903_A732 terminal's replies as plain property bags, with lowercase names that
 * JsonConvert matches against the reply keys. Result carries the return code, the message and the
 * raw reply JSON, and exposes them under other names. Its RefundAmount deserializes retjson as a
 * PayReverseResult. It gives 0 for blank text or a JSON null, while malformed JSON makes
 * Newtonsoft throw from the getter. PayResult is a reversal reply with the balance added.
 */
namespace PELLABEX.Core.Terminal.A903_A732
{
    public class Result
    {
        public int returnCode { get; set; }
        public string returnMessage { get; set; }
        public string retjson { get; set; }

        /// <summary>
        /// returnCode under the name the refund page reads: 0 is success.
        /// </summary>
        public int StatusCode => returnCode;

        public string Msg => returnMessage;

        /// <summary>
        /// 终端退款金额(分), from the reply in retjson
        /// </summary>
        public int RefundAmount => string.IsNullOrWhiteSpace(retjson) ? 0 : (Newtonsoft.Json.JsonConvert.DeserializeObject<PayReverseResult>(retjson)?.amount ?? 0);
    }


    /// <summary>
    /// All three fields are strings, so a caller parses the date-time itself if it needs one.
    /// </summary>
    public class LinktestResponse
    {
        public string datetime { get; set; }
        public string softversion { get; set; }
        public string devtype { get; set; }
    }


    /// <summary>
    /// Unlike the payment types, this reply carries no amount, only the balance.
    /// </summary>
    public class AccountResult
    {
        public string transdate { get; set; }

        public string transtime { get; set; }

        public string custname { get; set; }

        public string stuempno { get; set; }

        public AccmountStatus status { get; set; }

        public string queryway { get; set; }


        public string expire { get; set; }

        public string thirdUid { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public int balance { get; set; }

    }


    /// <summary>
    /// Has the same fields as a reversal reply, plus balance.
    /// </summary>
    public class PayResult : PayReverseResult
    {
        /// <summary>
        /// 余额
        /// </summary>
        public int balance { get; set; }
    }


    /// <summary>
    /// Result.RefundAmount reads the amount field of this type.
    /// </summary>
    public class PayReverseResult
    {
        public string transdate { get; set; }
        public string transtime { get; set; }
        public string custname { get; set; }
        public string stuempno { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public int amount { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public PayWay payway { get; set; }
        public string transmac { get; set; }
        /// <summary>
        /// 微信订单号
        /// </summary>
        public string thirdUid { get; set; }
    }


    /// <summary>
    /// salesumAmount is a decimal, while the other types hold amounts as int.
    /// </summary>
    public class RevenueQueryResult
    {
        /// <summary>
        /// 结算日期
        /// </summary>
        public string salesdate { get; set; }
        /// <summary>
        /// 结算总金额
        /// </summary>
        public decimal salesumAmount { get; set; }
        /// <summary>
        /// 总交易数
        /// </summary>
        public int salessumCount { get; set; }
    }
}
