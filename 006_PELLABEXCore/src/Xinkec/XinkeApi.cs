/*
 * Runs payment, cancel and refund through a native POS library. Each operation serialises a
 * request object to JSON, passes it to a ConnPosDLL call, treats a return of 0 as success and
 * reads the JSON reply from a StringBuilder. Init opens the port whose number comes from the
 * stored terminal configuration and sets the static IsOpen flag, which Pay and RefundPay check
 * before opening the port themselves. Pay sends the request and then polls for the outcome once a
 * second, reporting progress and the final result through its callback. Failures are thrown as
 * exceptions, and the static IsHandClose flag lets CancelPay or RefundPay stop a polling Pay.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Terminal.Xinke;
using PELLABEX.Core.Terminal.Xinke.Param;
using PELLABEX.Entity;
using FluentScheduler;
using NLog;
using NPoco;
using System;
using System.Text;
using System.Threading;

namespace PELLABEX.Core.Xinkec
{
    public class XinkeApi
    {
        static readonly NLog.Logger log = LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static XinkeApi _instance = null;
        /// <summary>
        /// Lazily created single instance, using the same double-checked lock as in RFCardApi.
        /// </summary>
        public static XinkeApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new XinkeApi();
                        }
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Set to true only by a successful Init. Nothing in this class sets it back to false, so
        /// once the port is open, later calls skip reopening it.
        /// </summary>
        public static bool IsOpen = false;
        /// <summary>
        /// Stop flag read by the Pay loop on each pass. Pay clears it at its start, and CancelPay
        /// and RefundPay set it.
        /// </summary>
        public static bool IsHandClose = false;
        /// <summary>
        /// Returns (ok, message). An exception thrown outside the inner try is logged and falls
        /// through to (false, message), so callers see failure in that case.
        /// </summary>
        public Tuple<bool, string> Init()
        {
            try
            {
                if (Global.Instance.GlobalConfigBoolValue("TeminalEnable"))
                {
                    string param = PELLABEX.Common.Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
                    if (string.IsNullOrEmpty(param))
                    {
                        return new Tuple<bool, string>(false, "获取终端设置信息为空");
                    }
                    TerminalParam terminal = JsonUtils.Deserialize<TerminalParam>(param);
                    // A null result from deserialising the stored parameter is reported as missing
                    // terminal parameters.
                    if (terminal != null)
                    {
                        try
                        {
                            // Closing first lets Init run on a port that is already open and
                            // reopen it.
                            ConnPosDLL.POS_ClosePort();
                            // The port name is reduced to its number, so COM3 becomes com3 and
                            // then 3. The open counts as successful only when the library returns
                            // 0.
                            if (ConnPosDLL.POS_OpenPort(TryConvertUtil.ToInt(terminal.Port.ToLower().Replace("com", ""), 1)) == 0)
                            {
                                IsOpen = true;
                                return new Tuple<bool, string>(true, "");
                            }
                            else
                            {
                                return new Tuple<bool, string>(false, "打开端口失败");
                            }
                        }
                        catch (Exception)
                        {
                            return new Tuple<bool, string>(false, "发送命令执行错误");
                        }

                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "终端支付参数不能为空");
                    }
                }
                else
                {
                    return new Tuple<bool, string>(false, "未启用终端设备");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "终端设备连接测试交易失败");
            }
            return new Tuple<bool, string>(false, "终端设备连接测试交易失败");
        }
        public void Pay(PayRequest request, Action<BaseResponse> response)
        {
            // Cleared before anything else, so a flag left set by an earlier cancel or refund does
            // not stop this payment's polling.
            IsHandClose = false;
            log.Info("开始支付请求：" + JsonUtils.Serialize(request));
            // Checked before the port or the library is touched. Any amount above 50000 throws at
            // once.
            if (request.pay > 50000)
            {
                throw new Exception(string.Format("支付金额不能大于{0}", 500));
            }
            if (!IsOpen)
            {
                log.Info("打开串口");
                var initResult = Init();
                if (!initResult.Item1)
                {
                    log.Error("打开端口失败");
                    throw new Exception("打开端口失败");
                }
            }
            log.Info("开始通讯握手");

            int iRet;
            int count = 0;
            StringBuilder retStr = new StringBuilder();
            // This first call only hands over the payment. A reply status of 成功 means the request
            // was accepted, and the outcome is then fetched by polling POS_PayQuery with the same
            // order number.
            iRet = ConnPosDLL.POS_PayRequest(JsonUtils.Serialize(request), retStr);
            if (iRet == 0)
            {
                PayResponse data = JsonUtils.Deserialize<PayResponse>(retStr.ToString());
                if (data != null)
                {
                    data.CommandType = XinKeCommandType.请求交易;
                }

                if (data != null && data.status == ResultStatus.成功)
                {
                    count = 0;
                    PayQueryRequest payQueryRequest = new PayQueryRequest() { no = request.no };
                    StringBuilder builder = new StringBuilder();
                    // queryCount is decremented before the check, so the loop queries at most 59
                    // times, about 59 seconds with the one-second sleep. The first progress
                    // message shows 59 and the last shows 1.
                    int queryCount = 60;
                    while (true)
                    {
                        queryCount--;
                        if (queryCount == 0)
                        {
                            log.Error("查询交易结果超时");
                            throw new Exception("查询交易结果超时");
                        }
                        // Checked on every pass, so a cancel or refund from another thread ends
                        // this loop with an exception within about a second.
                        if (IsHandClose)
                        {
                            log.Error("收银员手动结束交易查询");
                            throw new Exception("已手动结束交易查询");
                        }
                        count++;
                        // The buffer is emptied so that each query's reply is parsed on its own
                        // instead of being appended to the previous one.
                        builder?.Clear();
                        if (ConnPosDLL.POS_PayQuery(JsonUtils.Serialize(payQueryRequest), builder) == 0 && builder != null && !string.IsNullOrWhiteSpace(builder.ToString()))
                        {
                            PayQueryResponse payQueryResponse = JsonUtils.Deserialize<PayQueryResponse>(builder.ToString());
                            if (payQueryResponse != null)
                            {
                                if (payQueryResponse.status == ResultStatus.成功)
                                {
                                    log.Info($"查询交易结果成功：{builder}");
                                    // The final query response goes to the callback and ends the
                                    // loop. Before that, the callback may have received any number
                                    // of 通讯状态 progress updates.
                                    response.Invoke(payQueryResponse);
                                    break;
                                }
                                else if (payQueryResponse.status == ResultStatus.交易中需继续查询)
                                {

                                    string query_status = $"第{count}次查询交易结果，结果：{builder}";
                                    log.Info(query_status);
                                    response.Invoke(new BaseResponse() { CommandType = XinKeCommandType.通讯状态, status = ResultStatus.交易中需继续查询, msg = $"交易查询中，倒计时{queryCount}秒。。。" });
                                }
                                else
                                {
                                    // Any status other than 成功 or 交易中需继续查询 ends the payment with
                                    // an exception.
                                    log.Error($"交易失败:{builder}");
                                    throw new Exception($"交易失败:{payQueryResponse?.status}");
                                }
                            }
                            else
                            {
                                log.Error("交易失败");
                                throw new Exception("交易失败");
                            }
                        }
                        else
                        {
                            // A non-zero query return or an empty reply also ends polling at once,
                            // without a retry.
                            log.Error("交易失败");
                            throw new Exception("交易失败");
                        }
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    // Reached when the reply cannot be parsed or its status is not 成功. When
                    // parsing gave null, data?.status is empty in the message.
                    log.Error($"发送交易请求失败：{retStr}");
                    throw new Exception($"发送交易请求失败：{data?.status}");
                }
            }
            else
            {
                throw new Exception("发送交易请求失败");
            }
        }
        /// <summary>
        /// Unlike Pay and RefundPay, this method does not check IsOpen or call Init before using
        /// the library.
        /// </summary>
        public void CancelPay(PayCancelRequest request, Action<BaseResponse> response)
        {
            if (request == null)
            {
                throw new Exception("取消交易异常");
            }
            log.Info($"准备取消交易：{JsonUtils.Serialize(request)}");
            // Set before the library call, so a Pay loop in progress stops on its next pass
            // whether or not the cancel succeeds.
            IsHandClose = true;
            StringBuilder retStr = new StringBuilder();
            int iRet = ConnPosDLL.POS_PayCancel(JsonUtils.Serialize(request), retStr);
            // Success needs a return of 0, a non-blank reply and status 成功. In that case the
            // callback runs once, and every other outcome throws.
            if (iRet == 0 && retStr != null && !string.IsNullOrWhiteSpace(retStr.ToString()))
            {
                PayCancelResponse data = JsonUtils.Deserialize<PayCancelResponse>(retStr.ToString());
                if (data != null)
                {
                    if (data.status == ResultStatus.成功)
                    {
                        log.Info($"取消成功：{retStr}");
                        response.Invoke(data);
                    }
                    else
                    {
                        log.Error($"取消异常：{retStr}");
                        throw new Exception($"取消交易异常：{data.status},{data.msg}");
                    }
                }
                else
                {
                    throw new Exception("取消交易异常");
                }
            }
            else
            {
                throw new Exception("取消交易异常");
            }
        }

        public void RefundPay(GetBackRequest request, Action<BaseResponse> response)
        {
            // Also stops any polling Pay, and this happens before the port check, so the payment
            // loop ends even if the refund then fails.
            IsHandClose = true;
            log.Info("开始退款请求：" + JsonUtils.Serialize(request));
            if (!IsOpen)
            {
                log.Info("打开串口");
                var initResult = Init();
                if (!initResult.Item1)
                {
                    log.Error("打开端口失败");
                    throw new Exception("打开端口失败");
                }
            }
            StringBuilder retStr = new StringBuilder();
            // Success needs a return of 0 and a non-blank reply that parses with status 成功. Only
            // then is the callback called, and it is called once.
            if (ConnPosDLL.POS_GetBackRequest(JsonUtils.Serialize(request), retStr) == 0 && retStr != null && !string.IsNullOrWhiteSpace(retStr.ToString()))
            {
                GetBackResponse data = JsonUtils.Deserialize<GetBackResponse>(retStr.ToString());
                if (data != null)
                {
                    if (data.status == ResultStatus.成功)
                    {
                        log.Info($"退款查询成功：{retStr}");
                        response.Invoke(data);
                    }
                    else
                    {
                        log.Error($"退款申请异常：{retStr}");
                        throw new Exception($"退款申请异常:{data?.status},{data?.msg}");
                    }
                }
                else
                {
                    log.Error($"退款申请异常");
                    throw new Exception("退款申请异常");
                }
            }
            else
            {
                log.Error($"退款申请异常");
                throw new Exception("退款申请异常");
            }
        }
    }
}
