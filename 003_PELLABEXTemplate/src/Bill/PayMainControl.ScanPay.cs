/*
 * Handles successful payments on the pay screen. Each scan-pay handler takes a ScanPayResult from
 * the event args and alerts the cashier. It then adds the pay to the shared _orderObject and
 * recalculates and redisplays the totals. Finally it either opens the waiting-pay flow or checks
 * out. The dialog callback redisplays the totals and presses finish once nothing is left
 * unreceived.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Bill
{
    public partial class PayMainControl : BaseControl
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static bool showPayType = true;


        /// <summary>
        /// Runs when a scan pay succeeds; does nothing if the event carries no data or the data is
        /// not a ScanPayResult.
        /// </summary>
        private void OnQyScanPaySuccss(TransparentEventArgs args)
        {
            if (args.Data != null)
            {
                var data = args.Data;
                var pay = data as ScanPayResult;
                if (pay != null)
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销成功！确定后本单完成结账");
                    if (pay != null && _orderObject != null)
                    {
                        _orderObject.Pays?.Find(x => x.No == pay.PayType);
                        // A true result from AddMPayType is treated as an unsupported pay type:
                        // the handler returns before recalculating, so no checkout is attempted.
                        if (OrderUtils.Instance.AddMPayType(pay, _orderObject))
                        {
                            DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！");
                            return;
                        }
                        
                        // The order is recalculated only when the global PayRealAmount setting is
                        // on; RefreshSummary runs either way so the screen shows the new pay.
                        if (Global.Instance.PayRealAmount())
                        {
                            OrderUtils.Calculate(_orderObject);
                        }
                        RefreshSummary(null, false);

                        // Pays still marked UnFinish have not been settled yet, so their presence
                        // blocks a direct checkout.
                        var unfProms = _orderObject.Pays?.FindAll(x => x.Status == (int)PaymentStatus.UnFinish)?.ToList();
                        bool buyOffer = false;
                        if (_orderObject.Promotions != null)
                        {
                            // A buy-offer promotion tied to a coupon id also needs the waiting-pay
                            // step, even when every pay is finished.
                            buyOffer = _orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.BuyOffer && !string.IsNullOrEmpty(x.CouponId));
                        }
                        // Records when the last pay was taken, just before leaving for either
                        // checkout path.
                        LastPayTickCount = Environment.TickCount;
                        // Example: one finished pay and no coupon promotion goes straight to
                        // DoCheckOut; one UnFinish pay, or a BuyOffer promotion with a coupon id,
                        // opens OpenWaitDealPay instead.
                        if ((unfProms != null && unfProms.Count > 0) || buyOffer)
                        {
                            OpenWaitDealPay();
                        }
                        else
                            DoCheckOut();
                    }

                }
            }
        }


        /// <summary>
        /// A waiting pay (gift card, member small change, Douyin coupon) put on the order by its
        /// dialog: the totals are shown again, and once nothing is left unpaid the order is
        /// settled, which charges the waiting pays.
        /// </summary>
        private void OnDialogPayAdded(bool isError)
        {
            if (isError)
            {
                return;
            }
            RefreshSummary(null, false);
            // A zero or negative unreceived amount counts as fully paid. For example, a 100 order
            // with 100 added leaves 0, so finish is triggered.
            if (_unReceivedAmount <= 0)
            {
                SimulateFinishClick("");
            }
        }

        /// <summary>
        /// Same flow as the other scan-pay success handler, step for step, for a second scan-pay
        /// event.
        /// </summary>
        private void OnYmScanPaySuccss(TransparentEventArgs args)
        {
            if (args.Data != null)
            {
                var data = args.Data;
                var pay = data as ScanPayResult;
                if (pay != null)
                {
                    DialogForm.ShowAlert(this, "操作提示", "核销成功！确定后本单完成结账");
                    if (pay != null && _orderObject != null)
                    {
                        _orderObject.Pays?.Find(x => x.No == pay.PayType);
                        if (OrderUtils.Instance.AddMPayType(pay, _orderObject))
                        {
                            DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！");
                            return;
                        }
                        
                        if (Global.Instance.PayRealAmount())
                        {
                            OrderUtils.Calculate(_orderObject);
                        }
                        RefreshSummary(null, false);

                        var unfProms = _orderObject.Pays?.FindAll(x => x.Status == (int)PaymentStatus.UnFinish)?.ToList();
                        bool buyOffer = false;
                        if (_orderObject.Promotions != null)
                        {
                            buyOffer = _orderObject.Promotions.Exists(x => x.PromotionType == PromotionType.BuyOffer && !string.IsNullOrEmpty(x.CouponId));
                        }
                        LastPayTickCount = Environment.TickCount;
                        // Either unsettled pays or a coupon-bound buy-offer promotion send the
                        // order to the waiting-pay step rather than straight to checkout.
                        if ((unfProms != null && unfProms.Count > 0) || buyOffer)
                        {
                            OpenWaitDealPay();
                        }
                        else
                            DoCheckOut();
                    }

                }
            }
        }
    }
}
