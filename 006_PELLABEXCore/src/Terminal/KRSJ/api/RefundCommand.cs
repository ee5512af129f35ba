/*
 * Builds the refund request frame, with 0x01, 0x06 and a fresh sequence number for the DataFrame
 * base. Its Data is JSON that names the original order under a key chosen by order type and gives
 * the refund amount.
 */
using KrPosSpSDK;
using PELLABEX.Core.Terminal.KRSJ.api;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace PELLABEX.Core.Terminal.KRSJ.api
{
    /// <summary>
    /// 退款 指令
    /// </summary>
    public class RefundCommand : DataFrame
    {
        public OrderType OType { get; private set; }
        public string OrderId { get; private set; }
        public int Amount { get; private set; }

        public RefundCommand(OrderType oType, string orderId, int amount, string name)
            : base(0x01, 0x06, DataFrame.GetSeq())
        {
            this.OType = oType;
            this.OrderId = orderId;
            this.Amount = amount;
            // Example: Internal, "A1", 100, "N" gives content {"oriOrderNo": "A1",
            // "refundAmount":"100"}; the amount is quoted here, and the values are inserted
            // without escaping.
            this.Data = string.Format("{{\"target\": \"KR\", \"from\":\"{0}\", \"platform\":\"android\", \"content\":{{\"{1}\": \"{2}\", \"refundAmount\":\"{3}\"}}}}", name, fieldNameDic[OType], OrderId, amount);
        }

        /// <summary>
        /// An OrderType with no entry makes the constructor throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<OrderType, string> fieldNameDic = new Dictionary<OrderType, string>(){
            {OrderType.Internal,"oriOrderNo"},
            {OrderType.Extend,"outOrderId"}
        };
    }
}
