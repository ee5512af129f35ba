/*
 * Finishes a member card recharge reversal. It refunds an aggregate-payment (JHF) channel payment,
 * records the final state of the refund order, runs the card recharge against the member service
 * and saves the recharge result. JHFRefundTyepCommon writes an online pay log, calls the refund
 * API and passes the outcome to SaveRefundResult. SaveRefundResult finds or creates the refund
 * order and pay rows by trade number, then writes their statuses in one transaction. DoRecharge
 * reaches SaveRecharge either at once or later, through a waiting form's callback. SaveRecharge
 * sets isComplate, writes the operation log and, on failure, stores an exception order.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.BarcodeScale;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using NPoco;
using PELLABEX.Core.Order;
using PELLABEX.Core.PayApi;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员卡充值冲正
    /// </summary>
    public partial class MemberRechargeReverseForm : AbstractTabItem
    {
        #region Private Methods
        /// <summary>
        /// 聚合付反转
        /// </summary>
        private void JHFRefundTyepCommon(string refundPayNo, string payType, string oldPayNo, decimal tempRefundAmount, CardRechargeOrderPay p, CardRechargeOrder refundOrderObject, string newTradeNo, bool isRefundFirst = false, Action doRecharge = null)
        {
            base.ShowToastNotify(this, "正在进行" + payType + "退款。。。");
            // The API takes the refund amount in fen as an integer, so 12.50 yuan is sent as 1250.
            int payAmount = DecimalUtils.Yuan2FenToInt(tempRefundAmount);
            // The pay log is written before the API call and keeps the refund number with its
            // underscores. Its id is later used to mark a failure or a confirmed success.
            string onlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.MemberCardRecharge, refundPayNo, oldPayNo, p.PaidAmount, 0m, string.Empty, p.PayChannel, p.No, p.Name);
            // Underscores are stripped only after logging, so "R_001" becomes "R001" for the API
            // call, for p.PayNo and for the saved refund rows.
            refundPayNo = refundPayNo.Replace("_", "");
            Tuple<bool, string, JHFPay.RefundResult> response = PELLABEX.Core.PayApi.JHFApi.RefundPayResult(oldPayNo, refundPayNo, payAmount, p.No);

            // Item1 false means the refund call failed. Item3 may still hold the channel's reply,
            // whose messages are logged in place of Item2.
            if (!response.Item1)
            {
                var result = response.Item3;
                if (result != null)
                {
                    // result_msg is preferred, and resp_msg is used when it is empty.
                    OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.Failure, string.IsNullOrEmpty(result.result_msg) ? result.resp_msg : result.result_msg, result.out_refund_no);
                }
                else
                {
                    OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.Failure, response.Item2);
                }
                // The failed refund is stored with an empty pay number before any UI check, so the
                // record is written even if the form has closed.
                SaveRefundResult(refundOrderObject, p, newTradeNo, "", false, "退款失败");
                // Dialogs are marshalled to the form only while its handle exists; once it is
                // disposed the method just returns.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() => { NewFailDialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回失败，请手工退款！"); }, true, true);
            }
            else
            {
                // The caller's pay object now carries the stripped refund number.
                p.PayNo = refundPayNo;
                var res = response.Item3;
                // Success needs both resp_code and result_code to equal "0". Any other reply to a
                // successful call saves nothing, updates no pay log and shows no dialog.
                if (res != null && ("0".Equals(res.resp_code) && "0".Equals(res.result_code)))
                {
                    SaveRefundResult(refundOrderObject, p, newTradeNo, refundPayNo, true, "退款成功", res.refund_no);
                    // The refund id is logged with a "T" prefix, e.g. "TR001".
                    LOGGER.Info("订单[{0}]收到聚好付支付({1})退款成功,退款订单ID为[{2}],退款结果:<{3}>", oldPayNo, res.order_no == null ? "" : res.order_no, "T" + refundPayNo, JsonUtils.Serialize(res));
                    OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.Success, res.resp_code, refundPayNo, res.out_refund_no);
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }

                    // When isRefundFirst is false, the user only gets a notice. When it is true, a
                    // confirmation is shown and the recharge runs only if the user accepts.
                    if (!isRefundFirst)
                    {
                        this.UIControlSafeInvoke(() => { DialogForm.ShowAlert(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！"); }, true, true);
                    }
                    else
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            if (DialogForm.ShowConfirm(this, "操作提示", "原充值单金额原路退回成功，请勿重复退款！"))
                            {
                                // doRecharge may be null, in which case confirming does nothing
                                // further.
                                doRecharge?.Invoke();
                            }
                        }, true, true);
                    }
                   
                }
            }

        }
        /// <summary>
        /// Stores the refund outcome on the refund order and pay rows found under tradeNo, creating
        /// those rows from the original order and pay first when either is missing.
        /// </summary>
        private void SaveRefundResult(CardRechargeOrder orderResult, CardRechargeOrderPay payResult, string tradeNo, string refundPayNo, bool isSuccess, string msg, string channelNo = null)
        {

            CardRechargeOrderPay refundOrderPayObject = null;
            CardRechargeOrder refundOrderObject = null;

            using (var ctx = Global.Instance.OpenDataBase)
            {
                // The first lookup runs outside the lock. It only decides whether new refund rows
                // must be created.
                refundOrderPayObject = ctx.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                refundOrderObject = ctx.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
            }

            bool newRefundObject = false;
            // If either row is missing, a fresh recharge number replaces tradeNo and both rows are
            // built from the original order. A failed build throws, and JHFRefundTyepCommon does
            // not catch it.
            if (null == refundOrderPayObject || null == refundOrderObject)
            {
                newRefundObject = true;
                tradeNo = OrderUtils.Instance.GenerateRechargeNo();//生产退款的订单号，并记录原来的订单流水号作为外键
                bool rSave = SaveRefundOrderInfo(orderResult, payResult, tradeNo);
                if (!rSave)
                {
                    throw new Exception("生成来自" + orderResult.TradeNo + "的退款订单信息异常");
                }
            }

            // The lock on Global.Instance.SyncLock serializes this read-modify-save with other
            // code that takes the same lock.
            lock (Global.Instance.SyncLock)
            {
                using (var ctx = Global.Instance.OpenDataBase)
                {
                    if (newRefundObject)
                    {
                        // Newly created rows are read back under the generated number.
                        refundOrderPayObject = ctx.FirstOrDefault<CardRechargeOrderPay>("where tradeNo = @0", tradeNo);
                        refundOrderObject = ctx.FirstOrDefault<CardRechargeOrder>("where tradeNo = @0", tradeNo);
                    }
                    // Success maps the order to FinishOrder and SuccessRecharge. Failure maps it
                    // to RefundFailed and FailRecharge.
                    refundOrderObject.PayStatus = isSuccess ? OrderPaymentStatus.FinishOrder : OrderPaymentStatus.RefundFailed;//退款是否成功
                    refundOrderObject.RechargeStatus = isSuccess ? RechargeStatusEnum.SuccessRecharge : RechargeStatusEnum.FailRecharge;
                    refundOrderPayObject.Status = isSuccess ? (int)OrderPaymentStatus.FinishOrder : (int)OrderPaymentStatus.RefundFailed;
                    if (isSuccess)
                    {
                        // The refund pay number is set only on success, and the channel number is
                        // overwritten only when a non-blank one was given.
                        refundOrderPayObject.PayNo = refundPayNo;
                        if (!string.IsNullOrWhiteSpace(channelNo))
                        {
                            refundOrderPayObject.ChannelNo = channelNo;
                        }
                    }

                    // Both rows are saved in one transaction. If Complete is not reached, NPoco
                    // rolls the transaction back when it is disposed.
                    using (var trans = ctx.GetTransaction())
                    {
                        ctx.Save(refundOrderObject);
                        ctx.Save(refundOrderPayObject);
                        trans.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Calls the member service to apply the recharge. On failure it hands the order to a
        /// waiting form so the result can still be saved later.
        /// </summary>
        private void DoRecharge(string tradeNo, MemberCardRechargeRequest request, CardRechargeOrder cardRechargeOrder, string onlinePayLogId = "")
        {
            // Item1 is the success flag and Item4 the recharge response passed to SaveRecharge.
            Tuple<bool, int, string, MemberCardRechargeResponse> t = MemberUtils.Instance.MemberCardRecharge(request);
            if (t.Item1)
            {
                SaveRecharge(tradeNo, request, t.Item4);
            }
            else
            {
                // isComplate is set before the waiting form opens.
                isComplate = true;
                // An AwaitPayForm that is already open is reused by name; otherwise a new one is
                // created.
                AwaitPayForm awaitPayForm = (AwaitPayForm)Application.OpenForms["AwaitPayForm"];
                if (awaitPayForm == null)
                {
                    awaitPayForm = new AwaitPayForm();
                }
                Action<TransparentEventArgs> paySuccessHandler = new Action<TransparentEventArgs>(args =>
                {
                    MemberCardRechargeResponse data = args.Data as MemberCardRechargeResponse;

                    // The callback saves only when the event data is a MemberCardRechargeResponse
                    // and ignores anything else.
                    if (data != null)
                    {
                        SaveRecharge(tradeNo, request, data);
                    }
                });
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), this.FindForm(), awaitPayForm, 0.8f, paySuccessHandler, null, null, null, "#000000");
                // The form is bound after being shown. The actual amount is converted from fen to
                // yuan for display.
                awaitPayForm.BindUi(PELLABEX.Entity.OnLinePayBusTypeEnum.CardRecharge, tradeNo, DecimalUtils.Fen2Yuan(request.ActualAmount), request.PayTypeName, request.PayTypeNo, _member, _memberCard, cardRechargeOrder, onlinePayLogId);

            }
        }

        private void SaveRecharge(string tradeNo, MemberCardRechargeRequest request, MemberCardRechargeResponse data)
        {
            // Updates the stored recharge order by tradeNo. Item3 is the order, which may exist
            // even on failure.
            Tuple<bool, string, CardRechargeOrder> updateResult = CardRechargeOrderUtils.UpdateRechargeStatus(tradeNo, data);
            this.CloseToastNotify(this);
            if (!updateResult.Item1)
            {
                // On failure the returned order is kept as an exception order before the error
                // dialog is shown.
                SaveExceptionOrder(updateResult.Item3);
                isComplate = true;
                PELLABEX.Component.NewFailDialogForm.ShowAlert(this, "操作提示", updateResult.Item2);
            }
            else
            {
                isComplate = true;
                CardRechargeOrder tempCardRechargeOrder = updateResult.Item3;
                string cont = string.Format("门店:{0},[{1}]执行了[会员卡充值]操作,会员手机号为[{2}],充值卡号为[{3}],充值金额为[{4}]",
                    Global.Instance.Store.Name,
                    Global.Instance.Worker.Name,
                    data.Mobile,
                    data.CardNo,
                    DecimalUtils.Fen2Yuan(data.RechargeAmount));
                LogUtils.WriteLog(PELLABEX.Core.Utils.LogAction.MemberCardRecharge, PELLABEX.Entity.ModuleKeyCode.M_002006, cont, "", data.TradeNo, DecimalUtils.Fen2Yuan(data.RechargeAmount));
                // Reloading, clearing and printing happen only when an updated order came back.
                if (tempCardRechargeOrder != null)
                {
                    // The member refresh and ticket printing run on a background task so the form
                    // stays responsive.
                    Task.Factory.StartNew(() =>
                    {
                        QueryMember(true);
                        base.ShowToastNotify(this, "错冲打印中...");
                        // Ticket values are taken from the inputs before those inputs are cleared
                        // further down.
                        Dictionary<string, object> dic = new Dictionary<string, object>
                    {
                        {"memberName",_member.Name },
                        {"phone",_member.Mobile },
                        {"cardNo",data.CardNo },
                        {"remark",this.txtDescription.Text },
                        {"amount",txtAmount.DecimalValue },
                        {"giftAmount",txtGiftAmount.DecimalValue },
                        {"preAmount",TryConvertUtil.ToDecimal(data.PreAmount).Fen2Yuan() },
                        {"aftAmount",TryConvertUtil.ToDecimal(data.AftAmount).Fen2Yuan() },
                        {"orderNo",data.TradeNo  }
                    };
                        this.UIControlSafeInvoke(() =>
                        {
                            this.txtAmount.Clear();
                            this.txtDescription.Clear();
                            this.txtGiftAmount.Clear();
                            this.txtRechareOrderNo.Clear();
                            this.txtRechargeAmount.Clear();
                            this.txtSaleMan.Clear();
                            this.txtSaleMan.Tag = "";
                            // ControlState re-applies control states after the inputs are cleared.
                            ControlState();
                        }, true, true);
                        // The ticket is printed after the UI reset has been dispatched.
                        PrintHelper.PrintVipRechargeErrorTicket(PrintTicketEnum.IndependentRecharge, dic);
                    });
                }
            }
        }

        /// <summary>
        /// 保存充值冲正异常流水信息
        /// </summary>
        private void SaveExceptionOrder(CardRechargeOrder cardRechargeOrder)
        {
            // A null order is ignored, so nothing is saved or logged.
            if (cardRechargeOrder != null)
            {
                // The pay type fields are left null when no pay mode is selected.
                cardRechargeOrder.PayTypeName = _payMode == null ? null : _payMode.Name;
                cardRechargeOrder.PayTypeNo = _payMode == null ? null : _payMode.No;
                cardRechargeOrder.OnlinePayLogId = _onlinePayLogId;
                var res = OrderUtils.Instance.SaveRechargeOrderException(cardRechargeOrder);
                if (res.Item1)
                {
                    // On success, "menu:changed" is broadcast so listeners can refresh their
                    // exception-order display.
                    MsgEvent.Send("menu:changed");
                    LOGGER.Info("移动支付生成异常充值订单成功");
                }
                else
                {
                    LOGGER.Error("生成异常充值订单失败");
                }
            }
        }
        #endregion

        #region 组件事件
        /// <summary>
        /// Disposes the designer components container before the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

      
    }
}
