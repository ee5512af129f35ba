/*
 * Handles the confirm and keypad buttons of the exchange-goods dialog. On confirm, a back-type
 * exchange only clears the shared refund state on OrderUtils.Instance and hands the selected rows
 * on. Any other type builds a negative-quantity refund order from the checked grid rows, prorating
 * flavors, promotions and combo children. It then checks that none of the goods are still held in
 * deposit, and works out the payments. The results are left on OrderUtils.Instance before the
 * accept event is raised, so the handler reads them from there. The keypad handlers either pass
 * keys on as simulated keystrokes or end the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;

namespace PELLABEX.Template.Forms
{
    public partial class ExchangeGoodsDialogForm : BaseForm
    {
        #region 退货确认
        /// <summary>
        /// Confirm handler; any failure inside the main body is only logged, so the dialog stays
        /// open with nothing published.
        /// </summary>
        private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
        {
            // Commits a pending edit in the fifth cell of the active row so the grid values read
            // below include what the user just typed; errors here are ignored on purpose.
            try
            {
                GridContainer activeRow = gridControl.PrimaryGrid.ActiveRow;
                if (activeRow != null)
                {
                    GridRow gridRow = activeRow as GridRow;
                    if (gridRow != null && gridRow.Cells[4].IsEditorCell)
                    {
                        gridRow.Cells[4].EndEdit();
                    }
                }
            }
            catch (Exception)
            {
            }
            // In training mode nothing is exchanged and the dialog stays open.
            if (TrainingModeEnable())
            {
                LOGGER.Info("练习模式下不执行退货！");
                return;
            }
            if (!SaveBefore()) return;
            try
            {
                // Back-type exchange: the shared refund fields are reset so the receiver does not
                // see data from an earlier exchange, and the form is closed before the event is
                // raised.
                if (_exchangeType == ExchangeGoodsType.Back)
                {
                    if (DialogForm.ShowConfirm(this, "操作提醒", "确定对选中商品换货？"))
                    {
                        OrderUtils.Instance.OrgOrderObject = null;
                        OrderUtils.Instance.RefundAmount = 0;
                        OrderUtils.Instance.RefundOrderObject = null;
                        OrderUtils.Instance.NewPayList = null;
                        CloseForm();
                        OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ExchangeGoods, null, new Tuple<Member, List<GridRow>>(null, exchangeGoods)));
                    }
                }
                else
                {
                    //创建退货订单
                    var orgOrderObject = _orderObject;
                    // The refund bookkeeping below (RefundQuantity, RefundAmount) is written onto
                    // this copy, which is later published as OrgOrderObject.
                    var orderObject = ObjectUtils.Copy(orgOrderObject);
                    var refundOrderObject = OrderUtils.Instance.NewOrderObject();
                    var tuple = OrderUtils.Instance.GenerateTicketNo();
                    // TradeNo is only set when ticket generation reports success; otherwise the
                    // new order keeps whatever NewOrderObject gave it.
                    if (tuple.Item1)
                    {
                        refundOrderObject.TradeNo = tuple.Item3;
                    }

                    refundOrderObject.OrderNo = orderObject.OrderNo;
                    refundOrderObject.CashierAction = CashierAction.Exchange;
                    refundOrderObject.OrgTradeNo = orderObject.TradeNo;
                    refundOrderObject.OrderStatus = OrderStatus.Closed;
                    refundOrderObject.PaymentStatus = OrderPaymentStatus.Paid;
                    string value = reasonControl.Value == null ? string.Empty : reasonControl.Value.Name;
                    refundOrderObject.RefundCause = value;
                    refundOrderObject.IsMember = orderObject.IsMember;
                    refundOrderObject.MemberMobileNo = orderObject.MemberMobileNo;
                    refundOrderObject.MemberName = orderObject.MemberName;
                    refundOrderObject.MemberId = orderObject.MemberId;
                    refundOrderObject.MemberNo = orderObject.MemberNo;
                    refundOrderObject.CardFaceNo = orderObject.CardFaceNo;
                    foreach (GridRow row in gridControl.PrimaryGrid.Rows)
                    {
                        // Only rows whose Checked column converts to true take part; the Id column
                        // ties a row back to an order item.
                        if (Convert.ToBoolean(row["Checked"].Value))
                        {
                            var id = Convert.ToString(row["Id"].Value);

                            decimal quantity = Convert.ToDecimal(row["Quantity"].Value);
                            decimal price = Convert.ToDecimal(row["Price"].Value);
                            // Line refund is quantity times price rounded to two places, e.g. 2 ×
                            // 9.50 = 19.00.
                            decimal refundAmount = (quantity * price).ToRound(2);
                            if (orderObject.Items.Exists(t => t.Id == id))
                            {
                                var oldOrderItem = orderObject.Items.Find(t => t.Id == id);
                                // A combo parent returned in full takes its stored Amount instead
                                // of quantity × price.
                                if (oldOrderItem.JoinType == OrderItemJoinType.Combo && oldOrderItem.Quantity == quantity) refundAmount = oldOrderItem.Amount;
                                var newOrderItem = ObjectUtils.Copy(oldOrderItem);
                                newOrderItem.Id = IdWorkerUtils.Instance.NextId();
                                newOrderItem.CashierAction = CashierAction.Exchange;
                                newOrderItem.RefundQuantity = 0;
                                newOrderItem.RefundAmount = 0;
                                newOrderItem.ItemPayList = new List<OrderItemPay>();
                                newOrderItem.OrderId = refundOrderObject.Id;
                                newOrderItem.TradeNo = refundOrderObject.TradeNo;
                                newOrderItem.OrgItemId = id;
                                newOrderItem.AddPoint = 0;
                                newOrderItem.RefundPoint = 0;
                                newOrderItem.PromotionInfo = string.Empty;
                                //oldOrderItem.RefundQuantity将限制退货数量小于销售数量，所以使用getUsableRefundQuantity
                                newOrderItem.UsableRefundQuantity = orderObject.Items.FindAll(t => t.OrgItemId == id || t.Id == id).Sum(m => m.UsableRefundQuantity);

                                // Refund lines carry negative quantity and amount; LabelAmount is
                                // negated from the copied value.
                                newOrderItem.Quantity = 0 - quantity;
                                newOrderItem.Amount = 0 - refundAmount;
                                newOrderItem.LabelAmount = 0 - newOrderItem.LabelAmount;
                                //退货口味
                                newOrderItem.Flavors = ObjectUtils.Copy(oldOrderItem.Flavors);
                                foreach (var flavorItem in newOrderItem.Flavors)
                                {
                                    flavorItem.Id = IdWorkerUtils.Instance.NextId();
                                    flavorItem.OrderId = refundOrderObject.Id;
                                    flavorItem.TradeNo = refundOrderObject.TradeNo;
                                    flavorItem.ItemId = newOrderItem.Id;
                                    // Flavor quantity scales with the exchanged quantity, e.g.
                                    // BaseQuantity 2 and quantity 3 give -6.
                                    flavorItem.Quantity = 0 - flavorItem.BaseQuantity * quantity;
                                    flavorItem.CreateDate = DateTimeUtils.GetNowFormat();
                                    flavorItem.CreateUser = Global.Instance.Worker.No;
                                }

                                // The line is only added while the original still has unreturned
                                // quantity; otherwise it is dropped, and if every line is dropped
                                // the empty-order alert below fires.
                                if (oldOrderItem.Quantity - oldOrderItem.RefundQuantity > 0)
                                {
                                    // Share of the original line being exchanged, used to prorate
                                    // promotions: quantity 1 of 4 turns a promotion of 8 into -2.
                                    decimal factor = quantity / oldOrderItem.Quantity;
                                    newOrderItem.Promotions = ObjectUtils.Copy(oldOrderItem.Promotions);
                                    foreach (var promotionItem in newOrderItem.Promotions)
                                    {
                                        promotionItem.Id = IdWorkerUtils.Instance.NextId();
                                        promotionItem.OrderId = refundOrderObject.Id;
                                        promotionItem.TradeNo = refundOrderObject.TradeNo;
                                        promotionItem.ItemId = newOrderItem.Id;
                                        promotionItem.Amount = (0 - promotionItem.Amount) * factor;
                                        promotionItem.DiscountAmount = (0 - promotionItem.DiscountAmount) * factor;
                                        promotionItem.CreateDate = DateTimeUtils.GetNowFormat();
                                        promotionItem.CreateUser = Global.Instance.Worker.No;
                                    }
                                    // Recalculates the new line before it is added; the original's
                                    // refund totals are then raised so later lookups see the
                                    // exchanged quantity.
                                    OrderUtils.Calculate(newOrderItem, false);
                                    refundOrderObject.Items.Add(newOrderItem);
                                    oldOrderItem.RefundQuantity += quantity;
                                    oldOrderItem.RefundAmount += refundAmount;

                                    // For a combo parent, its child lines (OrgItemId pointing at
                                    // the parent, join type Combo or Join) are exchanged too and
                                    // added right after the parent.
                                    if (oldOrderItem.RowType == OrderRowType.Combo)
                                    {
                                        var comboOrderItems = orderObject.Items.FindAll(o => o.OrgItemId.Equals(oldOrderItem.Id)
                                        && new[] { OrderItemJoinType.Combo, OrderItemJoinType.Join }.Contains(o.JoinType));
                                        foreach (OrderItem comboItem in comboOrderItems)
                                        {
                                            var newComboItem = ObjectUtils.Copy(comboItem);
                                            newComboItem.Id = IdWorkerUtils.Instance.NextId();
                                            newComboItem.RefundQuantity = 0;
                                            newComboItem.RefundAmount = 0;
                                            newComboItem.OrderId = refundOrderObject.Id;
                                            newComboItem.TradeNo = refundOrderObject.TradeNo;
                                            newComboItem.OrgItemId = comboItem.Id;
                                            newComboItem.AddPoint = 0;
                                            newComboItem.RefundPoint = 0;
                                            newComboItem.PromotionInfo = string.Empty;
                                            newComboItem.Price = newComboItem.SalePrice;
                                            // Child quantity is the parent quantity times
                                            // SuitQuantity at SalePrice: exchanging 2 with
                                            // SuitQuantity 3 and SalePrice 5 gives quantity -6 and
                                            // amount -30.
                                            newComboItem.Quantity = (0 - quantity) * newComboItem.SuitQuantity;
                                            newComboItem.Amount = newComboItem.Quantity * newComboItem.Price;
                                            if (comboItem.Quantity - comboItem.RefundQuantity > 0)
                                            {
                                                var lp = newComboItem.Quantity / comboItem.Quantity;
                                                newComboItem.Promotions = ObjectUtils.Copy(comboItem.Promotions);
                                                foreach (var promotionItem in newComboItem.Promotions)
                                                {
                                                    promotionItem.Id = IdWorkerUtils.Instance.NextId();
                                                    promotionItem.OrderId = refundOrderObject.Id;
                                                    promotionItem.TradeNo = refundOrderObject.TradeNo;
                                                    promotionItem.ItemId = newComboItem.Id;
                                                    // Child promotions are scaled by the parent's
                                                    // factor.
                                                    promotionItem.Amount = (0 - promotionItem.Amount) * factor;
                                                    promotionItem.DiscountAmount = (0 - promotionItem.DiscountAmount) * factor;
                                                    promotionItem.CreateDate = DateTimeUtils.GetNowFormat();
                                                    promotionItem.CreateUser = Global.Instance.Worker.No;
                                                }
                                                OrderUtils.Calculate(newComboItem, false);
                                                refundOrderObject.Items.Add(newComboItem);
                                                // Negating back adds the positive quantity and
                                                // amount, e.g. 6 and 30, to the child's refund
                                                // totals.
                                                comboItem.RefundQuantity += 0 - newComboItem.Quantity;
                                                comboItem.RefundAmount += 0 - newComboItem.Amount;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Nothing qualified, so no order is published and the dialog stays open.
                    if (refundOrderObject.Items.Count == 0)
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", "请选择可换货数量大于0的销售记录");
                        return;
                    }
                    var depositOrderNo = string.Empty;
                    List<DepositOrder> listDepositOrder = null;
                    // Looks up local deposit records attached to the original order; the first
                    // record's OrderNo decides whether the deposit check runs.
                    using (var dataBase = Global.Instance.OpenDataBase)
                    {
                        var orderNoSql = @"select do.* from pos_deposit_order as do 
                                left join pos_order as o on o.id = do.orderId where o.id=@0";
                        listDepositOrder = dataBase.Query<DepositOrder>(orderNoSql, orderObject.Id)?.ToList();
                        depositOrderNo = listDepositOrder?.FirstOrDefault()?.OrderNo;
                    }
                    if (!string.IsNullOrWhiteSpace(depositOrderNo))
                    {
                        //判断换货的是否在已取的寄存商品中
                        if (!Global.Instance.Online)
                        {
                            NewFailDialogForm.ShowAlert(this, "操作提示", "当前网络异常，不能操作");
                            return;
                        }
                        // Only the first page of up to 100 deposit entries is fetched.
                        var getDepositOrderResult = DepositOrderUtils.Instance.DepositOrderInfo(depositOrderNo, "", "", "", "", 1, 100);
                        if (!getDepositOrderResult.Item1)
                        {
                            ShowToastNotify(this, "查询寄存数据错误:" + getDepositOrderResult.Item3);
                            return;
                        }
                        var depositItems = getDepositOrderResult.Item4.ListData;
                        foreach (var refundItem in refundOrderObject.Items)
                        {
                            var depositItem = depositItems.Find(j => j.OrgItemId == refundItem.OrgItemId);
                            if (depositItem != null)
                            {
                                // Allowed while the deposited quantity fits into what stays after
                                // this exchange: usable 5 and exchanging 2 leave 3, so a deposit
                                // of 3 passes and 4 blocks.
                                if (depositItem.Quantity <= refundItem.UsableRefundQuantity - Math.Abs(refundItem.Quantity)) continue;
                                ShowToastNotify(this, string.Format("商品[{0}]还有寄存数量:{1},不能换货", refundItem.ProductName, depositItem.Quantity));
                                return;
                            }
                            //否则查询当前订单的寄存数量是否不是同一订单，数量超过了可退数量
                            if (listDepositOrder != null && listDepositOrder.Count > 0)
                            {
                                try
                                {
                                    foreach (var item in listDepositOrder)
                                    {
                                        if (string.IsNullOrWhiteSpace(item.OrderJson)) continue;
                                        // A record whose JSON cannot be read is logged and
                                        // skipped; the other records are still checked.
                                        try
                                        {
                                            var orderItems = JsonUtils.Deserialize<List<DepositOrderItem>>(item.OrderJson);
                                            if (orderItems != null)
                                            {
                                                var depositOrderItem = orderItems.FirstOrDefault(j => j.OrgItemId == refundItem.OrgItemId);
                                                if (depositOrderItem != null && depositOrderItem.Quantity- depositOrderItem.ReceiveQuantity > refundItem.UsableRefundQuantity - Math.Abs(refundItem.Quantity))
                                                {
                                                    ShowToastNotify(this, string.Format("商品[{0}]还有寄存数量:{1},不能换货", refundItem.ProductName, depositOrderItem.Quantity - depositOrderItem.ReceiveQuantity));
                                                    // This return leaves the whole handler, so nothing
                                                    // is published.
                                                    return;
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, "换货检查寄存剩余数量异常");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LOGGER.Error(ex, "寄存取货更新本地已取数量异常");
                                }
                            }
                        }
                    }
                    // Item numbering and totals are refreshed before PaidAmount is read;
                    // PaidAmount is negative for a refund, so its negation gives a positive refund
                    // total.
                    OrderUtils.Instance.RefreshItemOrderNo(refundOrderObject);
                    OrderUtils.Calculate(refundOrderObject);
                    var totalRefundAmount = -refundOrderObject.PaidAmount;
                    // Pays is emptied before CalculatePay so the payments inherited from
                    // NewOrderObject do not count.
                    refundOrderObject.Pays = new List<OrderPay>();
                    var payList = CalculatePay(refundOrderObject, orderObject);
                    var html = new System.Text.StringBuilder();
                    if (payList != null && payList.Count > 0)
                    {
                        // Builds one line per payment code with the summed ReceiveAmount negated,
                        // e.g. entries of -10 and -5 give 15.
                        foreach (var item in payList.GroupBy(m => m.Code))
                        {
                            var list = item.ToList();
                            html.AppendFormat($"<br/><span>{list.FirstOrDefault().Name}  {list.Sum(k => k.ReceiveAmount) * -1}</span>");
                        }
                    }

                    // Declining leaves the refund order unpublished and the dialog open.
                    if (!DialogForm.ShowConfirm(this, "提示", "是否确认换货？"))
                    {
                        return;
                    }
                    // The receiver of the accept event reads these four shared fields, so they are
                    // set before it is raised.
                    OrderUtils.Instance.OrgOrderObject = orderObject;
                    OrderUtils.Instance.RefundAmount = totalRefundAmount;
                    OrderUtils.Instance.RefundOrderObject = refundOrderObject;
                    OrderUtils.Instance.NewPayList = payList;
                    Member member = null;
                    // The member is looked up again by mobile number; if the lookup fails, the
                    // event carries a null member.
                    var result = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.MemberMobile, refundOrderObject.MemberMobileNo);
                    if (result.Item1)
                    {
                        member = result.Item3;
                        // Marks the card flagged as default, or null if no card has the flag.
                        member.DefaultCard = member.CardList.FirstOrDefault((MemberCard k) => k.DefaultCard);
                    }
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Exchange, null,
                        new Tuple<Member, List<GridRow>>(member, exchangeGoods)));
                    // Unlike the back branch, here the event is raised before the dialog closes.
                    OnCloseClick(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "退货处理异常");
            }
        }
        #endregion

        #region 退货单号回车
        /// <summary>
        /// Pressing Enter in the trade number box runs the same search as the search button.
        /// </summary>
        private void OnTxtTradeNoEnterClick(object sender, EnterEventArg e)
		{
			OnButtonSearchClick(ButtonSearch, EventArgs.Empty);
		}
        #endregion

        #region 数字按键处理
        /// <summary>
        /// Keypad handler: a null value does nothing, and "clear", "accept" and "cancel" are
        /// handled here; any other value is sent through KeyCodes.Map as a simulated keystroke to
        /// the focused control.
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
		{
			string value = e.Value;
			if (value != null)
			{
				// "clear" only empties the focused control when it is a NumericTextBox.
				if (!(value == "clear"))
				{
					if (!(value == "accept"))
					{
						if (!(value == "cancel"))
						{
							InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
							return;
						}
						OnCloseClick(this, EventArgs.Empty);
						return;
					}
					else
					{
						// The value is read before closing, and the Exchange event then carries
						// the key value and that decimal instead of order data.
						decimal decimalValue = txtValue.DecimalValue;
						OnCloseClick(this, EventArgs.Empty);
						OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Exchange, e.Value, decimalValue));
						return;
					}
				}
				else
				{
					if (!(ActiveControl is NumericTextBox))
					{
						return;
					}
					(ActiveControl as NumericTextBox).Text = string.Empty;
					return;
				}
			}
		}
        #endregion

        #region 退格
        /// <summary>
        /// The back key is sent as a simulated backspace to whichever control has focus.
        /// </summary>
        private void OnBackTouchClick(object sender, EventArgs e)
		{
			InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
		}
        #endregion
    }
}
