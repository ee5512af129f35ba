/*
 * Builds a start-payment frame with 0x01, 0x01 and a fresh sequence number; the amount goes into
 * Data unquoted, so 250 gives "content":{"amount": 250}.
 */
using PELLABEX.Core.Terminal.KRSJ.api;
using System.IO.Ports;
using System.Linq;

namespace PELLABEX.Core.Terminal.KRSJ.api
{
    /// <summary>
    /// 开始支付 二维码生成
    /// </summary>
    public class StartPayCommand : DataFrame
    {
        public int Amount { get; private set; }
        public StartPayCommand(int amount, string name)
            : base(0x01, 0x01, DataFrame.GetSeq())
        {
            this.Amount = amount;
            this.Data = string.Format("{{\"target\": \"KR\", \"from\":\"{0}\", \"platform\":\"android\", \"content\":{{\"amount\": {1}}}}}", name, amount);
        }
    }
}
