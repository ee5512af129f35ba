/*
 * Runs card payments, cancellations, refunds and order queries on a terminal through the
 * KrSpClient serial client. Start builds the client from the terminal settings. The send methods
 * each send one command frame, and answers come back later to KrSpClient_RecvData, which switches
 * on the frame type and reports to GetResult. The public status field links the steps of a
 * payment. Pay needs status 0, and a type-1 card-found reply at status 0 fires ConfirmPayAction.
 * ConfirmPay sets status 2, and the type-2 result is accepted only at 2, which resets it to 0. The
 * classes below the API are a confirm-order command frame and the shapes that reply content is
 * converted into.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Terminal.KRSJ.api;
using PELLABEX.Entity;
using PELLABEX.Printer;
using Google.Protobuf.WellKnownTypes;
using KrPosSpSDK;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Principal;
using System.Windows.Forms;

namespace PELLABEX.Core.PosTerminal
{
    public class KrsjApi
    {
        private readonly NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static KrsjApi _instance = null;
        /// <summary>
        /// Lazily creates the single shared instance; the second null check inside the lock keeps
        /// two threads from each building one.
        /// </summary>
        public static KrsjApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new KrsjApi();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Null until Start creates it. Every send method uses it directly, so Start must have run
        /// first.
        /// </summary>
        private KrSpClient krSpClient;

        private string lastExterndOrderId = "";

        /// <summary>
        /// Order number of the payment or query in progress. Pay clears it, while ConfirmPay and
        /// SearchOrder set it. The reply handler uses it in log text and for the follow-up query.
        /// </summary>
        private string outTradeNo = string.Empty;

        /// <summary>
        /// Order number of the last refund, used only in the refund reply message.
        /// </summary>
        private string oriOrderNo = string.Empty;

        /// <summary>
        /// 终端机名称
        /// </summary>
        private const string deviceName = "KR-POS-x86";

        /// <summary>
        /// 0 means no payment is pending. ConfirmPay sets 2, and only a type-2 result, Cancel or
        /// Start sets it back to 0.
        /// </summary>
        public int status = 0;

        public Action<bool, string, int, int, int> SendPay;

        /// <summary>
        /// Invoked when the terminal reports a card found (type 1, content code 0) while status is
        /// 0. The payment only goes on if this handler calls ConfirmPay.
        /// </summary>
        public Action ConfirmPayAction;

        /// <summary>
        /// 获取终端机响应结果
        /// </summary>
        public Action<byte, string, object, string> GetResult;

        /// <summary>
        /// Read from config on the first Start and reused afterwards, so a later change to the
        /// config string is not reread while this is set.
        /// </summary>
        public TerminalParam param = null;

        /// <summary>
        /// 启动终端机（重启参数：遇到特殊情况重启【清理旧串口资源】）
        /// </summary>
        public void Start(bool reStart = false)
        {
            try
            {
                // status is reset on every call, including the call Refund makes before sending.
                status = 0;
                if (Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
                {
                    var terminalStr = Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                    // Stops only when there is neither a config string nor cached settings.
                    if (string.IsNullOrEmpty(terminalStr) && param == null)
                    {
                        log.Error("获取终端设置信息为空");
                        return;
                    }
                    if (param == null)
                        param = JsonUtils.Deserialize<TerminalParam>(terminalStr);
                    // A client is created only for the 科融 brand, and only when none exists or
                    // reStart asks for a fresh one; otherwise the existing client is kept.
                    if (param.Name == TeminaBrandEnum.科融 && (krSpClient == null || reStart))
                    {
                        if (reStart)
                        {
                            // The old client is closed and dropped before a new one opens the
                            // configured port.
                            CloseSerialPort();
                            log.Info("检测到串口异常，重新连接");
                        }
                        log.Info("创建科融串口实例");
                        krSpClient = new KrSpClient(param.Port, param.Baud, KrFileLogger.GetDefaultInstance());
                        krSpClient.RecvData -= KrSpClient_RecvData;
                        krSpClient.RecvData += KrSpClient_RecvData;
                        krSpClient.Start();              
                    }
                }
                else
                {
                    log.Error("未启用终端设备");
                }                
            }
            catch (Exception ex)
            {
                log.Error(ex, "终端设备连接测试异常");              
            }       
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public void CloseSerialPort()
        {
            // Closes and drops the client, so the next Start builds a new one.
            if (krSpClient != null)
            {
                krSpClient.Close();
                krSpClient = null;
            }
        }

        public void Close() 
        {
            // Unlike CloseSerialPort, this keeps the reference, so a later Start without reStart
            // will not replace the closed client.
            if (krSpClient != null)
            {
                krSpClient.Close();
            }
        }

        private void KrSpClient_RecvData(object sender, KrRcvDataEvent<DataFrame> arg)
        {          
            var dataFrame = arg.Source;
            // Each frame's Data is JSON with code, message and content. content may be missing,
            // which the type-4 and type-6 branches allow for.
            Dictionary<string, dynamic> rsp = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(dataFrame.Data);
            string code = rsp["code"];
            string message = rsp["message"];
            var content = (JObject)rsp["content"];
            var jsonOrderNo = (string)content?.GetValue("orderNo");
            string msg = string.Empty;
            log.Info($"交易类型:{dataFrame.Type},返回状态:{code},单号:{outTradeNo},结果:{JsonUtils.Serialize(rsp)}");
            switch (dataFrame.Type)
            {
                case 1:
                    {
                        var dto = content.ToObject<StartPayResponse>();
                        // Card-search replies are acted on only while no payment is pending, so
                        // repeats after ConfirmPay are ignored.
                        if (status == 0)
                        {
                            // The card-search outcome is read from content's own code, not from
                            // the top-level code string.
                            int dtcode = (int)content.GetValue("code");
                            if (dtcode == 0)
                            {
                                msg = "寻卡成功";
                                ConfirmPayAction?.Invoke();//确认付款
                            }
                            else if (dtcode == 4)
                            {
                                msg = "等待用户刷卡或交易确认";
                                status = 0;
                                log.Error(msg);
                            }
                            else
                            {
                                msg = $"未知状态:{dtcode}";
                                log.Error(msg);
                            }
                            GetResult?.Invoke(dataFrame.Type, code, dto, msg);
                        }
                    }
                    break;
                case 2:
                    // A payment result is accepted only after ConfirmPay set status 2. status
                    // returns to 0 before GetResult runs, so the caller can start a new payment
                    // from inside the callback.
                    if (status != 2)
                        break;
                    status = 0;
                    msg = $"订单【{outTradeNo}】返回交易结果:Code:{code}, Msg:{message}";
                    {
                        var dto = content.ToObject<PayResponse>();
                        if (code == "0000")
                        {
                            //交易成功
                            log.Info(msg);
                        }
                        else
                        {
                            log.Error(msg);
                        }
                        GetResult?.Invoke(dataFrame.Type, code, dto, msg);
                        // When a payKey is present, the order in outTradeNo is queried again
                        // through SearchOrder.
                        if (code == "FF01")//等待交易结果
                        {
                            if (!string.IsNullOrWhiteSpace(dto?.payKey))
                            {
                                SearchOrder(outTradeNo);//查询单号
                            }
                        }
                    }
                    break;
                case 4:
                    {
                        // content is null-checked because a cancel reply may carry none; success
                        // is code 0000.
                        var dto = content?.ToObject<CancelPayResponse>();
                        if (code.Equals("0000"))
                        {
                            //此时为:3.交易请求 取消交易结果
                            msg = $"订单已取消交易";
                            log.Info(msg);
                        }
                        else
                        {
                            msg = $"订单取消交易失败,错误码:{code}";
                            log.Error(msg);
                        }
                        GetResult?.Invoke(dataFrame.Type, code, dto, msg);
                    }
                    break;
                case 6:
                    msg = $"订单【{oriOrderNo}】退款结果 code:{code}, msg:{message}";
                    {
                        var dto = content?.ToObject<LastRefundResponse>();
                        // GetResult runs before the outcome is logged, in every case.
                        GetResult?.Invoke(dataFrame.Type, code, dto, msg);
                        if (code == "0000")
                        {
                            //退款成功
                            log.Info(msg);
                        }
                        else
                        {
                            log.Error(msg);
                        }
                    }              
                    break;
                case 7:
                // Both query reply types are converted into QueryOrderByOriOrderNo and reported
                // the same way.
                case 5:
                    msg = $"订单【{outTradeNo}】查询结果 code:{code}, msg:{message}";
                    var dto2 = content.ToObject<QueryOrderByOriOrderNo>();
                    GetResult?.Invoke(dataFrame.Type, code, dto2, msg);
                    if (code == "0000")
                    {
                        log.Info(msg);
                    }
                    else
                    {
                        log.Error(msg);
                    }
                    break;
            }
        }

        /// <summary>
        /// 确认支付
        /// </summary>
        /// <param name="amount">支付金额</param>
        /// <returns></returns>
        public void ConfirmPay(string orderNo, int amount)
        {
            // status 2 is set before sending, so the type-2 reply that follows is accepted.
            // outTradeNo becomes the order that is reported and, if the result is pending,
            // queried.
            status = 2;
            outTradeNo = orderNo;
            var cmd = new ConfirmPayCommand(amount, orderNo, deviceName);
            krSpClient.SendCommand(cmd);
        }

        public void TradePayExceptionConfirm(string orderNo, string payKey)
        {
            // Changes no status or order field; only the frame is sent.
            var confirmCmd = new ConfirmOrderCommand(orderNo, payKey, deviceName);
            krSpClient.SendCommand(confirmCmd);
        }

        public void Cancel(int amount)
        {
            // Resetting status means a later type-2 result is ignored and Pay can start again at
            // once.
            status = 0;
            var cmd = new CancelPayCommand(amount, deviceName);
            krSpClient.SendCommand(cmd);
        }

        public void Pay(int amount)
        {
            if (amount <= 0)
            {
                log.Error("支付金额不能小于等于0");
                return;
            }
            // Refuses while a payment is pending.
            if (status != 0)
            {
                log.Error("已发起交易,请等待结果后再发起");
                return;
            }
            // Cleared here and set by ConfirmPay, so type-1 log lines show an empty order number.
            outTradeNo = string.Empty;
            StartPayCommand cmd = new StartPayCommand(amount, deviceName);
            krSpClient.SendCommand(cmd);
        }

        /// <summary>
        /// 查询订单
        /// 调用查单接口查询订单交易状态
        /// </summary>
        /// <param name="orderNo"></param>
        public void SearchOrder(string orderNo)
        {
            // An empty order number is only logged, and outTradeNo keeps its old value.
            if (!string.IsNullOrEmpty(orderNo))
            {
                outTradeNo = orderNo;
                FindOrderCommand cmd = new FindOrderCommand(orderNo, deviceName);
                krSpClient.SendCommand(cmd);
            }
            else
            {
                log.Error("搜索订单外部单号为空");
            }
        }

        public void Refund(string thriOrderNo, int amount)
        {
            if (string.IsNullOrEmpty(thriOrderNo))
            {
                log.Error("内部订单号不能为空");
                return;
            }
            // Refused while a payment is pending.
            if (status != 0)
            {
                log.Error("交易中请等待结果后再退款");
                return;
            }
            oriOrderNo = thriOrderNo;
            // Start creates a client only if none exists; it also resets status to 0.
            Start();
            if (krSpClient == null)
            {
                log.Error("终端设备未连接,无法退款");
                return;
            }
            RefundCommand cmd = new RefundCommand(KrPosSpSDK.OrderType.Out, oriOrderNo, amount, deviceName);
            krSpClient.SendCommand(cmd);
        }
    }
    /// <summary>
    /// Frame whose JSON Data is built by string formatting. payKey is written without quotes, so
    /// its text goes into the JSON as it stands and must itself be a valid JSON value, such as a
    /// number; outOrderId is quoted.
    /// </summary>
    public class ConfirmOrderCommand : DataFrame
    {
        public ConfirmOrderCommand(string outOrderId, string payKey, string name): base(0x01, 0x05, GetSeq())
        {
            this.Paykey = payKey;
            this.OutOrderId = outOrderId;
            this.Data = $"{{\"target\": \"KR\", \"from\":\"{name}\", \"platform\":\"android\", \"content\":{{\"payKey\": {payKey}, \"outOrderId\": \"{outOrderId}\"}}}}";
        }

        public string OutOrderId { get; private set; }
        public string Paykey { get; private set; }
    }
    /// <summary>
    /// Common reply shape, with code and message as strings and a typed content body.
    /// </summary>
    public class ResponseBase<T>
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 内容体
        /// </summary>
        public T content { get; set; }
    }
    /// <summary>
    /// 开启交易请求响应
    /// </summary>
    public class StartPayResponse : ResponseBase<StartPayResponse>
    {
        /// <summary>
        /// 开始交易响应
        /// </summary>
        public int? code { get; set; }
    }
    /// <summary>
    /// 交易请求响应
    /// </summary>
    public class PayResponse : ResponseBase<PayResponse>
    {
        /// <summary>
        /// 工行订单
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 人员名称
        /// </summary>
        public string consumerName { get; set; }

        /// <summary>
        /// 人员工号
        /// </summary>
        public string consumerId { get; set; }

        /// <summary>
        /// 余额,单位:分
        /// </summary>
        public int? balanceAmount { get; set; }

        /// <summary>
        /// 交易金额,单位:分
        /// </summary>
        public int? amount { get; set; }

        /// <summary>
        /// 支付凭证 再次查询交易状态需要
        /// </summary>
        public string payKey { get; set; }

        /// <summary>
        /// 外部订单号
        /// </summary>
        public string outOrderId { get; set; }


    }
    /// <summary>
    /// 取消交易请求响应
    /// content 为空
    /// </summary>
    public class CancelPayResponse : ResponseBase<CancelPayResponse>
    {

    }

    /// <summary>
    /// Body converted from the content of type 5 and type 7 replies.
    /// </summary>
    public class QueryOrderByOriOrderNo : ResponseBase<QueryOrderByOriOrderNo>
    {
        /// <summary>
        /// 工行订单
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 人员名称
        /// </summary>
        public string consumerName { get; set; }

        /// <summary>
        /// 人员工号
        /// </summary>
        public string consumerId { get; set; }

        /// <summary>
        /// 余额,单位:分
        /// </summary>
        public int? balanceAmount { get; set; }

        /// <summary>
        /// 消费金额,单位:分
        /// </summary>
        public int? amount { get; set; }

        /// <summary>
        /// 外部订单
        /// </summary>
        public string outOrderId { get; set; }
    }

    /// <summary>
    /// Body for type-6 refund replies. It declares no fields of its own, so only the inherited
    /// code, message and content can be filled.
    /// </summary>
    public class LastRefundResponse : ResponseBase<LastRefundResponse>
    {

    }
}
