namespace PELLABEX.Entity
{
    //GET方式请求的时候处理查询订单公共状态类型
    public enum WxPayTradeState
    {
        /// <summary>
        /// NONE -1; SUCCESS is 0, so an unset state is not success only when initialised to NONE.
        /// </summary>
        NONE= -1,
        SUCCESS=0,      //支付成功
        REFUND=1,       //转入退款
        NOTPAY=2,       //未支付
        CLOSED=3,       //已关闭
        REVOKED=4,      //已撤销（刷卡支付）
        USERPAYING=5,   //用户支付中
        PAYERROR=6      //支付失败(其他原因，如银行返回失败)
    }
}
