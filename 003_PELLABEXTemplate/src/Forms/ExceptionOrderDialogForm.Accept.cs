/*
 * Handles the accept button on a dialog that lists exception orders. It takes either a sales order
 * or a member recharge order from the selected grid row, looks up its online pay log, and turns
 * that payment into a ScanPayResult by re-querying or converting it, depending on the log's pay
 * status and pay type code. For sales orders, the result is merged into the order's pays and
 * totals are recalculated. The order then goes to OpenWaitDealPay if unsettled pays or coupon
 * deductions remain, and straight to Checkout otherwise. For recharges, the stored request and pay
 * status are updated, the pay log is marked quoted, and the recharge is saved or resubmitted.
 * Local database writes run under Global.Instance.SyncLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using NPoco;

namespace PELLABEX.Template.Forms
{
    public partial class ExceptionOrderDialogForm : BaseForm
    {
		/// <summary>
		/// 核销
		/// </summary>
		private void OnButtonAcceptClick(object sender, TouchButtonXEventArgs e)
		{
			// The sales path reads the active row of gridControl and the recharge path reads
			// gridRecharge. Any other exceptionOrderType only sends the final menu message.
			if (exceptionOrderType == ExceptionOrderType.SalseOrder)
			{
				// Practice mode stops before any pay log is read, so no payment state is touched.
				if (Global.Instance.CashierMenuItemMode == CashierMenuItemModeEnum.PracticeNumber)
				{
					ShowToastNotify(this, "当前为练习模式,不支持检测核销", eToastPosition.MiddleCenter);
					return;
				}
				GridContainer activeRow = gridControl.PrimaryGrid.ActiveRow;
				if (activeRow is GridRow gridRow)
				{
					// The OrderJson cell holds the whole serialized order. It is loaded into the
					// Order field, which the later steps modify and hand to Checkout or
					// OpenWaitDealPay.
					Order = JsonUtils.Deserialize<OrderObject>(gridRow.GetCell("OrderJson").Value.ToString());
					try
					{
						if (Order.PaymentStatus == OrderPaymentStatus.Failed)
						{
							DialogForm.ShowAlert(this, "操作提示", "核销失败！该笔支付没有成功！", MessageBoxButtons.OK, null, null);
							return;
						}
						LOGGER.Info("订单销售订单[{0}]开始核销", Order.TradeNo);
						// A sales order with no OnlinePayLogId falls through with no message
						// shown.
						if (!string.IsNullOrWhiteSpace(Order.OnlinePayLogId))
						{
							OnLinePayLogExt onLinePayLogExt = QueryOnlinePayLog(Order.OnlinePayLogId);
							if (onLinePayLogExt != null)
							{
								// Only a log that is successful, not yet quoted and of the
								// PayLogCheck business type is re-validated. Every other log keeps
								// quoteValid true.
								bool quoteValid = true;
								if (onLinePayLogExt.PayStatus == OnLinePayPayStatusEnum.paySuccess && onLinePayLogExt.QuoteStatus == OnlinePayQuoteStatusEnum.NotQuote && onLinePayLogExt.BusType == OnLinePayBusTypeEnum.PayLogCheck)
								{
									// A false result means the listed data is out of date, so the
									// user is told to search again and nothing is changed.
									quoteValid = ValidSalseOrderPayQuote(onLinePayLogExt);
								}
								if (!quoteValid)
								{
									DialogForm.ShowAlert(this, "操作提示", "支付单的使用状态有更新，请重新查询搜索", MessageBoxButtons.OK, null, null);
									return;
								}
								LOGGER.Info("订单[{0}]开始核销", onLinePayLogExt.TradeNo);
								ScanPayResult scanPayResult = null;
								// The pay status decides how a ScanPayResult is obtained. If it
								// stays null, the toast further down reports an unfinished
								// payment.
								switch (onLinePayLogExt.PayStatus)
								{
								case OnLinePayPayStatusEnum.New:
									// A New log may have been paid after it was recorded, so the
									// payment is re-queried. Only this call passes the order
									// along.
									scanPayResult = PayReQuery(onLinePayLogExt, scanPayResult, Order);
									break;
								case OnLinePayPayStatusEnum.paySuccess:
									// For these type codes, even a successful log is confirmed
									// again through PayReQuery rather than taken as stored.
									if (onLinePayLogExt.PayTypeNo == "05" || onLinePayLogExt.PayTypeNo == "12" || onLinePayLogExt.PayTypeNo == "09" || onLinePayLogExt.PayTypeNo == "13" || onLinePayLogExt.PayTypeNo == "04")
									{
										scanPayResult = PayReQuery(onLinePayLogExt, scanPayResult, null);
									}
									else if (onLinePayLogExt.PayTypeNo == "02" || onLinePayLogExt.PayTypeNo == "16")
									{
										// The tuple's Item1 tells whether the payment completed
										// and Item3 carries the result, onto which the log's
										// voucher number is copied. A null tuple leaves
										// scanPayResult null.
										var reQueryResult = OnLinePayLogUtils.ReQueryPayStatus(onLinePayLogExt, Order);
										if (reQueryResult != null)
										{
											if (reQueryResult.Item1)
											{
												scanPayResult = reQueryResult.Item3;
												scanPayResult.VoucherNo = onLinePayLogExt.VoucheNo;
											}
											else
											{
												DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
											}
										}
									}
									else if (onLinePayLogExt.PayTypeNo == "02" || onLinePayLogExt.PayTypeNo == "08")
									{
										// The stored log is converted directly into a
										// ScanPayResult without any remote query.
										scanPayResult = OnLinePayLogUtils.TransPaylog2ScanPay(onLinePayLogExt);
									}
									break;
								case OnLinePayPayStatusEnum.Payfail:
								{
									// A failed log with any other type code is reported and the
									// handler returns. Only these three codes get a second query.
									if (!(onLinePayLogExt.PayTypeNo == "02") && !(onLinePayLogExt.PayTypeNo == "08") && !(onLinePayLogExt.PayTypeNo == "16"))
									{
										DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
										return;
									}
									// If the re-query now reports success, the log row is marked
									// Quoted inside a transaction under the global lock so it
									// cannot be picked again. For type "16", the quoting trade
									// number, pay number, worker and time are also recorded.
									var failReQueryResult = OnLinePayLogUtils.ReQueryPayStatus(onLinePayLogExt, Order);
									// A missing re-query result is treated as an unfinished
									// payment.
									if (failReQueryResult != null && failReQueryResult.Item1)
									{
										scanPayResult = failReQueryResult.Item3;
										lock (Global.Instance.SyncLock)
										{
											using (Database db = Global.Instance.OpenDataBase)
											{
												using (ITransaction transaction = db.GetTransaction())
												{
													OnLinePayLog onLinePayLog = db.FirstOrDefault<OnLinePayLog>("where id = @0", onLinePayLogExt.Id);
													if (onLinePayLog != null)
													{
														onLinePayLog.QuoteStatus = OnlinePayQuoteStatusEnum.Quoted;
														if (onLinePayLogExt.PayTypeNo == "16")
														{
															onLinePayLog.QuoteTradeNo = Order.TradeNo;
															onLinePayLog.QuotePayNo = onLinePayLog.PayNo;
															onLinePayLog.QuoteWorkerNo = Global.Instance.Worker.No;
															onLinePayLog.QuoteWorkerName = Global.Instance.Worker.Name;
															onLinePayLog.QuoteDate = DateTimeUtils.GetNowFormat();
														}
														db.Save(onLinePayLog);
													}
													// Complete commits the transaction; disposing it
													// without this call rolls the save back.
													transaction.Complete();
												}
											}
										}
									}
									else
									{
										DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付", MessageBoxButtons.OK, null, null);
									}
									break;
								}
								}
								if (scanPayResult != null)
								{
									// For types "02" and "16" the pay is not added to the order.
									// For "02", the order must already hold a pay with the same
									// type code and PayNo, or the flow stops.
									if (onLinePayLogExt.PayTypeNo == "02" || onLinePayLogExt.PayTypeNo == "16")
									{
										if (onLinePayLogExt.PayTypeNo == "02" && Order.Pays.Find(delegate(OrderPay x)
										{
											if (x.No == onLinePayLogExt.PayTypeNo)
											{
												return (x.PayNo == onLinePayLogExt.PayNo);
											}
											return false;
										}) == null)
										{
											DialogForm.ShowAlert(this, "支付提醒", "未找到储值卡相关支付信息", MessageBoxButtons.OK, null, null);
											return;
										}
										// PayRealAmount controls whether the order totals are
										// recomputed after the pays change.
										if (Global.Instance.PayRealAmount())
										{
											OrderUtils.Calculate(Order);
										}
									}
									else
									{
										// Every other type adds the scanned pay to the order, so a
										// zero or negative amount is rejected first.
										if (scanPayResult.PaidAmount <= 0m)
										{
											DialogForm.ShowAlert(this, "支付提醒", "移动支付金额不能为0！", MessageBoxButtons.OK, null, null);
											return;
										}
										// Looks for an existing pay of the same type so the same
										// payment is not recorded twice.
										OrderPay samePay = Order.Pays.Find(delegate(OrderPay x)
										{
											return x.No == scanPayResult.PayType;
										});
										// A payment of the same type with a different amount and a
										// different pay number is a new payment and is added.
										if (samePay != null && samePay.PaidAmount != scanPayResult.PaidAmount && samePay.PayNo != scanPayResult.PayNo)
										{
											samePay = null;
										}
										// For example, say the order has a pay of this type for
										// 20.00 with PayNo A. A scan for 30.00 with PayNo B is
										// added, while a scan for 20.00 with PayNo B keeps samePay
										// and is only logged. AddMPayType returning true is
										// treated as an unsupported pay type and ends the flow.
										if (samePay == null)
										{
											if (OrderUtils.Instance.AddMPayType(scanPayResult, Order))
											{
												DialogForm.ShowAlert(this, "支付提醒", "不支持的支付方式！", MessageBoxButtons.OK, null, null);
												return;
											}
										}
										else
										{
											LOGGER.Error("已存在相同支付记录，忽略添加该支付记录,（原始支付记录：" + JsonUtils.Serialize(samePay) + "）");
										}
										if (Global.Instance.PayRealAmount())
										{
											OrderUtils.Calculate(Order);
										}
									}
									// Pay totals are refreshed before the remaining pays are
									// examined.
									OrderUtils.Instance.CalculateOrderPays(Order);
									// Pays with Status 0 are treated as not yet settled.
									List<OrderPay> waitPays = (from x in Order.Pays.FindAll(delegate(OrderPay x)
									{
										return x.Status == 0;
									})
										select x).ToList();
									bool hasCouponDeduction = Order.Promotions.Exists(delegate(PromotionOrder x)
									{
										if (x.PromotionType == PromotionType.Deduction)
										{
											return !string.IsNullOrEmpty(x.CouponId);
										}
										return false;
									});
									// Unsettled pays or a deduction promotion backed by a coupon
									// send the order to the wait-deal pay dialog. Otherwise the
									// order is checked out at once with the "accept" tag and the
									// form is closed.
									if ((waitPays != null && waitPays.Count > 0) | hasCouponDeduction)
									{
										OpenWaitDealPay(Order);
									}
									else
									{
										Checkout(new TransparentEventArgs(TransparentAction.CloseForm, "accept", Order));
									}
								}
								else
								{
									ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter);
								}
							}
							else
							{
								ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter);
							}
						}
					}
					catch (Exception ex)
					{
						// Any exception on the sales path is shown, logged with the trade number
						// when Order is set, and bug-reported. The menu message at the end is
						// still sent.
						ShowToastNotify(this, "核销异常," + ex.Message, eToastPosition.MiddleCenter);
						LOGGER.Error(ex, string.Format("订单[{0}]核销异常,{1}", Order?.TradeNo, ex.Message));
						Global.Instance.BugReport(ex, "核销异常");
					}
				}
				else
				{
					ShowToastNotify(this, "请选择订单操作", eToastPosition.MiddleCenter);
				}
			}
			else if (exceptionOrderType == ExceptionOrderType.MemberRecharge)
			{
				GridContainer activeRow = gridRecharge.PrimaryGrid.ActiveRow;
				if (activeRow is GridRow gridRow)
				{
					// Unlike the sales path, an empty OrderJson cell here shows the
					// select-an-order toast.
					object value = gridRow.GetCell("OrderJson").Value;
					if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
					{
						CardRechargeOrder cardRechargeOrder = JsonUtils.Deserialize<CardRechargeOrder>(value.ToString());
						if (cardRechargeOrder != null)
						{
							string tradeNo = cardRechargeOrder.TradeNo;
							try
							{
								if (cardRechargeOrder.PayStatus == OrderPaymentStatus.Failed)
								{
									DialogForm.ShowAlert(this, "操作提示", "核销失败！该笔支付没有成功！", MessageBoxButtons.OK, null, null);
									return;
								}
								LOGGER.Info("充值订单[{0}]开始核销", cardRechargeOrder.TradeNo);
								// A recharge with a pay log follows the online-pay route. Without
								// one, a pay type outside the scan pays is settled directly, and a
								// scan pay type is reported unfinished.
								if (!string.IsNullOrWhiteSpace(cardRechargeOrder.OnlinePayLogId))
								{
									OnLinePayLogExt onLinePayLogExt = QueryOnlinePayLog(cardRechargeOrder.OnlinePayLogId);
									if (onLinePayLogExt != null)
									{
										LOGGER.Info("订单[{0}]开始核销", onLinePayLogExt.TradeNo);
										ScanPayResult scanPayResult = null;
										switch (onLinePayLogExt.PayStatus)
										{
										case OnLinePayPayStatusEnum.New:
											// No order is passed to the re-query here, because a
											// recharge has no OrderObject.
											scanPayResult = PayReQuery(onLinePayLogExt, scanPayResult, null);
											break;
										case OnLinePayPayStatusEnum.paySuccess:
											if (onLinePayLogExt.PayTypeNo == "05" || onLinePayLogExt.PayTypeNo == "12" || onLinePayLogExt.PayTypeNo == "09" || onLinePayLogExt.PayTypeNo == "13" || onLinePayLogExt.PayTypeNo == "04")
											{
												scanPayResult = PayReQuery(onLinePayLogExt, scanPayResult, null);
											}
											else if (onLinePayLogExt.PayTypeNo == "02")
											{
												var rechargeReQueryResult = OnLinePayLogUtils.ReQueryPayStatus(onLinePayLogExt, null);
												if (rechargeReQueryResult != null)
												{
													if (rechargeReQueryResult.Item1)
													{
														scanPayResult = rechargeReQueryResult.Item3;
														scanPayResult.VoucherNo = onLinePayLogExt.VoucheNo;
													}
													else
													{
														DialogForm.ShowAlert(this, "操作提示", "订单交易未完成,顾客未完成支付！", MessageBoxButtons.OK, null, null);
													}
												}
											}
											else if (onLinePayLogExt.PayTypeNo == "02" || onLinePayLogExt.PayTypeNo == "08")
											{
												scanPayResult = OnLinePayLogUtils.TransPaylog2ScanPay(onLinePayLogExt);
											}
											break;
										// Unlike the sales path, a failed recharge log is never
										// re-queried.
										case OnLinePayPayStatusEnum.Payfail:
											ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter);
											return;
										}
										if (scanPayResult != null)
										{
											LOGGER.Info("充值订单[{0}]核销成功", onLinePayLogExt.TradeNo);
											// The request's pay type is replaced with the scanned
											// result's type. The request is then written back to
											// the local recharge row under the global lock, before
											// the pay status is updated.
											MemberCardRechargeRequest request = JsonUtils.Deserialize<MemberCardRechargeRequest>(cardRechargeOrder.RequestMessage);
											request.PayTypeNo = scanPayResult.PayType;
											string requestMessage = JsonUtils.Serialize(request);
											lock (Global.Instance.SyncLock)
											{
												using (Database database = Global.Instance.OpenDataBase)
												{
													CardRechargeOrder rechargeOrder = database.Query<CardRechargeOrder>().FirstOrDefault((CardRechargeOrder x) => x.TradeNo == tradeNo);
													if (rechargeOrder != null)
													{
														rechargeOrder.RequestMessage = requestMessage;
														database.Update(rechargeOrder, new string[1]
														{
															"requestMessage"
														});
													}
												}
											}
											// Item1 false means the pay status update failed. Its
											// Item2 message is shown, and the pay log is left
											// unquoted.
											var updateResult = CardRechargeOrderUtils.UpdateCardRechargePayStatus4Scan(tradeNo, OrderPaymentStatus.Paid, scanPayResult);
											if (!updateResult.Item1)
											{
												NewFailDialogForm.ShowAlert(this, "操作提示", updateResult.Item2);
												return;
											}
											// Marks the pay log matched by the result's pay number
											// and voucher as Quoted against the result's trade
											// number.
											OnLinePayLogUtils.UpdatePayLogQuoteStatus(scanPayResult.PayNo, scanPayResult.VoucherNo, OnlinePayQuoteStatusEnum.Quoted, scanPayResult.TradeNo, scanPayResult.PayNo);
											// When a pay mode exists for the type, its name and
											// number replace the request's pay type fields before
											// the request is submitted.
											PayMode payMode = OrderUtils.GetPayMode(scanPayResult.PayType, false);
											if (payMode != null)
											{
												request.PayTypeName = payMode.Name;
												request.PayTypeNo = payMode.No;
											}
											using (Database database = Global.Instance.OpenDataBase)
											{
												// A missing channel number becomes an empty string
												// rather than null.
												request.ChannelNo = (database.Single<string>("select channelNo from pos_card_recharge_order_pay where tradeNo=@0;", cardRechargeOrder.TradeNo) ?? "");
											}
											// When the query's Item1 is true, the recharge is
											// saved locally from Item4 and the list is rebound.
											// Otherwise the request is submitted again through
											// DoRecharge.
											var queryResult = MemberUtils.Instance.MemberCardRechargeQuery(tradeNo);
											if (queryResult.Item1)
											{
												SaveRecharge(tradeNo, request, queryResult.Item4);
												BindMemberRechargeList();
											}
											else
											{
												DoRecharge(tradeNo, request);
											}
										}
									}
									else
									{
										ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter);
									}
								}
								else if (!Enumerable.Contains<string>((IEnumerable<string>)OrderUtils.ScanPays, cardRechargeOrder.PayTypeNo))
								{
									MemberCardRechargeRequest rechargeRequest = JsonUtils.Deserialize<MemberCardRechargeRequest>(cardRechargeOrder.RequestMessage);
									var rechargeQueryResult = MemberUtils.Instance.MemberCardRechargeQuery(tradeNo);
									if (rechargeQueryResult.Item1)
									{
										SaveRecharge(tradeNo, rechargeRequest, rechargeQueryResult.Item4);
										BindMemberRechargeList();
									}
									else
									{
										DoRecharge(tradeNo, rechargeRequest);
									}
								}
								else
								{
									ShowToastNotify(this, "订单交易未完成,顾客未完成支付", eToastPosition.MiddleCenter);
								}
							}
							catch (Exception ex)
							{
								ShowToastNotify(this, "核销异常," + ex.Message, eToastPosition.MiddleCenter);
								LOGGER.Error(ex, string.Format("订单[{0}]核销异常,{1}", cardRechargeOrder.TradeNo, ex.Message));
								Global.Instance.BugReport(ex, "核销异常");
							}
						}
					}
					else
					{
						ShowToastNotify(this, "请选择订单操作", eToastPosition.MiddleCenter);
					}
				}
			}
			// Sent whenever the handler did not return early, including after a caught exception.
			EventsManager.MsgEvent.Send("menu:changed", null, null);
		}

		private void OpenWaitDealPay(OrderObject orderObject)
		{
			// If the pre-settlement check fails, its message is shown and no dialog opens.
			var checkResult = OrderUtils.Instance.OrderObjectCheckBeforSettle(orderObject);
			if (!checkResult.Item1)
			{
				DialogForm.ShowAlert(this, "提醒消息", checkResult.Item2, MessageBoxButtons.OK, null, null);
				return;
			}
			WaitDealPayForm waitDealPayForm = new WaitDealPayForm(true);
			// The dialog is bound to the same orderObject, so totals and pays are recomputed from
			// its final state before checkout runs exactly as in direct acceptance.
			Action<TransparentEventArgs> onClosingAction = delegate(TransparentEventArgs args)
			{
				if (Global.Instance.PayRealAmount())
				{
					OrderUtils.Calculate(orderObject);
				}
				OrderUtils.Instance.CalculateOrderPays(orderObject);
				Checkout(new TransparentEventArgs(TransparentAction.CloseForm, "accept", orderObject));
			};
			// On cancel, Data equal to ORDER_EXCEPTION_FLAG shows a success toast and then invokes
			// BtnOrder_Click as if btnOrder had been clicked. Any other cancel does nothing.
			Action<TransparentEventArgs> onCancelClosingAction = delegate(TransparentEventArgs args)
			{
				if (args.Data is string && (string)args.Data == Constant.ORDER_EXCEPTION_FLAG)
				{
					ShowToastNotify(this, "生成销售异常订单成功", eToastPosition.MiddleCenter);
					BtnOrder_Click(btnOrder, null);
				}
			};
			// BindUi runs before the dialog is shown, so the dialog opens on this order.
			waitDealPayForm.BindUi(orderObject);
			TransparentForm.CreateInstrance().ShowDialogForm(this, FindForm(), FindForm().Owner, waitDealPayForm, 0.9, onClosingAction, null, onCancelClosingAction, null);
		}
    }
}
