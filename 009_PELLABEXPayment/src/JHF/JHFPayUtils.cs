/*
 * Turns a payment or refund status from the nested enum into its Chinese display text; the
 * OrderStaus alias is just a short name for that enum.
 */
using JHFPay;
using OrderStaus = PELLABEX.Payment.JHF.JHFPayUtils.JHFPayTypeStatusEnum;

namespace PELLABEX.Payment.JHF
{
    public class JHFPayUtils
    {
        /// <summary>
        /// 转换支付状态码枚举
        /// </summary>
        public enum JHFPayTypeStatusEnum
        {
            /// <summary>
            /// Values are set explicitly to 1–7, so an integer cast to this enum keeps its meaning
            /// only while these numbers stay as they are.
            /// </summary>
            Pay = 1,
            PayCancel = 2,
            PaySuccess = 3,
            PayFail = 4,
            Refund = 5,
            RefundSuccess = 6,
            RefundFail = 7
        }


        /// <summary>
        /// Looks the status up in a switch: PaySuccess (3) gives 支付成功 and RefundFail (7) gives
        /// 退款失败. Any value outside 1–7, such as (OrderStaus)0, hits the default branch and returns
        /// an empty string, never null.
        /// </summary>
        public static string ExchangeStatus(OrderStaus staus)
        {
            var result = string.Empty;
            switch (staus)
            {
                case OrderStaus.Pay:
                    {
                        result = "支付中";
                        break;
                    }
                case OrderStaus.PayCancel:
                    {
                        result = "支付取消";
                        break;
                    }
                case OrderStaus.PaySuccess:
                    {
                        result = "支付成功";
                        break;
                    }
                case OrderStaus.PayFail:
                    {
                        result = "支付失败";
                        break;
                    }
                case OrderStaus.Refund:
                    {
                        result = "退款中";
                        break;
                    }
                case OrderStaus.RefundSuccess:
                    {
                        result = "退款成功";
                        break;
                    }
                case OrderStaus.RefundFail:
                    {
                        result = "退款失败";
                        break;
                    }
                default:
                    break;
            }
            return result;
        }
    }
}
