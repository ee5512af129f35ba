namespace PELLABEX.Entity
{
    //POST方式请求过来的时候处理退款错误公共反馈
    public enum WxPayErrCode
    {
        /// <summary>
        /// NONE -1; codes 0 to 23 follow the order of the error names and must stay fixed where
        /// they are stored.
        /// </summary>
        NONE=-1,
        SYSTEMERROR=0,          //接口返回错误

        PARAM_ERROR=1,          //提交参数错误
        ORDERPAID=2,            //订单已支付
        NOAUTH=3,               //商户无权限
        AUTHCODEEXPIRE=4,       //AUTHCODE已过期，请用户重新出示
        NOTENOUGH=5,            //余额不足
        NOTSUPORTCARD=6,        //不支持卡类型
        ORDERCLOSED=7,          //订单已关闭
        ORDERREVERSED=8,        //订单已撤销
        BANKERROR=9,            //银行系统异常
        USERPAYING=10,          //用户支付中，请输入密码
        AUTH_CODE_ERROR=11,     //提交的授权码有误，请确认后重新提交
        AUTH_CODE_INVALID=12,   //授权码参数错误
        XML_FORMAT_ERROR=13,    //请求参数未按指引格式传递

        REQUIRE_POST_METHOD=14, //请使用post方法
        SIGNERROR=15,           //签名错误
        LACK_PARAMS=16,         //缺少参数
        NOT_UTF8=17,            //commitCharset信息与实际传输编码不一致
        BUYER_MISMATCH=18,      //买家账号与原交易账号不匹配
        APPID_NOT_EXIST=19,     //APPID不存在
        MCHID_NOT_EXIST=20,     //MCHID不存在
        OUT_TRADE_NO_USED=21,   //商户订单号重复
        APPID_MCHID_NOT_MATCH=22,//appid和mch_id不匹配
        INVALID_REQUEST=23,     //无效请求过多
    }
}
