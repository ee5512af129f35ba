using System;

namespace PELLABEX.Payment.Leshua.Result
{
    /// <summary>
    /// One gateway reply. Properties are named after the reply's XML elements (resp_code as
    /// Resp_code) so that the JSON round trip in RequestPayment can fill them by name. Every value
    /// is the element's raw inner text, amounts and times included, so callers parse them
    /// themselves. An element absent from the reply leaves its property null. Status carries the
    /// codes that LeShuaPayUtils.ExchangeStatus turns into display text.
    /// </summary>
    public class LeShuaPaymentResult
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public String Resp_code { get; set; } 

        /// <summary>
        /// 返回信息
        /// </summary>
        public String Resp_msg { get; set; } 

        /// <summary>
        /// 业务请求结果
        /// </summary>
        public String Result_code { get; set; }

        /// <summary>
        /// 业务请求结果码	
        /// </summary>
        public String Error_code { get; set; }


        /// <summary>
        /// 错误描述
        /// </summary>
        public String Error_msg { get; set; }


        /// <summary>
        /// 商户号
        /// </summary>
        public String Merchant_id { get; set; }

 
        /// <summary>
        /// 商户订单号	
        /// </summary>
        public String Third_order_id { get; set; }
 

        /// <summary>
        /// 随机字符串	
        /// </summary>
        public String Nonce_str { get; set; } 

        /// <summary>
        /// 签名值
        /// </summary>
        public String Sign { get; set; }

        /// <summary>
        /// 乐刷支付状态码		
        /// </summary>
        public String Status { get; set; }


        /// <summary>
        /// 乐刷交易订单流水号
        /// </summary>
        public String Leshua_order_id { get; set; }


        /// <summary>
        /// 支付方式	
        /// </summary>
        public String Pay_way { get; set; } 

        /// <summary>
        /// 支付时间
        /// </summary>
        public String Pay_time { get; set; }

        /// <summary>
        /// 付款银行	
        /// </summary>
        public String Bank_type { get; set; }


        /// <summary>
        /// 付款用户唯一标识	
        /// </summary>
        public String Openid { get; set; } 

        /// <summary>
        /// 银联流水号
        /// </summary>
        public String Out_transaction_id { get; set; } 

        /// <summary>
        /// 微信支付openId
        /// </summary>
        public String Sub_openid { get; set; }

        /// <summary>
        /// 终端设备号	
        /// </summary>
        public String Attach { get; set; }


        /// <summary>
        /// 交易类型
        /// </summary>
        public String Trade_type { get; set; }


        /// <summary>
        /// 通道交易流水	
        /// </summary>
        public String Channel_order_id { get; set; } 
        
        /// <summary>
        /// 通道交易时间
        /// </summary>
        public String Channel_datetime { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public String Coupon { get; set; }

        /// <summary>
        /// 应结订单金额	
        /// </summary>
        public String Settlement_amount { get; set; }


        /// <summary>
        /// 代金券金额
        /// </summary>
        public String Discount_amount { get; set; } 

        /// <summary>
        /// 优惠信息
        /// </summary>
        public String Promotion_detail { get; set; } 

        /// <summary>
        ///微信是否参与活动标识	
        /// </summary>
        public String Active_flag { get; set; }


        /// <summary>
        /// 支付宝实收金额	
        /// </summary>
        public String Buyer_pay_amount { get; set; }
    }
}
