/*
 * Turns the rows checked in the dialog's grid into a 退货 order and submits it against the original
 * order. OnButtonAcceptClick uses the isComplete flag to block a second press while a refund is
 * running. It builds negated copies of the chosen lines, with their flavors, promotions and
 * package children, and records the refunded quantities on a working copy of the original order.
 * It refuses the refund while stored (寄存) quantities exceed what this refund leaves. CalculatePay
 * then spreads each refund line over the original line's payment shares and merges the result into
 * one payment per original payment. After confirmation, which may happen in RefundConfirmForm's
 * callback, RefundRFIDToWrite handles RFID tags, and ReturnOrder runs on a background task whose
 * continuation prints and closes the dialog on the UI thread.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.RFID;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class RefundDialogForm : BaseForm
    {
        /// <summary>
        /// Spreads each refund line's amount over the payment shares of its original line and
        /// returns the new negative payments, one per original payment. It relies on
        /// OnButtonAcceptClick having already added this refund's quantity to the original line's
        /// RefundQuantity. It also writes back into orgOrderObject by raising the RefundAmount of
        /// each share it consumes.
        /// </summary>
        private List<OrderPay> CalculatePay(OrderObject refundOrderObject, OrderObject orgOrderObject)
        {
            // Holds one entry per consumed share; the grouping at the end merges the entries that
            // came from the same original payment.
            List<OrderPay> refundPayList = new List<OrderPay>();
            foreach (var item in refundOrderObject.Items)
            {
                // 套餐 rows get no payment shares of their own in this loop.
                if (item.RowType == OrderRowType.套餐)
                {
                    continue;
                }
                // Refund lines carry negative totals, so this gives the positive amount still to
                // allocate; for example, a receivable of -25 gives 25.
                decimal itemAmount = decimal.Zero - item.TotalReceivableAmonut;
                // A refund line points at its original line through OrgItemId, which
                // OnButtonAcceptClick fills with the original's ClientId.
                var orgItem = orgOrderObject.Items.FirstOrDefault(x => x.ClientId == item.OrgItemId);
                if (orgItem != null && orgItem.ItemPayList != null && orgItem.ItemPayList.Count > 0)
                {
                    bool isLast = false;
                    // RefundQuantity already includes this refund, so equality means this refund
                    // takes the line's last units. Every share must then be emptied rather than
                    // stopping once itemAmount is covered.
                    if (orgItem.Quantity == orgItem.RefundQuantity)
                    {
                        isLast = true;
                    }
                    foreach (var pay in orgItem.ItemPayList)
                    {
                        // This is what the share can still give back after earlier refunds; shares
                        // with nothing left are passed over.
                        decimal canRefundAmount = pay.ShareAmount - pay.RefundAmount;
                        if (canRefundAmount == decimal.Zero)
                        {
                            continue;
                        }
                        // Takes the smaller of the amount left to allocate and what the share can
                        // give. With 10 to allocate against shares able to give 6 and 5, it takes
                        // 6 and then 4. On a last-units refund the whole share is taken instead.
                        decimal refundAmount = itemAmount;
                        if (canRefundAmount < itemAmount)
                        {
                            refundAmount = canRefundAmount;
                        }
                        if (isLast)
                        {
                            refundAmount = canRefundAmount;
                        }
                        itemAmount = itemAmount - refundAmount;
                        // The negative payment keeps the original payment's method and coupon
                        // data, and it points back at that payment through OrgPayId, which the
                        // final grouping keys on.
                        OrderPay newPayment = new OrderPay()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            TenantId = refundOrderObject.TenantId,
                            OrderId = refundOrderObject.Id,
                            TradeNo = refundOrderObject.TradeNo,
                            OrgPayId = pay.PayId,
                            No = pay.No,
                            Name = pay.Name,
                            CouponId = pay.CouponId,
                            CouponNo = pay.CouponNo,
                            SourceSign = pay.SourceSign,
                            CouponName = pay.CouponName,
                            FaceAmount = pay.FaceAmount,
                            CouponLeastCost = pay.ShareCouponLeastCost
                        };
                        // This is the matching negative share on the refund line. The PayId set
                        // below ties it to newPayment, so the adjustment after the loop can find
                        // its payment.
                        OrderItemPay itemNewPayment = new OrderItemPay()
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            TenantId = item.TenantId,
                            OrderId = item.OrderId,
                            TradeNo = item.TradeNo,
                            ItemId = item.Id,
                            No = pay.No,
                            Name = pay.Name,
                            ProductId = item.ProductId,
                            SpecId = item.SpecId,
                            CouponId = newPayment.CouponId,
                            CouponNo = newPayment.CouponNo,
                            SourceSign = newPayment.SourceSign,
                            CouponName = newPayment.CouponName,
                            FaceAmount = newPayment.FaceAmount,
                            ShareAmount = decimal.Zero - refundAmount,
                            ShareCouponLeastCost = newPayment.CouponLeastCost,
                            RefundAmount = decimal.Zero,
                        };
                        newPayment.PaidAmount = newPayment.PaidAmount + (decimal.Zero - refundAmount);
                        var exitPay = refundPayList.Find(x => x.No == pay.No);
                        itemNewPayment.PayId = newPayment.Id;
                        refundPayList.Add(newPayment);
                        item.ItemPayList.Add(itemNewPayment);
                        // Marking the share on the original line keeps a later refund of the same
                        // line from taking this amount again.
                        pay.RefundAmount = pay.RefundAmount + refundAmount;
                        // A partial refund stops once its amount is covered. A last-units refund
                        // goes through every share, which can overshoot itemAmount.
                        if (!isLast)
                        {
                            if (itemAmount <= decimal.Zero)
                            {
                                break;
                            }
                        }
                    }
                    // Any difference left after a last-units refund is put on the last share
                    // written for this line. Example: 10 to allocate against full shares of 6 and
                    // 5 leaves itemAmount at -1, so that share's -5 becomes -4 and so does its
                    // payment's PaidAmount. The shares then sum to the line's 10.
                    if (itemAmount != decimal.Zero && isLast)
                    {
                        var itemPayment = item.ItemPayList.LastOrDefault();
                        if (itemPayment != null)
                        {
                            itemPayment.ShareAmount -= itemAmount;
                            var realPayment = refundPayList.FirstOrDefault(x => x.Id == itemPayment.PayId);
                            if (realPayment != null)
                            {
                                realPayment.PaidAmount -= itemAmount;
                            }
                        }
                    }
                }
            }
            // Builds one payment per original payment: the first entry of each group is cloned,
            // PaidAmount becomes the group's sum, and Amount and InputAmount take the same value.
            // For example, two lines paid from the same original payment, giving -12 and -8, yield
            // one payment of -20.
            var result = new List<OrderPay>();
            var arrGroup = refundPayList.GroupBy(x => x.OrgPayId);
            foreach (var arr in arrGroup)
            {
                var arrayPay = arr.ToList();
                OrderPay newPayment = arrayPay.FirstOrDefault().DeepCloneByEmit();
                newPayment.PaidAmount = arrayPay.Sum(x => x.PaidAmount);
                newPayment.InputAmount = newPayment.Amount = newPayment.PaidAmount;
                // The card number comes from the original order's payment whose Id is the group
                // key; it stays null when no payment matches or when Pays is null.
                newPayment.CardNo = orgOrderObject.Pays?.FirstOrDefault(x => x.Id == arr.Key)?.CardNo;
                result.Add(newPayment);
            }
            return result;
        }

        /// <summary>
        /// Validates the request, builds the refund order, checks stored quantities, asks the user
        /// to confirm and then submits. Each early exit sets isComplete back to true, while the
        /// submitting paths leave it false as the dialog closes.
        /// </summary>
        private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            // isComplete is false while a refund is in progress, so a second press only shows a
            // notice.
            if (!isComplete)
            {
                ShowToastNotify(this, "正在退款中，请稍候");
                return;
            }
            // Cleared before any other check, so a fast second press is turned away while this one
            // runs.
            isComplete = false;
            if (IsDisposed || !IsHandleCreated)
            {
                isComplete = true;
                return;
            }
            // In training mode nothing is built or submitted.
            if (TrainingModeEnable())
            {
                isComplete = true;
                LOGGER.Info("练习模式下不执行退货！");
                return;
            }
            if (_orderObject != null)
            {
                // A non-blank message means the original order is outside the allowed return
                // period; it is shown and the refund stops.
                var retError = OrderUtils.CheckReturnDayLimit(_orderObject);
                if (!string.IsNullOrWhiteSpace(retError))
                {
                    ShowToastNotify(this, retError);
                    isComplete = true;
                    return;
                }
            }
            // When SaveBefore returns false, the refund stops without any further message from
            // this method.
            if (!SaveBefore())
            {
                isComplete = true;
                return;
            }

            try
            {
                // All refund bookkeeping below (line RefundQuantity and RefundAmount, share
                // RefundAmount) is written on orgOrderObject, which is later passed to ReturnOrder
                // together with the refund order.
                var orgOrderObject = _orderObject.Copy();
                var refundOrderObject = OrderUtils.Instance.NewOrderObject();
                _refundOrderObject = refundOrderObject;
                var tradeTuple = OrderUtils.Instance.GenerateTicketNo(4, false, false);
                // When Item1 is false the generated number is not used, and TradeNo keeps the
                // value that NewOrderObject gave it.
                if (tradeTuple.Item1)
                {
                    refundOrderObject.TradeNo = tradeTuple.Item3;
                }
                refundOrderObject.OrderNo = orgOrderObject.OrderNo;
                refundOrderObject.CashierAction = CashierAction.退货;
                refundOrderObject.OrgTradeNo = orgOrderObject.TradeNo;
                refundOrderObject.OrderStatus = OrderStatus.退单;
                refundOrderObject.PaymentStatus = OrderPaymentStatus.退款完成;
                // When no reason is chosen, RefundCause is empty.
                string reason = reasonControl.Value == null ? string.Empty : reasonControl.Value.Name;
                refundOrderObject.RefundCause = reason;
                refundOrderObject.IsMember = orgOrderObject.IsMember;
                refundOrderObject.MemberMobileNo = orgOrderObject.MemberMobileNo;
                refundOrderObject.MemberName = orgOrderObject.MemberName;
                refundOrderObject.MemberId = orgOrderObject.MemberId;
                refundOrderObject.MemberNo = orgOrderObject.MemberNo;
                refundOrderObject.CardFaceNo = orgOrderObject.CardFaceNo;
                // Only checked rows are refunded. Quantity and Price are read from the grid, so
                // the refunded quantity is what the dialog shows, not the original line's
                // quantity.
                foreach (GridRow rowItem in gridControl.PrimaryGrid.Rows)
                {
                    if (Convert.ToBoolean(rowItem["Checked"].Value))
                    {
                        decimal rQuantity = Convert.ToDecimal(rowItem["Quantity"].Value);
                        decimal rPrice = Convert.ToDecimal(rowItem["Price"].Value);
                        // The amount is recomputed and rounded to two places; for example, 3 ×
                        // 3.333 = 9.999 becomes 10.00.
                        decimal rAmount = (rQuantity * rPrice).ToRound(2);
                        string itemId = Convert.ToString(rowItem["Id"].Value);
                        //判断如果存在退货项,继加操作
                        if (orgOrderObject.Items.Exists(x => x.Id == itemId))
                        {
                            var oldOrderItem = orgOrderObject.Items.Find(x => x.Id == itemId);
                            // A 做法 line refunded in full takes the original Amount, so the refund
                            // matches it exactly instead of a recomputed price × quantity.
                            if (oldOrderItem.JoinType == OrderItemJoinType.做法)
                            {
                                if (oldOrderItem.Quantity == rQuantity)
                                {
                                    rAmount = oldOrderItem.Amount;
                                }
                            }

                            // The refund line starts as a copy of the original. It then gets a new
                            // id, the refund order's keys, zeroed refund and points fields, and a
                            // negated quantity and amount.
                            var refundItem = oldOrderItem.Copy<OrderItem>();
                            refundItem.Id = IdWorkerUtils.Instance.NextId();
                            refundItem.CashierAction = CashierAction.退货;
                            refundItem.RefundQuantity = decimal.Zero;
                            refundItem.RefundAmount = decimal.Zero;
                            // Starts empty, so the LastOrDefault in CalculatePay sees only the
                            // shares written for this refund.
                            refundItem.ItemPayList = new List<OrderItemPay>();
                            refundItem.TenantId = refundOrderObject.TenantId;
                            refundItem.OrderId = refundOrderObject.Id;
                            refundItem.TradeNo = refundOrderObject.TradeNo;
                            // Links back to the original by ClientId, which is what CalculatePay
                            // matches on.
                            refundItem.OrgItemId = oldOrderItem.ClientId;
                            refundItem.AddPoint = decimal.Zero;
                            refundItem.RefundPoint = decimal.Zero;
                            refundItem.PromotionInfo = string.Empty;
                            refundItem.Quantity = decimal.Zero - rQuantity;
                            refundItem.Amount = decimal.Zero - rAmount;
                            // LabelAmount is negated from the copied value.
                            refundItem.LabelAmount = decimal.Zero - refundItem.LabelAmount;
                            refundItem.Flavors = oldOrderItem.Flavors.Copy<List<FlavorItem>>();
                            // A flat-price make (QtyFlag 2) goes back once, with the refund that takes
                            // the line's last units, as the dialog's 退金额 (receivable less refunded) has it.
                            if (oldOrderItem.Quantity - oldOrderItem.RefundQuantity != rQuantity)
                            {
                                refundItem.Flavors?.RemoveAll(x => x.QtyFlag == 2);
                            }
                            if (refundItem.Flavors != null)
                            {
                                foreach (var flavor in refundItem.Flavors)
                                {
                                    flavor.Id = IdWorkerUtils.Instance.NextId();
                                    flavor.OrderId = refundOrderObject.Id;
                                    flavor.TradeNo = refundOrderObject.TradeNo;
                                    flavor.ItemId = refundItem.Id;
                                    // Flavor quantity scales with the refunded quantity; for
                                    // example, BaseQuantity 1 with 2 units refunded gives -2.
                                    flavor.Quantity = decimal.Zero - (flavor.BaseQuantity * rQuantity);
                                    flavor.CreateDate = DateTimeUtils.GetNowFormat();
                                    flavor.CreateUser = Global.Instance.Worker.No;
                                }
                            }
                            // A line with nothing left to refund is skipped before it is added, so
                            // the refund order does not get it and the original line is not
                            // updated.
                            if (oldOrderItem.Quantity - oldOrderItem.RefundQuantity <= decimal.Zero)
                            {
                                continue;
                            }
                            // This is the share of the original quantity being refunded, used to
                            // scale promotions. For example, 1 of 4 units gives 0.25, so a
                            // promotion amount of 8 becomes -2.
                            decimal promptQty = rQuantity / oldOrderItem.Quantity;
                            refundItem.Promotions = oldOrderItem.Promotions.Copy<List<PromotionItem>>();
                            //促销赋值操作 begin
                            foreach (var pro in refundItem.Promotions)
                            {
                                pro.Id = IdWorkerUtils.Instance.NextId();
                                pro.OrderId = refundOrderObject.Id;
                                pro.TradeNo = refundOrderObject.TradeNo;
                                pro.ItemId = refundItem.Id;
                                pro.Amount = (decimal.Zero - pro.Amount) * promptQty;
                                pro.DiscountAmount = (decimal.Zero - pro.DiscountAmount) * promptQty;
                                pro.CreateDate = DateTimeUtils.GetNowFormat();
                                pro.CreateUser = Global.Instance.Worker.No;
                            }
                            //促销赋值操作 end
                            JsonUtils.Serialize(refundItem);
                            // Promotions without a price take the refund line's SalePrice, and
                            // those without a bargain price take its DiscountPrice, before the
                            // line is recalculated.
                            if (refundItem.Promotions != null && refundItem.Promotions.Count > 0)
                            {
                                foreach (var pro in refundItem.Promotions)
                                {
                                    if (pro.Price == 0)
                                    {
                                        pro.Price = refundItem.SalePrice;
                                    }
                                    if (pro.BargainPrice == 0)
                                    {
                                        pro.BargainPrice = refundItem.DiscountPrice;
                                    }
                                }
                            }
                            // Recalculation produces the totals, among them TotalReceivableAmonut,
                            // that the following lines and CalculatePay read.
                            OrderUtils.Calculate(refundItem);
                            refundOrderObject.Items.Add(refundItem);
                            // The refunded quantity and amount (what the refund line gives back, its
                            // makes too) are recorded on the original line, so a further 退单 shows
                            // what is left. CalculatePay relies on this to detect a last-units refund.
                            oldOrderItem.RefundQuantity = oldOrderItem.RefundQuantity + rQuantity;
                            // TotalReceivableAmonut is negative on the refund line, so subtracting
                            // it raises RefundAmount; for example, -25 adds 25.
                            oldOrderItem.RefundAmount = oldOrderItem.RefundAmount - refundItem.TotalReceivableAmonut;
                            //套餐退货项补齐.
                            if (oldOrderItem.RowType == OrderRowType.套头)
                            {
                                var childItems = orgOrderObject.Items.FindAll(x => x.ParentId == oldOrderItem.Id);
                                foreach (OrderItem item in childItems)
                                {
                                    OrderItem childItem = item.Copy<OrderItem>();
                                    childItem.Id = IdWorkerUtils.Instance.NextId();
                                    childItem.RefundQuantity = 0;
                                    childItem.RefundAmount = 0;
                                    childItem.TenantId = refundOrderObject.TenantId;
                                    childItem.OrderId = refundOrderObject.Id;
                                    childItem.TradeNo = refundOrderObject.TradeNo;
                                    // 套餐 children are linked by ClientId and moved under the new
                                    // refund header. Other children keep the original Id as their
                                    // OrgItemId.
                                    childItem.OrgItemId = item.Id;
                                    if (childItem.RowType == OrderRowType.套餐)
                                    {
                                        childItem.OrgItemId = item.ClientId;
                                        childItem.ParentId = refundItem.Id;
                                    }
                                    childItem.AddPoint = decimal.Zero;
                                    childItem.RefundPoint = decimal.Zero;
                                    childItem.PromotionInfo = string.Empty;
                                    childItem.Price = childItem.SalePrice;
                                    // Child quantity is the package quantity times SuitQuantity,
                                    // priced at SalePrice; for example, 2 packages with
                                    // SuitQuantity 3 give -6.
                                    childItem.Quantity = (decimal.Zero - rQuantity) * childItem.SuitQuantity;
                                    childItem.Amount = childItem.Quantity * childItem.Price;
                                    // A child with nothing left to refund gets no refund row, and
                                    // its original row is not updated.
                                    if (item.Quantity - item.RefundQuantity <= decimal.Zero)
                                    {
                                        continue;
                                    }
                                    decimal _promptQty = 0;
                                    _promptQty = childItem.Quantity / item.Quantity;
                                    //促销赋值操作 begin
                                    childItem.Promotions = item.Promotions.Copy<List<PromotionItem>>();
                                    foreach (var pro in childItem.Promotions)
                                    {
                                        pro.Id = IdWorkerUtils.Instance.NextId();
                                        pro.OrderId = refundOrderObject.Id;
                                        pro.TradeNo = refundOrderObject.TradeNo;
                                        pro.ItemId = childItem.Id;
                                        pro.Amount = (decimal.Zero - pro.Amount) * promptQty;
                                        pro.DiscountAmount = (decimal.Zero - pro.DiscountAmount) * promptQty;
                                        pro.CreateDate = DateTimeUtils.GetNowFormat();
                                        pro.CreateUser = Global.Instance.Worker.No;
                                    }

                                    OrderUtils.Calculate(childItem);
                                    refundOrderObject.Items.Add(childItem);
                                    // The child's refunded quantity and amount are recorded on the
                                    // original child the same way as for the header, so a later
                                    // refund sees what is left.
                                    item.RefundQuantity = item.RefundQuantity + (decimal.Zero - childItem.Quantity);
                                    item.RefundAmount = item.RefundAmount + (decimal.Zero - childItem.Amount);
                                }
                            }
                        }
                    }
                }

                // No checked row produced a refund line; for example, nothing was checked or every
                // checked line was already fully refunded.
                if (refundOrderObject.Items.Count == 0)
                {
                    isComplete = true;
                    NewFailDialogForm.ShowAlert(this, "操作提示", "请选择可退数量大于0的销售记录");
                    return;
                }

                string orderNo = string.Empty;
                List<DepositOrder> depositOrderList = null;
                // Looks up stored (寄存) orders linked to the original order through
                // pos_order.objectId. The first one's OrderNo is used, and the order's DepositNo
                // is the fallback.
                using (var db = Global.Instance.OpenDataBase)
                {
                    var sql = @"select do.* from pos_deposit_order as do 
                                left join pos_order as o on o.id = do.orderId where o.objectId=@0";

                    depositOrderList = db.Query<DepositOrder>(sql, orgOrderObject.ObjectId)?.ToList();
                    orderNo = depositOrderList?.FirstOrDefault()?.OrderNo;
                }
                if (string.IsNullOrWhiteSpace(orderNo))
                    orderNo = orgOrderObject.DepositNo;
                // When a deposit exists, the remote deposit record must be read, so a till that is
                // offline cannot refund this order.
                if (!string.IsNullOrWhiteSpace(orderNo))
                {
                    //验证寄存数据是否已取.
                    if (!Global.Instance.Online)
                    {
                        isComplete = true;
                        NewFailDialogForm.ShowAlert(this, "操作提示", "当前网络异常，不能操作");
                        return;
                    }
                    // Item1 is the success flag and Item3 the message; Item4.ListData holds the
                    // items still stored.
                    var depositResult = DepositOrderUtils.Instance.DepositOrderInfo(orderNo, "", "", "", "", 1, 2000, 1);
                    if (!depositResult.Item1)
                    {
                        isComplete = true;
                        ShowToastNotify(this, "查询寄存数据错误:" + depositResult.Item3);
                        return;
                    }
                    //寄存中的商品.
                    var depositOrderItems = depositResult.Item4.ListData;
                    foreach (var refundItem in refundOrderObject.Items)
                    {
                        // A refund line matches a stored item on product code, spec code (the
                        // line's OriginalSpecCode), category type and batch number.
                        var exist = depositOrderItems.Find(x => x.ProductCode == refundItem.ProductCode
                        && x.SpecCode == refundItem.OriginalSpecCode
                        && x.CategoryType == refundItem.CategoryType
                        && x.BatchNo == refundItem.BatchNo
                        );
                        if (exist != null)
                        {
                            // Blocks the refund when the stored quantity exceeds
                            // UsableRefundQuantity less the units being refunded. For example,
                            // with 5 usable and 3 refunded the limit is 2, so 3 still stored stops
                            // the refund.
                            if (exist.Quantity > refundItem.UsableRefundQuantity - Math.Abs(refundItem.Quantity))
                            {
                                isComplete = true;
                                ShowToastNotify(this, $"商品[{refundItem.ProductName}]还有寄存数量:{exist.Quantity},不能退货");
                                return;
                            }
                        }
                        else
                        {
                            //验证修改单中的寄存数量是否正确.
                            if (depositOrderList != null && depositOrderList.Count > 0)
                            {
                                try
                                {
                                    foreach (var depositOrder in depositOrderList)
                                    {
                                        if (string.IsNullOrWhiteSpace(depositOrder.OrderJson))
                                        {
                                            continue;
                                        }
                                        // A deposit order whose JSON cannot be read is logged and
                                        // skipped, and the check goes on with the next one.
                                        try
                                        {
                                            var data = JsonUtils.Deserialize<List<DepositOrderItem>>(depositOrder.OrderJson);
                                            if (data != null)
                                            {
                                                var orgDepositItem = data.FirstOrDefault(x => x.ProductCode == refundItem.ProductCode
                                                && x.SpecCode == refundItem.OriginalSpecCode
                                                && x.CategoryType == refundItem.CategoryType
                                                && x.BatchNo == refundItem.BatchNo
                                                );
                                                if (orgDepositItem != null)
                                                {
                                                    if (orgDepositItem.Quantity - orgDepositItem.ReceiveQuantity > refundItem.UsableRefundQuantity - Math.Abs(refundItem.Quantity))
                                                    {
                                                        isComplete = true;
                                                        ShowToastNotify(this, $"商品[{refundItem.ProductName}]还有寄存数量:{orgDepositItem.Quantity - orgDepositItem.ReceiveQuantity},不能退货");
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, "退款检查寄存剩余数量异常");
                                        }
                                    }
                                }
                                catch (Exception depositException)
                                {
                                    LOGGER.Error(depositException, "寄存取货更新本地已取数量异常");
                                }
                            }
                        }
                    }
                }

                // Order-level totals are recalculated only after every line is in place. Pays is
                // emptied so that it holds only the payments CalculatePay builds.
                OrderUtils.Instance.RefreshItemOrderNo(refundOrderObject);
                OrderUtils.Calculate(refundOrderObject);
                var refundAmount = decimal.Zero - refundOrderObject.PaidAmount;
                refundOrderObject.Pays = new List<OrderPay>();

                // Besides returning the payments, CalculatePay raises RefundAmount on the shares
                // of orgOrderObject, which is submitted with the refund.
                var newPayList = CalculatePay(refundOrderObject, orgOrderObject);
                var refundSb = new System.Text.StringBuilder();
                if (newPayList != null && newPayList.Count > 0)
                {
                    // Builds the confirmation text with one line per payment name, showing its
                    // total as a positive number.
                    var groupItems = newPayList.GroupBy(x => x.Name);
                    foreach (var combineItem in groupItems)
                    {
                        var combineItems = combineItem.ToList();
                        refundSb.AppendFormat(@"<br/><span>{0}  {1}</span>",
                              combineItems.FirstOrDefault().Name,
                              (combineItems.Sum(x => x.PaidAmount) * -1)
                            );
                    }
                }
                // Payments whose No is pay.ali or pay.weixin drive the mobile-payment branch
                // below.
                List<OrderPay> refundMobilePayList = newPayList.FindAll(x => x.No == "pay.ali" || x.No == "pay.weixin");
                string infoTip = $@"<span align=""center"">退款明细：<span align=""left"">{refundSb.ToString()}</span></span>";
                bool refundRmb = false;  //退款是否作用于现金
                bool rfidFlag = true;
                rfidSpecIds.Clear();
                // With a null e no confirmation is shown, and the refund goes straight to the RFID
                // step and submission.
                if (e != null)
                {
                    if (refundMobilePayList != null
                        && refundMobilePayList.Count > 0
                        && mobilePaymentReturnFlag == "1")
                    {
                        // In this mode the confirmation happens in RefundConfirmForm and
                        // everything after it runs in the callback. This method returns at once
                        // with isComplete still false.
                        if (mobilePaymentReturnOpr == "1")
                        {
                            var refundConfirmForm = (RefundConfirmForm)Application.OpenForms["RefundConfirmForm"];
                            if (refundConfirmForm == null)
                                refundConfirmForm = new RefundConfirmForm();
                            Action<TransparentEventArgs> actionParams = ((args) =>
                            {
                                // The callback records the returned MarketMan in Ext3. When
                                // RefundRMB is set it only sets isComplete back to true; otherwise
                                // it writes RFID and submits.
                                var ro = (RefundConfirmFormResultObj)args.ReturnData;
                                refundOrderObject.Ext3 = ro.MarketMan;  //市场员姓名
                                refundRmb = ro.RefundRMB;  //退款金额输入框是否为空
                                if (!ro.RefundRMB)  //退款金额不包含现金情况
                                {
                                    var rfidTip = RefundRFIDToWrite(refundOrderObject);
                                    if (!rfidTip)
                                    {
                                        isComplete = true;
                                        return;
                                    }
                                    // Pays are filled inside the task and ReturnOrder then submits
                                    // the refund. When RefundMobilePayment is set, each pay.ali or
                                    // pay.weixin payment is also passed to ModifyReturnPay.
                                    var returnTask = Task.Run(() =>
                                    {
                                        foreach (var newPayment in newPayList)
                                        {
                                            refundOrderObject.Pays.Add(newPayment);
                                        }
                                        var operatorResult = OrderOperatorUtils.ReturnOrder(this, refundOrderObject, orgOrderObject);
                                        var printModel = ConvertToPrintModel(operatorResult);
                                        //勾选了部分退款单独退手机端微信付款
                                        if (ro.RefundMobilePayment)
                                        {
                                            foreach (var pay in refundMobilePayList)
                                            {
                                                var operatorSubResult = OrderOperatorUtils.ModifyReturnPay(refundOrderObject, orgOrderObject, pay);
                                                printModel = ConvertToPrintModel(operatorSubResult);
                                            }
                                        }
                                        // A 合并付款 result is reported as 正常 to the printing step.
                                        operatorResult.Result = SubmitResult.合并付款 == operatorResult.Result ? SubmitResult.正常 : operatorResult.Result;
                                        return operatorResult;

                                    });
                                    // A faulted or cancelled task is reported as 异常. The
                                    // continuation may run off the UI thread, so closing the form
                                    // goes through BeginInvoke.
                                    returnTask.ContinueWith(t =>
                                    {
                                        var result = t.Status == TaskStatus.RanToCompletion
                                        ? t.Result
                                        : new OperatorResult()
                                        {
                                            Result = SubmitResult.异常
                                        };
                                        PrintAndTts(result);
                                        BeginInvoke(new Action(() =>
                                        {
                                            DialogResult = DialogResult.OK;
                                            Close();
                                        }));
                                    });
                                }
                                else
                                {
                                    isComplete = true;
                                }
                            });
                            TransparentFormExt2.CreateInstrance().ShowForm(this, FindForm(), FindForm(), refundConfirmForm, 0.7, actionParams);
                            // The breakdown is pushed into the confirm form after ShowForm
                            // returns.
                            refundConfirmForm.RefreshUi(infoTip);
                            return;
                        }
                        else
                        {
                            // In this mode mobile payments are shown as cash. The tip lists every
                            // method other than pay.ali, pay.weixin and pay.rmb by name, then adds
                            // one 人民币 line for mobile plus cash; for example, pay.weixin -30 and
                            // pay.rmb -20 show 人民币 50.
                            refundRmb = true;
                            refundSb.Clear();
                            var refundMobileSb = new System.Text.StringBuilder();
                            var groupMobileItems = newPayList.FindAll(x => x.No != "pay.ali" && x.No != "pay.weixin" && x.No != "pay.rmb")
                                .GroupBy(x => x.Name);
                            foreach (var combineItem in groupMobileItems)
                            {
                                var combineItems = combineItem.ToList();
                                refundMobileSb.AppendFormat(@"<br/><span>{0}  {1}</span>",
                                      combineItems.FirstOrDefault().Name,
                                      (combineItems.Sum(x => x.PaidAmount) * -1)
                                    );
                            }
                            var refundRmbAmount = ((refundMobilePayList?.Sum(x => x.PaidAmount) ?? 0) + (newPayList.Find(x => x.No == "pay.rmb")?.PaidAmount ?? 0)) * -1;
                            refundMobileSb.AppendFormat(@"<br/><span>{0}  {1}</span>",
                                      "人民币",
                                      refundRmbAmount
                                    );
                            infoTip = $@"<span align=""center"">退款明细：<span align=""left"">{refundMobileSb.ToString()}</span></span>";
                            if (!DialogForm.ShowConfirm(this, "确认退单", infoTip))
                            {
                                isComplete = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Without mobile payments, or when mobilePaymentReturnFlag is not "1", the
                        // plain breakdown is confirmed.
                        if (!DialogForm.ShowConfirm(this, "确认退单", infoTip))
                        {
                            isComplete = true;
                            return;
                        }
                    }
                }
                // A false result means a refund line needs RFID while RFID is not enabled; the
                // refund is dropped and isComplete is set back to true.
                rfidFlag = RefundRFIDToWrite(refundOrderObject);
                if (!rfidFlag)
                {
                    isComplete = true;
                    return;
                }
                // This is the same submission as in the callback, without the mobile-payment step.
                // Pays are filled on the background thread, ReturnOrder runs, and the continuation
                // prints and closes the dialog.
                var task = Task.Run(() =>
                {
                    foreach (var newPayment in newPayList)
                    {
                        refundOrderObject.Pays.Add(newPayment);
                    }
                    var operatorResult = OrderOperatorUtils.ReturnOrder(this, refundOrderObject, orgOrderObject);
                    operatorResult.Result = SubmitResult.合并付款 == operatorResult.Result ? SubmitResult.正常 : operatorResult.Result;
                    return operatorResult;
                });
                task.ContinueWith(t =>
                {
                    var result = t.Status == TaskStatus.RanToCompletion
                    ? t.Result
                    : new OperatorResult()
                    {
                        Result = SubmitResult.异常
                    };
                    PrintAndTts(result);
                    BeginInvoke(new Action(() =>
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }));
                });
            }
            catch (Exception ex)
            {
                // An exception raised before the task starts only sets isComplete back to true and
                // is logged; the user sees no message.
                isComplete = true;
                LOGGER.Error(ex, "退货处理异常");
            }
        }

        /// <summary>
        /// Returns false only when a refund line's Ext3 contains RFIDApi.ReStart while the
        /// RFIDEnable setting is off. If such a line exists and the setting is on, it starts the
        /// tag write; in every other case it returns true.
        /// </summary>
        private bool RefundRFIDToWrite(OrderObject refundOrderObject)
        {
            var refundItemRFID = refundOrderObject.Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Ext3) && x.Ext3.Contains(RFIDApi.ReStart));

            if (refundItemRFID != null)
            {
                if (!Global.Instance.GlobalConfigBoolValue("RFIDEnable"))
                {
                    DialogForm.ShowAlert(this, "提醒消息", "请确认RFID设置是否开启");
                    return false;
                }
                StartWriteRFID(refundOrderObject);
            }
            // Runs whether or not a write was started, so the next refund begins with an empty tag
            // list and a zero count.
            RFIDApi.Instance.G2_Items.Clear();
            writeRfidCount = 0;
            return true;
        }
    }
}
