/*
 * Handles the payment form's menu commands and its whole-order price changes. MenuAction
 * dispatches on the module key. Cancel and suspend close the form and raise a ClearOrder event
 * carrying the order. Whole-order bargain, whole-order discount and the cash drawer first run
 * their own checks, then hand AuthzUtils.CheckAuthz a callback for the next step. The discount and
 * bargain callbacks open a dialog inside a transparent overlay; its Refresh or Clear reply edits
 * the shared _orderObject's promotions, recalculates, redraws the grid, logs and, when enabled,
 * pushes the order to the customer display. QuickPay turns a captured pay code into a payment on
 * payMainControl1.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// Dispatches a menu module key. Only the cash-drawer case uses _permissionCode; the
        /// bargain and discount cases look up their permission through PermissionUtils instead. The
        /// account and member-balance look-ups, and any key not listed, do nothing here.
        /// </summary>
        void MenuAction(ModuleKeyCode module, string _permissionCode)
        {
            switch (module)
            {
                case ModuleKeyCode.DeleteOrder:
                    if (DialogForm.ShowConfirm(this, "操作提醒", "确定消单？"))
                    {
                        // This check runs after the confirm dialog, so during an active payment
                        // the user still confirms and the order then stays open with no message.
                        if (payMainControl1.isAccepting)
                            return; // 正结账则退出

                        // 消单时恢复在线支付付款码至未输入状态
                        OrderUtils.Instance.RestoreOnlinePayToInit(_orderObject);
                        // Cancel and suspend both close the form and then send the same ClearOrder
                        // action with the order. Only the text argument, "消单" here and "挂单" for
                        // suspend, tells the listener which command it was.
                        CloseForm(); // 关闭当前页面
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ClearOrder, "消单", _orderObject));
                    }
                    break;
                case ModuleKeyCode.PendingOrder:
                    {
                        // Suspend skips the isAccepting check and the online pay reset that cancel
                        // performs. In practice mode it is refused with a toast rather than a
                        // dialog.
                        if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.Practice)
                        {
                            ShowToastNotify(this, "练习模式不能使用此功能！", eToastPosition.MiddleCenter);
                            return;
                        }
                        CloseForm(); // 关闭当前页面
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ClearOrder, "挂单", _orderObject));
                    }
                    break;
                case ModuleKeyCode.WholeOrderBargain:
                    {
                        // toBargain gathers two checks in turn. Any recorded payment blocks the
                        // bargain. Then, when the line sales setting
                        // allow_order_discount_for_promotioned_product is exactly "0", any item
                        // carrying a PromotionGoods promotion blocks it. An empty or missing
                        // setting, or any other value, lets promoted items through.
                        var toBargain = true;
                        //付款后整单议价红色提醒
                        if (toBargain && _orderObject != null && _orderObject.Pays != null && _orderObject.Pays.Count > 0)
                        {
                            toBargain = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已存在支付信息，禁止整单议价，如需继续，请先清空支付");
                        }
                        //促销商品是否可以走整单议价
                        if (toBargain && _orderObject != null)
                        {
                            var allow_order_discount_for_promotioned_product = DataCacheManager.GetLineSalesSetting("allow_order_discount_for_promotioned_product");
                            if (!string.IsNullOrEmpty(allow_order_discount_for_promotioned_product) && allow_order_discount_for_promotioned_product.Equals("0"))
                            {
                                foreach (var item in _orderObject.Items)
                                {
                                    // The loop stops at the first promoted item, so at most one
                                    // alert is shown however many items qualify.
                                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.PromotionGoods))
                                    {
                                        toBargain = false;
                                        DialogForm.ShowAlert(FindForm(), "操作提醒", "当前订单中包含促销商品,不允许做整单议价");
                                        break;
                                    }
                                }
                            }
                        }

                        if (!toBargain)
                            return;

                        // The callback gets the authorization tuple and passes it unchanged to the
                        // dialog; whether it is called is decided inside CheckAuthz.
                        var action = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                        {
                            OpenBargainDialog(_orderObject, args);
                        });
                        PELLABEX.Component.Forms.AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), module,
                                                            PermissionUtils.GetModulePermission(ModuleKeyCode.WholeOrderBargain), _orderObject,
                                                            action, null);
                    }
                    break;
                case ModuleKeyCode.WholeOrderDiscount:
                    {

                        // Unlike the bargain check, the discount check blocks only when every item
                        // is promoted, by comparing the promoted count with the item count. One
                        // ordinary item among promoted ones is enough to allow the discount. When
                        // the setting is not "0" the list stays empty, so an order with no items
                        // still matches 0 == 0 and is refused.
                        var toDiscount = true;
                        //付款后整单折扣红色提醒
                        if (toDiscount && _orderObject != null && _orderObject.Pays != null && _orderObject.Pays.Count > 0)
                        {
                            toDiscount = false;
                            DialogForm.ShowAlert(FindForm(), "操作提醒", "已存在支付信息，禁止整单折扣，如需继续，请先清空支付");
                        }
                        //促销商品是否可以走整单折扣
                        if (toDiscount && _orderObject != null)
                        {
                            var newitems = new List<OrderItem>();
                            var allow_order_discount_for_promotioned_product = DataCacheManager.GetLineSalesSetting("allow_order_discount_for_promotioned_product");
                            if (!string.IsNullOrEmpty(allow_order_discount_for_promotioned_product) && allow_order_discount_for_promotioned_product.Equals("0"))
                            {
                                foreach (var item in _orderObject.Items)
                                {
                                    if (item.Promotions.Exists(x => x.PromotionType == PromotionType.PromotionGoods))
                                    {
                                        newitems.Add(item);
                                    }
                                }
                            }
                            if (newitems.Count == _orderObject.Items.Count)
                            {
                                toDiscount = false;
                                DialogForm.ShowAlert(FindForm(), "操作提醒", "当前订单中全为促销商品,不允许做整单折扣");
                                // Returning here ends the case at once; the toDiscount test below
                                // is what stops the already-paid case.
                                return;
                            }
                        }

                        if (!toDiscount)
                            return;

                        var action2 = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                        {
                            OpenDiscountDialog(_orderObject, args);
                        });
                        PELLABEX.Component.Forms.AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), module,
                                                                        PermissionUtils.GetModulePermission(ModuleKeyCode.WholeOrderDiscount), _orderObject,
                                                                        action2, null);
                    }
                    break;
                case ModuleKeyCode.FundsDrawer:
                    {
                        // After authorization the drawer action logs the cashier number and opens
                        // the drawer on a background task, so the call does not hold up the form.
                        // A failed result's message in Item2 is shown through UIControlSafeInvoke,
                        // which puts the alert back on the UI thread.
                        var action = new Action<Tuple<decimal, decimal, List<string>, Worker>>((args) =>
                        {
                            //打开钱箱
                            LOGGER.Info("收银员<{0}>在订单结账页手动打开钱箱", Global.Instance.Worker.No);
                            System.Threading.Tasks.Task.Factory.StartNew(() =>
                            {
                                var res = PrintHelper.OpenCashBox(_orderObject);
                                if (!res.Item1)
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        DialogForm.ShowAlert(this, "操作提示", res.Item2);
                                    });
                            });
                        });

                        // The permission passed here is the caller's _permissionCode rather than
                        // one looked up for the module.
                        PELLABEX.Component.Forms.AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), module,
                                                                        _permissionCode, _orderObject, action, null);
                    }
                    break;
                case ModuleKeyCode.AccountLook:
                case ModuleKeyCode.HyBalanceLook:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns true when an exception was caught and logged, false otherwise, so the value
        /// reports failure rather than success; MenuAction ignores it. Exceptions thrown later
        /// inside the reply handler are outside this try.
        /// </summary>
        private bool OpenDiscountDialog(OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authc)
        {
            var exception = false;
            try
            {
                // Reuses an OrderDiscountDialogForm that is already open, found by its name in
                // Application.OpenForms, and creates one only when none is open.
                var ltForm = (OrderDiscountDialogForm)Application.OpenForms["OrderDiscountDialogForm"];
                if (ltForm == null)
                    ltForm = new OrderDiscountDialogForm();
                // Reply handler for the dialog. Refresh carries a Tuple of percent and reason to
                // apply; Clear removes the discount. RefreshCalculateCoupon runs after either
                // case, and after any other action too.
                var action2 = new Action<TransparentEventArgs>(args =>
                {
                    switch (args.Action)
                    {
                        case TransparentAction.Refresh:
                            {
                                var res = args.Data as Tuple<decimal, string>;
                                var discount = res.Item1;
                                var reason = res.Item2;
                                //整单折扣
                                PromotionOrder promotionOrder = null;
                                // An existing discount promotion, the first match from Find, is
                                // updated in place; otherwise a new one is created and added.
                                // Repeated discounts therefore overwrite the earlier rate rather
                                // than stacking another promotion.
                                if (orderObject.Promotions != null)
                                {
                                    if (orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.OrderDiscountPromotion))
                                    {
                                        promotionOrder = orderObject.Promotions.Find(x => x.PromotionType == PromotionType.OrderDiscountPromotion);
                                    }
                                    else
                                    {
                                        promotionOrder = PromotionUtils.NewPromotion(orderObject, PromotionType.OrderDiscountPromotion);
                                        orderObject.Promotions.Add(promotionOrder);
                                    }
                                }
                                else
                                {
                                    // This branch creates the Promotions list it has just found to
                                    // be null before adding to it.
                                    orderObject.Promotions = new List<PromotionOrder>();
                                    promotionOrder = PromotionUtils.NewPromotion(orderObject, PromotionType.OrderDiscountPromotion);
                                    orderObject.Promotions.Add(promotionOrder);
                                }
                                promotionOrder.OnlineFlag = 0;
                                promotionOrder.Reason = reason;
                                // Amount is captured before PromotionUtils.Calculate runs, so the
                                // rate applies to the order amount as it stands at this moment.
                                promotionOrder.Amount = orderObject.Amount;
                                // Percent from the dialog becomes a two-decimal rate, e.g. 85
                                // gives 0.85; DiscountAmount is then the part of Amount taken off,
                                // so an Amount of 200.00 gives 30.00.
                                promotionOrder.DiscountRate = OrderUtils.ToRound(discount / 100, 2);
                                promotionOrder.DiscountAmount = OrderUtils.ToRound(orderObject.Amount - orderObject.Amount * promotionOrder.DiscountRate, 2);
                                promotionOrder.Enabled = false;
                                // Calculate applies the filled-in promotion to the order, and
                                // UpdateGridAllRow then redraws every grid row from the changed
                                // order.
                                PromotionUtils.Calculate(orderObject, promotionOrder);
                                UpdateGridAllRow();
                                
                                var content = string.Format("门店:{0},[{1}]执行了[{2}]操作,折扣原因为[{3}],折扣为[{4}]",
                                                                Global.Instance.Store.Name,
                                                                Global.Instance.Worker.Name,
                                                                "整单折扣",
                                                                reason,
                                                                discount);
                                // The log entry records the trade number and the receivable amount
                                // as they stand after the recalculation above.
                                LogUtils.WriteLog(LogAction.Setting, ModuleKeyCode.WholeOrderDiscount, content, "", orderObject.TradeNo, orderObject.ReceivableAmount, "", "", "", "", null);
                                //推送给副屏
                                if (Global.Instance.EnableVice)
                                {
                                    // The whole updated order is sent on the "vice:order" channel
                                    // as ShowOrderInfo so the customer display shows the new
                                    // totals.
                                    EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ShowOrderInfo, orderObject));
                                }
                                break;
                            }
                        case TransparentAction.Clear:
                            {
                                // Clearing removes every order-level discount promotion and the
                                // matching entries on each item. The grid is redrawn only if such
                                // a promotion existed.
                                if (orderObject.Promotions != null)
                                {
                                    if (orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.OrderDiscountPromotion))
                                    {
                                        orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderDiscountPromotion);
                                        foreach (var item in orderObject.Items)
                                        {
                                            item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderDiscountPromotion);
                                        }
                                        UpdateGridAllRow();
                                    }
                                }
                                break;
                            }
                    }
                    RefreshCalculateCoupon();
                });
                // The dialog is shown inside a transparent overlay, with action2 as the handler
                // for its replies.
                var tpForm = TransparentForm.CreateInstrance();
                tpForm.ShowForm(this, this.FindForm(), this.FindForm(), ltForm, 0.7, action2, null, null);

                // RefreshUi receives the result of ObjectUtils.Copy, whereas the bargain dialog
                // receives orderObject directly. The changes to orderObject itself are made in
                // action2.
                var copyObj = ObjectUtils.Copy(orderObject);
                ltForm.RefreshUi(copyObj, authc);
            }
            catch (Exception ex)
            {
                exception = true;
                LOGGER.Error(ex, "整单折扣异常");
            }

            return exception;
        }

        /// <summary>
        /// Uses the same return convention as OpenDiscountDialog: true means an exception was
        /// caught and logged.
        /// </summary>
        private bool OpenBargainDialog(OrderObject orderObject, Tuple<decimal, decimal, List<string>, Worker> authc)
        {
            var exception = false;
            try
            {
                var ltForm = (OrderBargainDialogForm)Application.OpenForms["OrderBargainDialogForm"];
                if (ltForm == null)
                    ltForm = new OrderBargainDialogForm();
                var action2 = new Action<TransparentEventArgs>(args =>
                {
                    switch (args.Action)
                    {
                        case TransparentAction.Refresh:
                            {
                                // Refresh carries the target total price for the whole order and a
                                // reason.
                                var res = args.Data as Tuple<decimal, string>;
                                var bargainPrice = res.Item1;
                                var reason = res.Item2;
                                //整单议价
                                PromotionOrder promotionOrder = null;
                                // As with the discount, the first existing bargain promotion is
                                // reused, so a new bargain price replaces the old one.
                                if (orderObject.Promotions != null)
                                {
                                    if (orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.OrderBargainPromotion))
                                    {
                                        promotionOrder = orderObject.Promotions.Find(x => x.PromotionType == PromotionType.OrderBargainPromotion);
                                    }
                                    else
                                    {
                                        promotionOrder = PromotionUtils.NewPromotion(orderObject, PromotionType.OrderBargainPromotion);
                                        orderObject.Promotions.Add(promotionOrder);
                                    }
                                }
                                else
                                {
                                    orderObject.Promotions = new List<PromotionOrder>();
                                    promotionOrder = PromotionUtils.NewPromotion(orderObject, PromotionType.OrderBargainPromotion);
                                    orderObject.Promotions.Add(promotionOrder);
                                }
                                promotionOrder.OnlineFlag = 0;
                                promotionOrder.BargainPrice = bargainPrice;
                                promotionOrder.Reason = reason;
                                promotionOrder.Enabled = false;
                                // A zero amount would make the division below fail, so in that
                                // case the rate is set to 100 directly.
                                if (orderObject.Amount == 0)
                                {
                                    promotionOrder.DiscountRate = 100;
                                }
                                else
                                {
                                    // The rate is the target price over the amount; a price of 150
                                    // on 200 gives 0.75.
                                    promotionOrder.DiscountRate = OrderUtils.ToRound(bargainPrice / orderObject.Amount, 2);
                                }
                                // DiscountAmount is Amount minus MalingAmount minus the bargain
                                // price. For example, Amount 200, MalingAmount 2 and price 150
                                // give 48.00.
                                promotionOrder.DiscountAmount = OrderUtils.ToRound(orderObject.Amount + orderObject.MalingAmount * -1 - bargainPrice, 2);

                                promotionOrder.Enabled = false;
                                PromotionUtils.Calculate(orderObject, promotionOrder);
                                UpdateGridAllRow();

                                var content = string.Format("门店:{0},[{1}]执行了[{2}]操作,改价原因为[{3}],改价金额为[{4}]",
                                                                Global.Instance.Store.Name,
                                                                Global.Instance.Worker.Name,
                                                                "整单议价",
                                                                reason,
                                                                bargainPrice);
                                // Logged under WholeOrderBargain with the bargain price as the
                                // recorded amount, after the order has been recalculated.
                                LogUtils.WriteLog(LogAction.Setting, ModuleKeyCode.WholeOrderBargain, content, "", orderObject.TradeNo, orderObject.ReceivableAmount, "", "", "", "", null);
                                //推送给副屏
                                if (Global.Instance.EnableVice)
                                {
                                    EventsManager.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.ShowOrderInfo, orderObject));
                                }
                                break;
                            }
                        case TransparentAction.Clear:
                            {

                                if (orderObject.Promotions != null)
                                {
                                    // Clearing removes every bargain promotion from the order and
                                    // from each item, redrawing the grid only if one was found.
                                    if (orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.OrderBargainPromotion))
                                    {
                                        orderObject.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargainPromotion);
                                        foreach (var item in orderObject.Items)
                                        {
                                            item.Promotions.RemoveAll(x => x.PromotionType == PromotionType.OrderBargainPromotion);
                                        }
                                        UpdateGridAllRow();
                                    }
                                }
                                break;
                            }
                    }
                    RefreshCalculateCoupon();
                });
                // The bargain overlay comes from TransparentFormExt2 and takes one argument fewer
                // than the discount overlay.
                var tpForm = TransparentFormExt2.CreateInstrance();
                tpForm.ShowForm(this, this.FindForm(), this.FindForm(), ltForm, 0.7, action2, null);
                ltForm.RefreshUi(orderObject, authc);

            }
            catch (Exception ex)
            {
                exception = true;
                LOGGER.Error(ex, "整单议价异常");
            }
            return exception;
        }

        /// <summary>
        /// Applies a captured code as a payment, but only when _inputCode is non-empty and
        /// _inputPayModeNo is not "-88"; in all other cases nothing happens.
        /// </summary>
        private void QuickPay()
        {
            if (!string.IsNullOrEmpty(_inputCode))
            {
                if (_inputPayModeNo != "-88")
                {
                    // The 100 ms sleep blocks the calling thread before the payment is added on
                    // the UI thread through UIControlSafeInvoke.
                    Thread.Sleep(100);
                    this.UIControlSafeInvoke(() =>
                    {
                        // Pay mode numbers "04", "12", "05" and "09" are all sent as a new PayMode
                        // that holds only No "0405". Any other number is resolved through
                        // OrderUtils.GetPayMode. Both paths pass the same code to AddPay.
                        if (_inputPayModeNo == "04" || _inputPayModeNo == "12"
                                         || _inputPayModeNo == "05" || _inputPayModeNo == "09")
                        {
                            var pm = new PayMode() { No = "0405" };
                            payMainControl1.AddPay(pm, _inputCode, null, false);
                        }
                        else
                        {
                            var pm = OrderUtils.GetPayMode(_inputPayModeNo);
                            payMainControl1.AddPay(pm, _inputCode, null, false);
                        }
                    }, true);
                }
            }
        }
    }
}
