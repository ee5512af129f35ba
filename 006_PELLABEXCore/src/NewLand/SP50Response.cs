using PELLABEX.Common.Utils;
using System;

namespace PELLABEX.Core.NewLand
{
    /// <summary>
    /// Reply from the card terminal. Every field is kept as a raw string, including amount and
    /// date-time, so callers do any numeric or date conversion themselves.
    /// </summary>
    public class SP50Response
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// 下行：交易类型
        /// </summary>
        public string TransType { get; set; }
        /// <summary>
        /// 应答码
        /// </summary>
        public string ResPonseCode { get; set; }
        /// <summary>
        /// 收银流水号
        /// </summary>
        public string CashTraceNo { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string TerminalNo { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string MerchantNo { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string Pan { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 交易日期时间
        /// </summary>
        public string DateTime { get; set; }
        /// <summary>
        /// 参考号
        /// </summary>
        public string RefNo { get; set; }
        /// <summary>
        /// 交易流水
        /// </summary>
        public string Trace { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string AuthCode { get; set; }
        /// <summary>
        /// 银行单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMesg { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNum { get; set; }
        /// <summary>
        /// 输入方式
        /// </summary>
        public string InputMode { get; set; }
        /// <summary>
        /// 卡序列号
        /// </summary>
        public string CardSerialNo { get; set; }
        /// <summary>
        /// 卡有效期
        /// </summary>
        public string ExpDate { get; set; }
        /// <summary>
        /// 原交易流水
        /// </summary>
        public string OldTrace { get; set; }
        /// <summary>
        /// 原交易授权码
        /// </summary>
        public string OldAuthCode { get; set; }
        /// <summary>
        /// 原参考号
        /// </summary>
        public string OldRefnum { get; set; }
        /// <summary>
        /// 免密信号
        /// </summary>
        public string NoPassWord { get; set; }
        /// <summary>
        /// 免签信号
        /// </summary>
        public string NoSign { get; set; }
        /// <summary>
        /// 店名
        /// </summary>
        public string Shopname { get; set; }
        /// <summary>
        /// ARQC密文
        /// </summary>
        public string ARQC { get; set; }
        /// <summary>
        /// AID
        /// </summary>
        public string AID { get; set; }
        /// <summary>
        /// AIDLable
        /// </summary>
        public string AIDLable { get; set; }
        /// <summary>
        /// APPPreferedName
        /// </summary>
        public string AppPreferedName { get; set; }
        /// <summary>
        /// Extra trailing data from the reply. It has no fixed meaning in this class.
        /// </summary>
        public string Add { get; set; }
        /// <summary>
        /// Produces JSON of all public properties, mainly for logging. The output includes
        /// card-related fields such as Pan, ExpDate and ARQC.
        /// </summary>
        public override string ToString()
        {
            // The output depends on JsonUtils settings. Null properties are written or omitted
            // according to that helper's configuration.
            return JsonUtils.Serialize(this);
        }
    }
}
