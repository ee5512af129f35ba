/*
 * Part of the refund dialog: it polls the order service for an online refund result, writes the
 * return state to the RFID tags of returned items, prepares a JHFPay refund, and handles the
 * dialog's buttons and keypad. StartWriteRFID and WriteRFID share the writeRfidCount and
 * rfidSpecIds fields to drive retries and to skip specs that keep failing. JHFRefundTyepCommon
 * does not send anything itself. It saves a pay log, stores the request parameters on the
 * OrderPay, and queues a callback in refundCallBacks under the pay number that later judges the
 * gateway's reply.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.RFID;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using JHFPay;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;
using PELLABEX.NUI.Adapter;
using PELLABEX.Template;

namespace PELLABEX.Template.Forms
{
    public partial class RefundDialogForm : BaseForm
    {

        /// <summary>
        /// 查询线上退款结果
        /// </summary>
        /// <param name="refundOrderObject"></param>
        /// <param name="refundAction"></param>
        /// <param name="queryCount"></param>
        /// <returns></returns>
        private bool ReQueryRefundResult(OrderObject refundOrderObject, Action refundAction, int queryCount = 1)
        {
            // If the form is closed or has no window handle, the method stops, because the refund
            // action could not be marshalled to the UI.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return false;
            }
            var queryResult = OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object>() { { "tradeNo", refundOrderObject.TradeNo } });
            // The query counts as successful only when the call reports success and also returns a
            // non-null order.
            if (queryResult.Item1 && queryResult.Item3 != null)
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return false;
                }
                logger.Info("查询线上退款结果成功");
                // The refund action runs on the UI thread, and any exception it throws is logged
                // rather than passed back to the caller.
                this.UIControlSafeInvoke(() =>
                {
                    try
                    {
                        refundAction?.Invoke();
                    }
                    catch (Exception e)
                    {
                        logger.Error(e, "查询退上退款结果异常");
                    }
                }, true, true);
            }
            else
            {
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return false;
                }
                logger.Info(string.Format("第{0}次查询线上退款结果", queryCount));
                // Worked count: the first call logs try 1 and moves the count to 2, and the second
                // moves it to 3. After the third failed query the count becomes 4, which is over
                // 3, so there are at most three queries about one second apart.
                queryCount++;
                if (queryCount > 3)
                {
                    logger.Error("查询线上退款结果失败");
                    return false;
                }
                // Thread.Sleep blocks whichever thread called this method for the second between
                // queries.
                Thread.Sleep(1000);
                ReQueryRefundResult(refundOrderObject, refundAction, queryCount);
                // The recursive call's result is dropped, so the caller gets true only when the
                // first query succeeds, even though a later success still runs the refund action.
                return false;
            }
            return true;
        }

        private void StartWriteRFID(OrderObject refundOrderObjec)
        {
            var result = WriteRFID(refundOrderObjec);
            if (!result.Item1)
            {
                LOGGER.Error(result.Item2);
                // Trace from writeRfidCount = 0 with every write failing: the failed passes raise
                // the count to 1, 2, 3 and then 4, and a fifth pass runs. Because the count is
                // then above 3, WriteRFID adds the failing spec to rfidSpecIds and the alert is
                // shown. Any successful tag write sets the count back to 0, so mixed results can
                // retry for longer.
                if (writeRfidCount <= 3)
                {
                    writeRfidCount++;
                    LOGGER.Error($"RFID标签退货写入失败，第{writeRfidCount}次重试写入");
                    StartWriteRFID(refundOrderObjec);
                }
                else
                {
                    DialogForm.ShowAlert(this, "提醒消息", result.Item2);
                }
            }
        }


        /// <summary>
        /// 标签写入退货信息
        /// </summary>
        /// <param name="refundOrderObject"></param>
        /// <returns></returns>
        private Tuple<bool, string> WriteRFID(OrderObject refundOrderObject)
        {
            var writeMsg = string.Empty;
            var writeRFIDallOk = true;
            foreach (var item in refundOrderObject.Items)
            {
                // Items whose spec is already in rfidSpecIds are skipped altogether.
                if (!rfidSpecIds.Contains(item.SpecId))
                {
                    // Ext3 holds comma-separated tag EPCs, and only those containing
                    // RFIDApi.ReStart are written.
                    if (!string.IsNullOrWhiteSpace(item.Ext3) && item.Ext3.Contains(RFIDApi.ReStart))
                    {
                        var epcs = item.Ext3.Split(',').Where(f => f.Contains(RFIDApi.ReStart)).ToArray();
                        for (int i = 0; i < epcs.Length; i++)
                        {
                            var shopWrite = RFIDApi.Instance.WriteData_G2(epcs[i], true, "0002", "00000000");
                            if (!shopWrite.Item1)
                            {
                                writeRFIDallOk = false;
                                writeMsg = "RFID写卡异常：\n商品：" + item.ProductName + " 条码：" + item.BarCode + "\n" + shopWrite.Item2;
                                // Once the retry count passes three, the spec of the failing item
                                // is added to the skip list, so later passes skip that spec and
                                // write only the rest.
                                if (writeRfidCount > 3)
                                {
                                    rfidSpecIds.Add(item.SpecId);
                                }
                                // The first failing tag ends this item's loop, but the outer loop
                                // goes on to the next item; a later success leaves the failure
                                // flag and message in place.
                                break;
                            }
                            // One successful tag write resets the shared retry count for the whole
                            // retry chain.
                            writeRfidCount = 0;
                            LOGGER.Info(shopWrite.Item2);
                            // Ext3 is changed in place on the order item, so the order object
                            // keeps the Start marker for each tag that was written.
                            item.Ext3 = item.Ext3.Replace(epcs[i], epcs[i].Replace(RFIDApi.ReStart, RFIDApi.Start));
                            // The success text is set only while no earlier tag in this call has
                            // failed, which keeps the failure message that was recorded before.
                            if (writeRFIDallOk)
                            {
                                writeMsg = "写标签成功";
                            }
                            Thread.Sleep(50);
                        }
                    }
                    Thread.Sleep(50);
                }
            }
            // The result is false if any tag failed, and it carries the message of the last
            // failure.
            return new Tuple<bool, string>(writeRFIDallOk, writeMsg);
        }

        /// <summary>
        /// 聚好付退款
        /// </summary>
        /// <param name="refundPayNo"></param>
        /// <param name="payType"></param>
        /// <param name="oldPayNo"></param>
        /// <param name="tempRefundAmount"></param>
        /// <param name="p"></param>
        /// <param name="refundOrderObject"></param>
        private void JHFRefundTyepCommon(string refundPayNo, string payType, string oldPayNo, decimal tempRefundAmount, OrderPay p, OrderObject refundOrderObject)
        {
            // DecimalUtils.Yuan2FenToInt turns the decimal refund amount into the integer sent as
            // refund_amt.
            var refundAmount = DecimalUtils.Yuan2FenToInt(tempRefundAmount);
            // The pay log is saved with the refund number still holding its underscores. The
            // underscores are stripped only afterwards, for the request and the callback.
            var onlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.RefundTrade,
                               refundPayNo,
                               oldPayNo,
                               p.PaidAmount, decimal.Zero
                               , string.Empty, p.PayChannel, p.No, p.Name, null, "");
            refundPayNo = refundPayNo.Replace("_", "");
            // The refund request is only stored on the OrderPay here. The callback below is queued
            // under p.No and judges the reply when it arrives.
            p.RefundParam = JsonUtils.Serialize(new
            {
                out_trade_no = oldPayNo,  //原交易号
                out_refund_no = refundPayNo,
                refund_amt = refundAmount,
                tradeNo = p.No,
                storeNo = refundOrderObject.StoreNo
            });
            refundCallBacks.Add(new RefundInvoke()
            {
                PayNo = p.No,
                CallBack = (res, flag) =>
                {
                    try
                    {
                        logger.Info("执行线上" + p.Name + "支付退款回调结果：" + res);
                        var jhfResult = JsonUtils.Deserialize<RefundResult>(res);
                        //重新给支付单号赋值，支付退款失败后可以继续重试退款
                        p.PayNo = refundPayNo;
                        // Success needs three things: a reply that could be parsed, a true flag,
                        // and BusinessSuccessful.
                        if (jhfResult != null && flag && jhfResult.BusinessSuccessful)
                        {
                            LOGGER.Info("订单[{0}]收到聚好付支付({1})退款成功,退款订单ID为[{2}],退款结果:<{3}>"
                                , oldPayNo, jhfResult.order_no ?? "", "T" + refundPayNo, JsonUtils.Serialize(jhfResult));

                            OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.Success
                                , jhfResult.resp_code,
                                refundPayNo, jhfResult.out_refund_no ?? "", "", "");

                            return true;
                        }
                        else
                        {
                            // The failure text is resp_code followed by resp_msg, or by result_msg
                            // when resp_msg is null.
                            OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.Fail
                                , jhfResult?.resp_code + (jhfResult?.resp_msg == null ? jhfResult?.result_msg : jhfResult?.resp_msg),
                                jhfResult?.out_refund_no, "", "", "");

                            // The order is marked REFUND_FAIL before the disposed check, so the
                            // status changes even when no dialog can be shown.
                            refundOrderObject.OrderStatus = OrderStatus.REFUND_FAIL;
                            //退款失败弹窗
                            if (this.IsDisposed || !this.IsHandleCreated)
                            {
                                return false;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                NewFailDialogForm.ShowAlert(this, "操作失败", jhfResult?.result_msg);
                            }, false, true);
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        // This path covers exceptions such as a failed parse. They are only
                        // logged, and the pay log keeps its first state.
                        logger.Error(e, "执行线上支付" + p.Name + "退款异常");
                    }
                    return false;
                }
            });
        }

        private void OnButtonRefundClick(object sender, TouchButtonXEventArgs e)
        {
            // In training mode, a refund without an order is ignored.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行无单退货！");
                return;
            }
            string setting = DataCacheManager.GetLineSalesSetting("order_return_refOrder");
            // When the line sales setting order_return_refOrder is "1", a refund without an order
            // is blocked and the user is told to search for the order.
            if (!string.IsNullOrEmpty(setting) && setting.Equals("1"))
            {
                ShowToastNotify(this, "当前不能进行无单退货，请搜索订单！", eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue);
                return;
            }
            var reason = reasonControl.Value == null ? string.Empty : reasonControl.Value.Name;
            // The refund event is raised with the chosen reason's name, or an empty string, before
            // the dialog closes.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.RefundClick, reason, CashierAction.No));
            OnCloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// This is the class logger used by the online query and JHFPay callback code; the other
        /// methods log through LOGGER.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private void OnTxtTradeNoEnterClick(object sender, EnterEventArg e)
        {
            // Pressing Enter in the trade number box runs the same search as the search button.
            OnButtonSearchClick(ButtonSearch, EventArgs.Empty);
        }

        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // txtValue is focused first, so the simulated key presses below go into it.
            txtValue.Focus();
            switch (e.Value)
            {
                case "clear":
                    {
                        if (ActiveControl != null && ActiveControl is NumericTextBox)
                        {
                            (ActiveControl as NumericTextBox).Text = string.Empty;
                        }
                        break;
                    }
                case "accept":
                    {
                        // The amount is read before the dialog closes, and the accept event is
                        // raised after the close.
                        var refundAmount = this.txtValue.DecimalValue;
                        OnCloseClick(this, EventArgs.Empty);
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, e.Value, refundAmount));
                        break;
                    }
                case "cancel":
                    {
                        OnCloseClick(this, EventArgs.Empty);
                        break;
                    }
                default:
                    {
                        // Every other button value is looked up in KeyCodes.Map and sent as a
                        // simulated key press.
                        InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                        break;
                    }
            }
        }

        private void OnBackTouchClick(object sender, EventArgs e)
        {
            txtValue.Focus();
            // The back button sends the mapped back key into txtValue after focusing it.
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

    }
}
