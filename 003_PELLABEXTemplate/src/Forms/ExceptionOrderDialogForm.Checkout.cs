/*
 * Handles the actions of the exception-order dialog: settling a pending sale order, finishing a
 * member card recharge, checking online pay logs against stored payments, deleting exception
 * records and pulling an original order back into the sale cart. Checkout works on Order, re-keys
 * it and all its child rows with fresh ids, finishes it through OrderUtils and rebinds the sale
 * list. DoRecharge uses the isComplate flag as a guard, calls the recharge service and passes a
 * successful response to SaveRecharge, which updates the stored status, logs the recharge, starts
 * printing on a background task and closes the form. Deleting and extracting both act on the
 * active row of the grid that matches exceptionOrderType, and each runs only from a callback given
 * to a check step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using ModuleKeyCode = PELLABEX.Entity.ModuleKeyCode;

namespace PELLABEX.Template.Forms
{
    public partial class ExceptionOrderDialogForm : BaseForm
    {
        /// <summary>
        /// 核销业务逻辑
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool Checkout(TransparentEventArgs args)
        {
            // Stays false only when args.Data is not an OrderObject; any order sets it to true,
            // even if finishing the order fails.
            bool flag = false;
            OrderObject order = args.Data as OrderObject;
            if (order != null)
            {
                // Order is replaced with the result of ObjectUtils.Copy, while the local order is
                // still the one the log message below reads pays, rounding and change from.
                Order = ObjectUtils.Copy(order);
                // When EnableVice is set, the order is also sent on the "vice:order" message
                // channel with the OrderData notify type.
                if (Global.Instance.EnableVice)
                {
                    EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.OrderData, Order));
                }
                // Return orders are given OrderStatus_3 before they are finished.
                if (Order.CashierAction == CashierAction.Return)
                {
                    Order.OrderStatus = OrderStatus.OrderStatus_3;
                }
                //根据支付窗口打开状态判断打印按钮
                Form payform = Application.OpenForms["PayForm"];
                //PayForm是否打开
                if (!(payform != null && payform.Visible))
                {
                    //小票打印与否
                    bool ticketPrint = Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
                    //主界面收款，设为是否打印
                    Order.IsPrint = ticketPrint;
                }
                // A new id replaces the order id, and the loops below give each child row its own
                // new id and link it back to this id and to the order's TradeNo.
                Order.Id = IdWorkerUtils.Instance.NextId();
                // The loops for order pays and attended promotions sit inside this check as well,
                // so they run only when the order has at least one item.
                if (Order.Items != null && Order.Items.Count > 0)
                {
                    for (int i = 0; i < Order.Items.Count; i++)
                    {
                        var item = Order.Items[i];
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.OrderId = Order.Id;
                        item.TradeNo = Order.TradeNo;
                        // Item pays are linked to their item through ItemId as well as to the
                        // order.
                        if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                        {
                            for (int j = 0; j < item.ItemPayList.Count; j++)
                            {
                                var pay = item.ItemPayList[j];
                                pay.Id = IdWorkerUtils.Instance.NextId();
                                pay.ItemId = item.Id;
                                pay.OrderId = Order.Id;
                                pay.TradeNo = Order.TradeNo;
                            }
                        }

                        // Only null is checked here; an empty promotion list simply runs the loop
                        // zero times.
                        if (item.Promotions != null)
                        {
                            for (int j = 0; j < item.Promotions.Count; j++)
                            {
                                var pro = item.Promotions[j];
                                pro.Id = IdWorkerUtils.Instance.NextId();
                                pro.ItemId = item.Id;
                                pro.OrderId = Order.Id;
                                pro.TradeNo = Order.TradeNo;
                            }
                        }
                    }
                    if (Order.Pays != null && Order.Pays.Count > 0)
                    {
                        for (int i = 0; i < Order.Pays.Count; i++)
                        {
                            var pay = Order.Pays[i];
                            pay.Id = IdWorkerUtils.Instance.NextId();
                            pay.OrderId = Order.Id;
                            pay.TradeNo = Order.TradeNo;
                        }
                    }

                    //订单去参加的促销
                    if (Order.AttendPromotions != null && Order.AttendPromotions.Count > 0)
                    {
                        for (var i = 0; i < Order.AttendPromotions.Count; i++)
                        {
                            var promotion = Order.AttendPromotions[i];
                            promotion.Id = IdWorkerUtils.Instance.NextId();
                            promotion.OrderId = Order.Id;
                            promotion.TradeNo = Order.TradeNo;
                        }
                    }
                }

                // Item1 of the result tells whether finishing succeeded; on failure Item2 holds
                // the message shown to the user.
                var result = OrderUtils.Instance.OrderObjectFinished(Order, true);
                if (result.Item1)
                {
                    // The sale list is rebound only on success, before the log entry is written.
                    BindSaleList();
                    var payList = "";
                    // 记录交易日志
                    if (order.Pays != null)
                    foreach (OrderPay pay in order.Pays)
                    {
                        // Builds the pay summary for the log, for example pays named Cash for 50
                        // and Card for 20.5 give "Cash:50 Card:20.5 ".
                        payList += pay.Name + ":" + pay.Amount + " ";
                    }
                    // Any non-zero rounding amount is added to the same summary under its own
                    // label.
                    if (order.MalingAmount != 0)
                    {
                        payList += "抹零:" + order.MalingAmount + " ";
                    }
                    var logMsg = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[结账]操作,单号:[{Order.TradeNo}],结账总金额为[{Order.ReceivableAmount}] 找零:{order.ChangeAmount} 支付方式:{payList}";
                    LogUtils.WriteLog(LogAction.Add, ModuleKeyCode.sales, logMsg, "", order.TradeNo, order.PaidAmount, "", "", "", "", Order);
                    DialogTipForm.ShowAlert(this, "操作提示", "核销成功！本单核销完成！");
                }
                else
                {
                    DialogForm.ShowAlert(this, "提醒消息", result.Item2, MessageBoxButtons.OK, null, null);
                }

                // Runs whether or not finishing succeeded, so the product stock data is cleared in
                // both cases.
                StockApi.Instance.ClearProductStockData();
                flag = true;
            }

            return flag;
        }

        /// <summary>
        ///     进行会员充值
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <param name="request"></param>
        private void DoRecharge(string tradeNo, MemberCardRechargeRequest request)
        {
            // Once this sets isComplate to false, every later call returns at once; this method
            // never sets it back to true.
            if (!isComplate) return;//如果已经点击充值，直接返回
            isComplate = false;
            // Item1 of the result is success, Item3 the failure text and Item4 the response that
            // SaveRecharge needs.
            var result = MemberUtils.Instance.MemberCardRecharge(request);
            if (result.Item1)
            {
                SaveRecharge(tradeNo, request, result.Item4);
                BindMemberRechargeList();
            }
            else
            {
                // On failure only a toast is shown and the form stays open.
                ShowToastNotify(this, "充值失败：" + result.Item3);
            }
        }
        /// <summary>
        /// 保存充值记录
        /// </summary>
        /// <param name="request"></param>
        private void SaveRecharge(string tradeNo, MemberCardRechargeRequest request, MemberCardRechargeResponse data)
        {
            // Item1 of the returned tuple is success, Item2 the error text and Item3 the order
            // that is printed further down.
            var tuple = CardRechargeOrderUtils.UpdateRechargeStatus(tradeNo, data);

            // The pending toast is closed before either outcome is shown.
            CloseToastNotify(this);

            // If the stored status cannot be updated, the method stops here, so nothing is logged
            // or printed and the form is not closed.
            if (!tuple.Item1)
            {
                NewFailDialogForm.ShowAlert(this, "操作提示", tuple.Item2);
                return;
            }

            //会员卡充值-提示
            var bs = new StringBuilder();
            // Amounts and points all go through Fen2Yuan before they are added to the text.
            if (data != null)
            {
                var rechargeAmount = DecimalUtils.Fen2Yuan(data.RechargeAmount);
                var giftAmount = DecimalUtils.Fen2Yuan(data.GiftAmount);
                var giftPoint = DecimalUtils.Fen2Yuan(data.GiftPoint);
                var aftAmount = DecimalUtils.Fen2Yuan(data.AftAmount);
                var aftPoint = DecimalUtils.Fen2Yuan(data.AftPoint);
                bs.AppendLine("会员：" + data.Name);
                bs.AppendLine("卡号：" + data.CardNo);
                bs.AppendLine("充值金额：" + rechargeAmount);
                bs.AppendLine("赠送金额：" + giftAmount + "    赠送积分：" + giftPoint);
                bs.AppendLine("账户余额：" + aftAmount + "   剩余积分：" + aftPoint);
            }


            // A RechargeType of 1 gives the free-recharge title, and any other value gives the
            // plan-recharge title.
            var title = data.RechargeType == 1 ? "自由充值成功" : "方案充值成功";

            var order = tuple.Item3;
            // Gift coupons come as JSON and are attached to the order that is printed below, only
            // when both the order and the coupon text are present.
            if (order != null && !string.IsNullOrEmpty(data.GiftCoupon))
            {
                var coupons = JsonUtils.Deserialize<List<ElecCoupon>>(data.GiftCoupon);
                order.CouponList = coupons;
            }

            // The log message and the amount passed to WriteLog both use the converted recharge
            // amount.
            var rechargeMsg = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[会员卡充值]操作,会员手机号为[{data.Mobile}],充值卡号为[{data.CardNo}],充值金额为[{DecimalUtils.Fen2Yuan(data.RechargeAmount)}]";
            LogUtils.WriteLog(LogAction.Add, ModuleKeyCode.CardManage, rechargeMsg, "", data.TradeNo, DecimalUtils.Fen2Yuan(data.RechargeAmount), "", "", "", "");

            if (order != null)
            {
                ShowToastNotify(this, "充值打印中...");
                // Printing runs on a background task, so the form closes without waiting; a print
                // failure comes back through the callback and is shown as a toast.
                Task.Factory.StartNew((() =>
                {
                    PrintUtils.PrintWithDialog(order, PrintType.Recharge, (flag, msg) =>
                    {
                        if (!flag)
                        {
                            ShowToastNotify(this, "打印:" + msg);
                        }

                    });
                }));

            }

            // The close goes through UIControlSafeInvoke, which runs the action on the form's
            // control.
            this.UIControlSafeInvoke(() =>
            {
                CloseForm();
            }, false, false);
        }

        /// <summary>
        /// 验证销售单支付是否报价
        /// </summary>
        /// <param name="payLog"></param>
        /// <returns></returns>
        private bool ValidSalseOrderPayQuote(OnLinePayLog payLog)
        {
            // Returns true when no stored pay matches the log; when a match exists, the log is
            // marked Quoted with that pay's trade and pay numbers, and the method returns false.
            bool mark = false;
            OrderPay orderPay = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                // A pay matches when its trade number, pay type number and voucher number equal
                // those of the log.
                orderPay = db.FirstOrDefault<OrderPay>("where tradeNo = @0 and no = @1 and voucherNo = @2", payLog.TradeNo, payLog.PayTypeNo, payLog.VoucheNo);
            }
            if (orderPay != null)
            {
                OnLinePayLogUtils.UpdatePayLogQuoteStatus(payLog.PayNo, payLog.VoucheNo, OnlinePayQuoteStatusEnum.Quoted, orderPay.TradeNo, orderPay.PayNo);// 已经报价
            }
            else
            {
                mark = true;
            }
            return mark;
        }

        /// <summary>
        /// 查询在线支付报价
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private OnLinePayLogExt QueryOnlinePayLog(string id)
        {
            try
            {
                // The left join with IFNULL sets existsOrderFlag to the order's trade number, or
                // to an empty string when no pos_order row shares the log's tradeNo; logs with
                // quoteStatus 1 are left out.
                var sql = "select IFNULL(o.tradeNo,'') existsOrderFlag,log.* from pos_online_pay_log log left join pos_order o on o.tradeno=log.tradeNo where log.id = @0 and quoteStatus<>1 ";
                OnLinePayLogExt payLog = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    payLog = db.FirstOrDefault<OnLinePayLogExt>(sql, id);
                }
                return payLog;
            }
            catch (Exception ex)
            {
                // A query error is logged and returns null, the same result as when no row is
                // found.
                LOGGER.Error(ex, "查询异常");
            }
            return null;
        }

        /// <summary>
        /// 扫码重新查询
        /// </summary>
        /// <param name="payLog"></param>
        /// <param name="scanPayResult"></param>
        /// <returns></returns>
        private ScanPayResult PayReQuery(OnLinePayLog payLog, ScanPayResult scanPayResult, OrderObject order = null)
        {
            // A null result leaves the passed-in scanPayResult as it was; a result with Item1
            // false shows an alert and also returns it unchanged.
            var result = OnLinePayLogUtils.ReQueryPayStatus(payLog, order);
            if (result != null)
            {
                if (result.Item1)
                {
                    scanPayResult = result.Item3;
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付");
                }
            }

            return scanPayResult;
        }

        /// <summary>
        /// 删除异常订单操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The delete runs only from this callback, which CheckAuthz receives along with the
            // ExceptionOrderDelete permission; the callback's arguments are not used.
            Action<Tuple<decimal, decimal, List<string>, Entity.Worker>> checkedAction =
                (args) =>
                {
                    DeleteExceptionOrder(sender, e);
                    return;
                };
            AuthzUtils.Instance.CheckAuthz(this, FindForm(), FindForm(), ModuleKeyCode.ExceptionOrderDelete, PermissionUtils.GetModulePermission(ModuleKeyCode.ExceptionOrderDelete), null, checkedAction);
        }
        /// <summary>
        /// 异常订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteExceptionOrder(object sender, EventArgs e)
        {
            // The grid and table used depend on exceptionOrderType; any other type does nothing.
            if (exceptionOrderType == ExceptionOrderType.saleException)
            {
                if (gridControl.ActiveRow != null)
                {
                    if (DialogForm.ShowConfirm(this, "提示", "确认删除销售异常订单？", null, true))
                    {
                        // Sale exception rows are deleted by their Id cell; an empty or missing id
                        // skips the delete and the list is not rebound.
                        string id = (gridControl.ActiveRow as GridRow).GetCell("Id").Value?.ToString();
                        if (!string.IsNullOrWhiteSpace(id))
                        {
                            // The selected row's trade number is logged so the entry matches the
                            // deleted record.
                            var logMsg = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行销售异常订单删除操作,单号{(gridControl.ActiveRow as GridRow).GetCell("TradeNo").Value}]";
                            // The log entries are written before the row is deleted.
                            logger.Info(logMsg);
                            LogUtils.WriteLog(LogAction.Add, ModuleKeyCode.exceptionOrderDelete, logMsg);
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                db.Delete<OrderException>(" where id = @0 ;", id);
                            }

                            BindSaleList();
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, "请选择要删除的订单");
                }
            }
            else if (exceptionOrderType == ExceptionOrderType.MemberRecharge)
            {
                if (gridRecharge.ActiveRow != null)
                {
                    if (DialogForm.ShowConfirm(this, "提示", "确认删除充值异常订单？", null, true))
                    {
                        // Recharge exception rows are found by trade number, so the delete removes
                        // every record with that tradeNo.
                        string id = (gridRecharge.ActiveRow as GridRow).GetCell(nameof(RechargeOrderExceptionViewModel.TradeNo)).Value?.ToString();
                        if (!string.IsNullOrWhiteSpace(id))
                        {

                            var logMsg = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行充值异常订单删除操作,单号{id}]";
                            logger.Info(logMsg);
                            LogUtils.WriteLog(LogAction.Add, ModuleKeyCode.exceptionOrderDelete, logMsg);
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                db.Delete<RechargeOrderException>(" where tradeNo = @0 ;", id);
                            }

                            BindMemberRechargeList();
                        }
                    }
                }
                else
                {
                    ShowToastNotify(this, "请选择要删除的订单");
                }
            }
        }

        /// <summary>
        ///     选择单据了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Click(object sender, EventArgs e)
        {
            // Clicking a grid moves focus to the panel that holds it.
            panelOrder.Focus();
        }
        private void gridDetail_Click(object sender, EventArgs e)
        {
            panelOrder.Focus();
        }

        private void gridRecharge_Click(object sender, EventArgs e)
        {
            panelMemberRecharge.Focus();
        }

        /// <summary>
        /// 调取原单(提取原单)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrinOrder_Click(object sender, EventArgs e)
        {

            // In recharge mode extracting does nothing.
            if (exceptionOrderType == ExceptionOrderType.MemberRecharge) return;//充值功能暂时不支持
            // Only the active row of the sale grid's primary grid is checked.
            var grid = gridControl.PrimaryGrid.ActiveRow;
            if (grid != null && grid is GridRow)
            {
                if (!
                    DialogForm.ShowConfirm(this, "操作提示", "提取原单请先检测原单是否支付成功！")
                    )
                {
                    return;
                }
                // The order from the check step goes to the accept handler with the copy action; a
                // false result means the cart already holds items, so a toast is shown and the
                // form stays open.
                Action<OrderObject> checkedAction = (order) =>
                {
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.copy, Constant.ORDER_EXCEPTION_COPY, new Tuple<OrderObject, Action<bool>>(order, (flag) =>
                     {
                         if (!flag)
                         {
                             ShowToastNotify(this, "当前销售购物车存在商品,无法提取原单！");
                             return;
                         }
                         this.CloseForm();
                     })));
                };
                // OnBeforeCheck decides whether the callback runs and with which order.
                OnBeforeCheck(checkedAction);
            }
            else
            {
                ShowToastNotify(this, "请选择订单操作");
                return;
            }
        }
    }
}
