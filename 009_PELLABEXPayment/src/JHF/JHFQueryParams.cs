/*
 * Carries the inputs for a payment query; its amount is a decimal, unlike the int amounts in the
 * Chinaums requests.
 */
using PELLABEX.Entity;

namespace PELLABEX.Payment.JHF
{
    public class JHFQueryParams
    {
        public string PayNo { get; set; }

        public decimal PayAmount { get; set; }

        public string PayTypeNo { get; set; }

        public string TradeNo { get; set; }

        public OnLinePayBusTypeEnum BusType { get; set; }

        public bool ErrorPayFlag { get; set; } = true;
    }
}
