/*
 * Builds a new billing order from the sales record held in `_orderObject` and opens the billing
 * screen with it. CopyNewOrder first creates an empty order with a new ticket number and logs the
 * copy. It then clones each item with new ids and removes whole-order, coupon and recharge
 * promotions at item level, and whole-order promotions at order level. The promotion engine
 * recalculates the items that need it, payments are left empty, the power-off order file is
 * deleted, and the order is passed to the parent form. Dispose releases the designer components.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OrderUtils = PELLABEX.Core.Utils.OrderUtils;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 流水列表控件 
    /// </summary>
    public partial class SalesListControl : AbstractTabItem
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 复制订单

        /// <summary>
        /// 复制订单
        /// </summary>
        private void CopyNewOrder()
        {
            OrderObject newOrderObject = OrderUtils.Instance.NewOrderObject();
            // A source order in RETURN or PENDING_RETURN status makes the copy a goods-rejected
            // order; any other status leaves the flag false.
            newOrderObject.IsGoodsRejected = _orderObject.OrderStatus == OrderStatus.RETURN
                                             || _orderObject.OrderStatus == OrderStatus.PENDING_RETURN;
            // Only the third element of the returned tuple is used, as the new ticket number.
            string newTradeNo = OrderUtils.Instance.GenerateTicketNo(4, false, false).Item3;

            // The old number is kept only for the log text below.
            string oldTradeNo = this._orderObject?.TradeNo;
            string tempLog = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行销售流水订单复制操作,旧单号[{oldTradeNo}],新单号:[{newTradeNo}]";
            logger.Info(tempLog);
            newOrderObject.TradeNo = newTradeNo;
            // The log is written before any items are added, so the amount it records is the new
            // order's receivable amount at this point.
            LogUtils.WriteLog(LogAction.SALE, ModuleKeyCode.ORDER_BACK, tempLog, "", newTradeNo, newOrderObject.ReceivableAmount);

            // If the source has no items, the copy keeps whatever items, pays and promotions
            // NewOrderObject gave it, and the method goes straight to the file cleanup and
            // navigation.
            if (this._orderObject.Items != null && this._orderObject.Items.Count > 0)
            {
                for (int i = 0; i < this._orderObject.Items.Count; i++)
                {
                    // Virtual parent rows are not copied; the rows after them still are.
                    if (this._orderObject.Items[i].RowType == OrderRowType.VIRTUAL_PARENT)
                    {
                        continue;
                    }
                    // The copied item is given its own id, order id and ticket number, so nothing
                    // in the new order points back to the source order.
                    OrderItem tempOrderItem = this._orderObject.Items[i].Copy<OrderItem>();
                    tempOrderItem.Id = IdWorkerUtils.Instance.NextId();
                    tempOrderItem.OrderId = newOrderObject.Id;
                    tempOrderItem.TradeNo = newOrderObject.TradeNo;
                    // Pay allocations, the grid row, refund figures and the salesperson belong to
                    // the old sale and are reset.
                    tempOrderItem.ItemPayList = new List<OrderItemPay>();
                    tempOrderItem.GridRow = null;
                    tempOrderItem.RefundQuantity = 0;
                    tempOrderItem.RefundAmount = 0;
                    tempOrderItem.RefundPoint = 0;
                    tempOrderItem.SalesName = string.Empty;
                    tempOrderItem.SalesCode = string.Empty;
                    bool addSingleCoupon = false;
                    if (tempOrderItem.Promotions != null)
                    {
                        // This check runs before the removal below, so an item that loses a coupon
                        // or recharge promotion is still recalculated later.
                        addSingleCoupon = tempOrderItem.Promotions.Any(t => t.PromotionType is PromotionType.COUPON or PromotionType.RECHARGE);
                        List<string> delList = new List<string>();
                        for (int j = 0; j < tempOrderItem.Promotions.Count; j++)
                        {
                            PromotionItem promotionItem = tempOrderItem.Promotions[j];
                            // Every promotion gets a new id first, and the ones to drop are
                            // collected by that id and removed after the loop, so removal never
                            // shifts indexes during the loop. Example: [DISCOUNT, COUPON] are both
                            // renumbered, COUPON's new id is listed, and RemoveAll leaves only
                            // DISCOUNT.
                            promotionItem.Id = IdWorkerUtils.Instance.NextId();
                            promotionItem.ItemId = tempOrderItem.Id;
                            promotionItem.OrderId = newOrderObject.Id;
                            promotionItem.TradeNo = newOrderObject.TradeNo;
                            if (promotionItem.PromotionType is PromotionType.ENTIRETY or PromotionType.COUPON or PromotionType.RECHARGE)
                            {
                                delList.Add(promotionItem.Id);
                                continue;
                            }
                        }

                        if (delList.Any())
                        {
                            tempOrderItem.Promotions.RemoveAll(t => delList.Contains(t.Id));
                        }
                    }
                    // Attended promotions go through the same renumber-then-remove pass with the
                    // same three types dropped.
                    if (!tempOrderItem.AttendPromotions.IsNullOrEmpty())
                    {
                        List<string> delList = new List<string>();
                        for (int j = 0; j < tempOrderItem.AttendPromotions.Count; j++)
                        {
                            PromotionItem promotionItem = tempOrderItem.AttendPromotions[j];
                            promotionItem.Id = IdWorkerUtils.Instance.NextId();
                            promotionItem.ItemId = tempOrderItem.Id;
                            promotionItem.OrderId = newOrderObject.Id;
                            promotionItem.TradeNo = newOrderObject.TradeNo;
                            if (promotionItem.PromotionType is PromotionType.ENTIRETY or PromotionType.COUPON or PromotionType.RECHARGE)
                            {
                                delList.Add(promotionItem.Id);
                                continue;
                            }
                        }

                        if (delList.Any())
                        {
                            tempOrderItem.AttendPromotions.RemoveAll(t => delList.Contains(t.Id));
                        }
                    }
                    // Flavors are copied again from the source item, then given new ids, links to
                    // the new order and item, the current time and the current worker's number.
                    tempOrderItem.Flavors = this._orderObject.Items[i].Flavors.Copy();
                    if (tempOrderItem.Flavors != null)
                    {
                        foreach (var flavor in tempOrderItem.Flavors)
                        {
                            flavor.Id = IdWorkerUtils.Instance.NextId();
                            flavor.OrderId = newOrderObject.Id;
                            flavor.TradeNo = newOrderObject.TradeNo;
                            flavor.ItemId = tempOrderItem.Id;
                            flavor.CreateDate = DateTimeUtils.GetNowFormat();
                            flavor.CreateUser = Global.Instance.Worker.No;
                        }
                    }
                    // The item is added before Calculate runs, so the engine sees it as part of
                    // newOrderObject.
                    newOrderObject.Items.Add(tempOrderItem);
                    // && binds tighter than ||, so the recalculation runs if addSingleCoupon is
                    // true, or if PromotionFlag is 1 and no promotion is left. Example: flag 1
                    // with only an ENTIRETY promotion, which was removed above, gives an empty
                    // list and a recalculation.
                    if (addSingleCoupon || tempOrderItem.PromotionFlag == 1 && tempOrderItem.Promotions.IsNullOrEmpty())
                    {
                        PromotionEngine.Calculate(newOrderObject, tempOrderItem, true);
                    }
                }
                // Payments are not carried over, so the copy starts unpaid.
                newOrderObject.Pays = new List<OrderPay>();
                // Only ENTIRETY promotions are dropped at order level; unlike item level, coupon
                // and recharge promotions here are kept with new ids.
                newOrderObject.Promotions = this._orderObject.Promotions.Copy();
                if (newOrderObject.Promotions != null && newOrderObject.Promotions.Count > 0)
                {
                    List<string> delList = new List<string>();
                    for (int j = 0; j < newOrderObject.Promotions.Count; j++)
                    {
                        PromotionOrder promotionItem = newOrderObject.Promotions[j];
                        promotionItem.Id = IdWorkerUtils.Instance.NextId();
                        promotionItem.OrderId = newOrderObject.Id;
                        promotionItem.TradeNo = newOrderObject.TradeNo;
                        if (promotionItem.PromotionType is PromotionType.ENTIRETY)
                        {
                            delList.Add(promotionItem.Id);
                            continue;
                        }
                    }

                    if (delList.Any())
                    {
                        newOrderObject.Promotions.RemoveAll(t => delList.Contains(t.Id));
                    }
                }
                // Order-level attended promotions get the same treatment: new ids, and only
                // ENTIRETY promotions are removed.
                newOrderObject.AttendPromotions = this._orderObject.AttendPromotions.Copy();
                if (newOrderObject.AttendPromotions != null && newOrderObject.AttendPromotions.Count > 0)
                {
                    List<string> delList = new List<string>();
                    for (int j = 0; j < newOrderObject.AttendPromotions.Count; j++)
                    {
                        PromotionOrder promotionItem = newOrderObject.AttendPromotions[j];
                        promotionItem.Id = IdWorkerUtils.Instance.NextId();
                        promotionItem.OrderId = newOrderObject.Id;
                        promotionItem.TradeNo = newOrderObject.TradeNo;
                        if (promotionItem.PromotionType is PromotionType.ENTIRETY)
                        {
                            delList.Add(promotionItem.Id);
                            continue;
                        }
                    }

                    if (delList.Any())
                    {
                        newOrderObject.AttendPromotions.RemoveAll(t => delList.Contains(t.Id));
                    }
                }
            }
            //清除断点订单
            OrderUtils.Instance.DeletePowerOffOrderFile();

            // If the control is not hosted in a DefaultTemplate, the copy is built but never
            // shown. Otherwise it goes to the billing menu with ReloadTarget.RETURN.
            DefaultTemplate parentFrm = this.FindForm() as DefaultTemplate;
            if (parentFrm != null)
            {
                parentFrm.Navigate(MainMenuItem.BILLING, new Tuple<ReloadTarget, object>(ReloadTarget.RETURN, newOrderObject));
            }
        }
        #endregion

        //日志
    }
}
