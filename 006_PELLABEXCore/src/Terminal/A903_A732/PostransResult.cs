/*
 * Carries one card terminal transaction's outcome as four text fields: result code, message, trade
 * number and amount.
 */
namespace PELLABEX.Core.Terminal.A903_A732
{
    /// <summary>
    /// 银行卡终端交易结果: ResCode "0000" is success.
    /// </summary>
    public class PostransResult
    {
        public string ResCode { get; set; }

        public string ResMsg { get; set; }

        public string TradeNo { get; set; }

        public string Amount { get; set; }
    }
}
