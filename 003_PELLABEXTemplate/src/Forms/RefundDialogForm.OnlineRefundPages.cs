/*
 * Handles the online half of a refund in the refund dialog. It reads the result the server
 * returned, sends each returned payment result to its registered callback, starts card, coupon,
 * point and small-change refunds through OnlinePayUtils, and fetches or requests refund numbers
 * from PrivilinService and PrivilinSaasHttpUtils. The methods share state through the
 * OrderPayObject context. They set the refund order's OrderStatus and UploadStatus, fill in pay
 * fields such as PayNo, RefundNo and the Ext columns, and extend the original order's Ext5 and
 * Ext6 lists. Failures are shown as alerts through UIControlSafeInvoke, because several of these
 * results arrive in callbacks.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.BLL;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Constants;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Privilin;
using PELLABEX.Core.Privilin.Saas.Request;
using Product = PELLABEX.Core.Privilin.Saas.Request.Product;
using PELLABEX.Core.Order;
using PELLABEX.Core.Terminal;
using PELLABEX.Core.Terminal.A903_A732;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Service;
using EuroElectronSdk;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Convert = System.Convert;
using Timer = System.Timers.Timer;

namespace PELLABEX.Template.Forms
{
    public partial class RefundDialogForm : BaseForm
    {
		/// <summary>
		/// Checks the server refund result in four guard steps, then invokes the callbacks. It only
		/// ever sets isRefundSuccess to false and only ever overwrites errorMsg, so the caller must
		/// start with true and its own default message. OrderStatus is changed only on failure.
		/// </summary>
		private void ProcessOnlineRefundResult(Tuple<bool, string, SaleOrderForRefundVModel> refundRes, OrderPayObject refundContext, ref bool isRefundSuccess, ref string errorMsg)
		{
			SaleOrderForRefundVModel refundOrder = refundRes.Item3;
			if (refundOrder == null)
			{
				// A null result marks the refund as failed and not uploaded (UploadStatus 0).
				refundContext.refundOrderObject.UploadStatus = 0;
				refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
				isRefundSuccess = false;
				errorMsg = "线上退款返回结果为空";
				return;
			}

			// When the server could not create the refund order, UploadStatus is left as it was
			// and the status becomes the separate create-failure value rather than the plain
			// refund failure.
			if (!refundOrder.IsOKForCreateOrder)
			{
				isRefundSuccess = false;
				refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_CREATE_REFUND_FAILURE;
				errorMsg = "线上创建退款订单失败";
				return;
			}

			// A missing Order also leaves UploadStatus untouched, unlike the null-result and
			// empty-pays cases.
			if (refundOrder.Order == null)
			{
				refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
				isRefundSuccess = false;
				errorMsg = "线上退款返回订单信息为空";
				return;
			}

			// Without any returned payment lines there is nothing to match the callbacks against,
			// so the refund fails here.
			if (refundOrder.OrderPays == null || refundOrder.OrderPays.Count == 0)
			{
				refundContext.refundOrderObject.UploadStatus = 0;
				refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
				isRefundSuccess = false;
				errorMsg = "线上退款返回订单支付信息为空";
				return;
			}

			try
			{
				// Only payment lines whose No is in this fixed code list get their callback
				// invoked. Lines with other codes that succeeded are passed over without any
				// change.
				List<string> onlinePayNos = new List<string>() { "02", "10", "08", "11", "04", "05", "09", "12", "13" };
				// The loop runs once per registered callback, not once per returned payment. A
				// returned payment with no matching callback is never visited, and a callback
				// whose PayNo matches nothing is skipped silently.
				foreach (RefundInvoke callPay in refundCallBacks)
				{
					if (!string.IsNullOrWhiteSpace(callPay.PayNo))
					{
						// FindAll can return several lines with the same No, and each one invokes
						// the same callback separately.
						foreach (PELLABEX.Core.Order.OrderPay orderPay in refundOrder.OrderPays.FindAll(x => x.No == callPay.PayNo))
						{
							// A line counts as refunded online only when its RefundResponse code
							// is 0. Any other code goes to the else branch and fails the whole
							// refund.
							if (orderPay != null && orderPay.RefundResponse.Code == 0)
							{
								logger.Info("线上退款支付回调：" + JsonUtils.Serialize(orderPay));
								if (onlinePayNos.Contains(orderPay.No))
								{
									EntityResponse<object> response = orderPay.RefundResponse;
									if (response != null && callPay.CallBack != null)
									{
										// The callback receives the serialized Data and a success
										// flag, which is always true at this point because Code
										// was already checked to be 0. Its boolean return decides
										// whether the refund still counts as successful.
										bool success = callPay.CallBack(JsonUtils.Serialize(response.Data), response.Code == 0);
										string message = $"原订单{refundContext.orgOrderObject.TradeNo}，退款单号{refundContext.refundOrderObject.TradeNo}执行退款支付方式[{orderPay.Name}]线上退款{(success ? "成功" : "失败")}";
										if (!success)
										{
											errorMsg = refundRes.Item2;
											logger.Error(message);
											refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
											isRefundSuccess = false;
										}
										else
										{
											logger.Info(message);
										}
									}
								}
							}
							else
							{
								// errorMsg keeps the message of the last failing line, because
								// later failures overwrite earlier ones.
								errorMsg = orderPay?.RefundResponse?.Msg;
								refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
								isRefundSuccess = false;
								logger.Error($"支付方式[{callPay.PayNo}]退款异常");
							}
						}
					}
					else if (callPay.CallBack != null)
					{
						// A callback with a blank PayNo is treated as the points-only refund. It
						// uses the separate refundPointResponse instead of a payment line.
						EntityResponse<object> pointResponse = refundOrder.refundPointResponse;
						logger.Info("线上退积分回调：" + JsonUtils.Serialize(pointResponse));
						// The point callback runs only when the response exists, has code 0 and
						// carries Data. Any other case is a failure that uses the response Msg,
						// which can be null.
						if (pointResponse != null && pointResponse.Code == 0 && pointResponse.Data != null)
						{
							bool success = callPay.CallBack(JsonUtils.Serialize(pointResponse.Data), pointResponse.Code == 0);
							string message = $"原订单{refundContext.orgOrderObject.TradeNo}，退款单号{refundContext.refundOrderObject.TradeNo}执行线上仅积分退款{(success ? "成功" : "失败")}";
							if (!success)
							{
								logger.Error(message);
								refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
								isRefundSuccess = false;
							}
							else
							{
								logger.Info(message);
							}
						}
						else
						{
							errorMsg = pointResponse?.Msg;
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							isRefundSuccess = false;
							logger.Error("退积分异常");
						}
					}
				}
				// UploadStatus becomes 1 whenever the loop finishes without throwing, even if
				// individual callbacks reported failure. Only an exception resets it to 0.
				refundContext.refundOrderObject.UploadStatus = 1;
			}
			catch (Exception e)
			{
				// An exception from a callback or from serialization overrides everything set
				// earlier in the loop and marks the refund as failed and not uploaded.
				refundContext.refundOrderObject.UploadStatus = 0;
				refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
				isRefundSuccess = false;
				errorMsg = "线上退款支付回调结果异常";
				logger.Error(e, $"原订单{refundContext.orgOrderObject.TradeNo}，退款单号{refundContext.refundOrderObject.TradeNo}执行退款支付回调结果异常");
			}
		}

		/// <summary>
		/// Shows the message in Item2 of the refund result as an alert over this form.
		/// </summary>
		private void ShowRefundResultTip(Tuple<bool, string, SaleOrderForRefundVModel> refundRes)
		{
			NewFailDialogForm.ShowAlert(this, "操作提示", refundRes.Item2);
		}

		/// <summary>
		/// Starts an asynchronous online refund for one payment, chosen by its CardType. Only five
		/// card types are handled, and any other type does nothing. Each branch writes a pay log in
		/// INIT state, then updates it to CONNECTION or EXCEPTION inside the callback. The callback
		/// returns true only when the response status is 1 and the transport flag is set.
		/// </summary>
		private void VitualRefundObjectPage(PELLABEX.Core.Order.OrderPay p, OrderPayObject refundContext)
		{
			//退款储值卡
			if (p.CardType == CardTypeEnum.STORED_VALUE.Name)
			{
				// A new refund pay number is generated before logging. It is stored in the log and
				// is copied into PayNo only after a successful refund.
				string refundPayNo = BillIDUtil.Gen(128);
				string onlinePayLogId = OnLinePayLogUtils.AddMemberPayLog(p, refundPayNo, refundContext.orgOrderObject, refundContext.refundOrderObject, OnLinePayPayStatusEnum.INIT, false);
				// The callback receives the raw response text and a transport status flag. Any
				// exception inside it is logged and ends in the final return false, without
				// changing OrderStatus.
				OnlinePayUtils.CancelOnlinePayOrderById(p.CardType, onlinePayLogId, p.OrgPayNo, (res, status) =>
				{
					try
					{
						logger.Info($"执行线上储值卡退款回调结果：{res}");
						MemberTradeRefundResponse memberTradeRefundResponse =
							JsonUtils.Deserialize<MemberTradeRefundResponse>(res);
						// Success needs all three conditions: a parsed response, Status equal to
						// 1, and a true status flag.
						if (memberTradeRefundResponse != null && memberTradeRefundResponse.Status == 1 && status)
						{
							// Point values come from the response and are converted with
							// DecimalUtils.Fen2Yuan before use. The converted amount is added to
							// the original order's RefundPoint total even when it is zero.
							decimal totalIntegral = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.PointValue);

							refundContext.orgOrderObject.RefundPoint += totalIntegral;
							if (totalIntegral != 0)
							{
								// The refund order records the points as a negative change. For
								// example, a converted point value of 5 gives AddPoint -5, while
								// the integral-payment branch below stores a positive value.
								refundContext.refundOrderObject.AddPoint = 0 - totalIntegral;
								refundContext.refundOrderObject.PrePoint = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.PrePoint);
								refundContext.refundOrderObject.AftPoint = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.AftPoint);
								refundContext.refundOrderObject.AftAmount = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.AftAmount);
							}

							decimal totalReturnAmount = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.TotalAmount);

							// The card details are written to the source pay whose CardNo matches
							// the response, not to p itself, so the matching entry in sourcePays
							// is the one that gets the new PayNo.
							var orderPay = refundContext.sourcePays.FirstOrDefault(f => f.CardNo == memberTradeRefundResponse.CardNo);

							//记录支付卡信息
							orderPay.AccountName = memberTradeRefundResponse.Name;
							orderPay.CardNo = memberTradeRefundResponse.CardNo;
							orderPay.CardFaceNo = memberTradeRefundResponse.CardFaceNo;
							orderPay.CardPreAmount = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.PreAmount);
							orderPay.CardChangeAmount = totalReturnAmount;
							orderPay.CardAftAmount = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.AftAmount);
							orderPay.CardPrePoint = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.PrePoint);
							orderPay.CardChangePoint = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.PointValue);
							orderPay.CardAftPoint = DecimalUtils.Fen2Yuan((decimal)memberTradeRefundResponse.AftPoint);

							orderPay.PayNo = refundPayNo;

							// The log is closed with the refund cause and the voucher number from
							// the response.
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.CONNECTION,
								refundContext.refundOrderObject.RefundCause, memberTradeRefundResponse.VoucherNo);

							return true;
						}
						else
						{
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.EXCEPTION,
								memberTradeRefundResponse?.Msg);
							logger.Error(
								$"订单[{refundContext.refundOrderObject.TradeNo}]退款[{p.PaidAmount}]退积分失败，原因{memberTradeRefundResponse?.Msg}");
							// The alert is shown only while the form is alive and has a window
							// handle, because the callback can arrive after the dialog has closed.
							if (!this.IsDisposed && this.IsHandleCreated)
							{
								this.UIControlSafeInvoke(() =>
								{
									NewFailDialogForm.ShowAlert(this, "操作失败",
										$"会员卡退款失败：{memberTradeRefundResponse?.Msg}");
								});
							}
						}
					}
					catch (Exception e)
					{
						logger.Error(e, $"执行线上储值卡退款异常");
					}
					return false;
				});
			}
			//礼品卡
			else if (p.CardType == CardTypeEnum.GIFT_CARD.Name)
			{
				string refundPayNo = BillIDUtil.Gen(128);
				string onlinePayLogId = OnLinePayLogUtils.AddMemberPayLog(p, refundPayNo, refundContext.orgOrderObject, refundContext.refundOrderObject, OnLinePayPayStatusEnum.INIT, false);
				OnlinePayUtils.CancelOnlinePayOrderById(CardTypeEnum.GIFT_CARD.Name, onlinePayLogId, p.OrgPayNo, (res, status) =>
				{
					try
					{
						logger.Info($"执行线上礼品卡退款回调结果：{res}");
						GiftCardTradeRefundResponse payResponse = JsonUtils.Deserialize<GiftCardTradeRefundResponse>(res);

						// Same rule as the stored-value card: a parsed response, Status 1 and a
						// true transport flag. On success the card balances are written directly
						// onto p.
						if (payResponse != null && payResponse.Status == 1 && status)
						{
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.CONNECTION,
								payResponse.Status.ToString(), payResponse.VoucherNo);

							decimal totalReturnAmount =
								DecimalUtils.Fen2Yuan((decimal)payResponse.TotalAmount);

							//记录支付卡信息
							p.CardNo = payResponse.CardNo;
							p.CardFaceNo = payResponse.CardFaceNo;
							p.CardPreAmount = DecimalUtils.Fen2Yuan((decimal)payResponse.PreAmount);
							p.CardChangeAmount = totalReturnAmount;
							p.CardAftAmount = DecimalUtils.Fen2Yuan((decimal)payResponse.AftAmount);

							p.PayNo = refundPayNo;
							logger.Info(
								$"订单[{refundContext.refundOrderObject.TradeNo}]礼品卡退款[{p.PaidAmount}]成功");
							return true;
						}
						else
						{
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.EXCEPTION);
							logger.Error(
								$"订单[{refundContext.refundOrderObject.TradeNo}]礼品卡退款[{p.PaidAmount}]失败，原因{payResponse.Msg}");
							if (!this.IsDisposed && this.IsHandleCreated)
							{
								this.UIControlSafeInvoke(() =>
								{
									NewFailDialogForm.ShowAlert(this, "操作失败",
										$"礼品卡退款失败：{payResponse.Msg}");
								});
							}
						}
					}
					catch (Exception e)
					{
						logger.Error(e, $"执行线上礼品卡退款异常");
					}
					return false;
				});
			}
			//抖音券
			else if (p.CardType == CardTypeEnum.TIKTOK_DISCOUNT.Name)
			{
				string refundPayNo = BillIDUtil.Gen(128);
				string onlinePayLogId = OnLinePayLogUtils.AddMemberPayLog(p, refundPayNo, refundContext.orgOrderObject, refundContext.refundOrderObject, OnLinePayPayStatusEnum.INIT, false);
				// This coupon refund returns no body that the code reads. The outcome depends only
				// on the status flag, and the log gets a fixed note in place of a voucher number.
				OnlinePayUtils.CancelOnlinePayOrderById(CardTypeEnum.TIKTOK_DISCOUNT.Name, onlinePayLogId, p.OrgPayNo, (res, status) =>
				{
					try
					{
						logger.Info($"执行线上抖音券退款回调结果：{res}");

						if (status)
						{
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.CONNECTION,
                                "抖音卷无状态", "", "", "", "");
							p.PayNo = refundPayNo;
							logger.Info(
								$"订单[{refundContext.refundOrderObject.TradeNo}]抖音券退款[{p.PaidAmount}]成功");
							return true;
						}
						else
						{
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.EXCEPTION);
							logger.Error(
								$"订单[{refundContext.refundOrderObject.TradeNo}]抖音券退款[{p.PaidAmount}]失败，原因{""}");
                            // Only this branch sets isComplete on failure. The other card types
                            // leave that flag unchanged.
                            this.isComplete = true;
                            if (!this.IsDisposed && this.IsHandleCreated)
							{
								this.UIControlSafeInvoke(() =>
								{
									NewFailDialogForm.ShowAlert(this, "操作失败",
										$"抖音券退款失败：{""}");
								});
							}
						}
					}
					catch (Exception e)
					{
						logger.Error(e, $"执行线上抖音券退款异常");
					}
					return false;
				});
			}
			//会员积分支付
			else if (p.CardType == CardTypeEnum.INTERGRAL.Name)
			{
				string refundPayNo = BillIDUtil.Gen(128);
				string onlinePayLogId = OnLinePayLogUtils.AddMemberPayLog(p, refundPayNo, refundContext.orgOrderObject, refundContext.refundOrderObject, OnLinePayPayStatusEnum.INIT, false);
				// The integral-payment refund stores the returned point value as a positive
				// AddPoint, along with the point balances before and after, and shows a toast on
				// success.
				OnlinePayUtils.CancelOnlinePayOrderById(CardTypeEnum.INTERGRAL.Name, onlinePayLogId, p.OrgPayNo, (res, status) =>
				{
					try
					{
						logger.Info($"执行线上积分支付退款回调结果：{res}");
						MemberPointPayRefundResponse payResponse =
							JsonUtils.Deserialize<MemberPointPayRefundResponse>(res);
						if (payResponse != null && payResponse.Status == 1 && status)
						{

							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.CONNECTION,
								payResponse.Status.ToString(), payResponse.VoucherNo);

							decimal totalIntegral = DecimalUtils.Fen2Yuan((decimal)payResponse.PointValue);
							refundContext.refundOrderObject.AddPoint = totalIntegral;
							refundContext.refundOrderObject.PrePoint = DecimalUtils.Fen2Yuan((decimal)payResponse.PrePoint);
							refundContext.refundOrderObject.AftPoint = DecimalUtils.Fen2Yuan((decimal)payResponse.AftPoint);

							decimal totalReturnAmount = DecimalUtils.Fen2Yuan((decimal)payResponse.TotalAmount);

							//记录支付卡信息
							p.AccountName = payResponse.Name;
							p.CardNo = payResponse.CardNo;
							p.CardFaceNo = payResponse.CardFaceNo;
							p.CardChangeAmount = totalReturnAmount;
							p.CardPrePoint = DecimalUtils.Fen2Yuan((decimal)payResponse.PrePoint);
							p.CardChangePoint = DecimalUtils.Fen2Yuan((decimal)payResponse.PointValue);
							p.CardAftPoint = DecimalUtils.Fen2Yuan((decimal)payResponse.AftPoint);

							p.PayNo = refundPayNo;

							logger.Info($"订单[{refundContext.refundOrderObject.TradeNo}]退款[{p.PaidAmount}]积分[{refundContext.refundOrderObject.AddPoint}]成功");

							this.ShowToastNotify(this, "会员积分支付退款成功", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");

							return true;
						}
						else
						{
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.EXCEPTION,
								payResponse?.Msg);
							logger.Error(
								$"订单[{refundContext.refundOrderObject.TradeNo}]退款[{p.PaidAmount}]退积分失败，原因{payResponse?.Msg}");
							if (!this.IsDisposed && this.IsHandleCreated)
							{
								this.UIControlSafeInvoke(() =>
								{
									NewFailDialogForm.ShowAlert(this, "操作失败",
										$"会员积分支付退款失败：{payResponse?.Msg}");
								});
							}
						}
					}
					catch (Exception e)
					{
						logger.Error(e, $"执行线上积分支付退款异常");
					}
					return false;
				});

			}
			//会员零钱支付
			else if (p.CardType == CardTypeEnum.XIAOGAN.Name)
			{
				string refundPayNo = BillIDUtil.Gen(128);
				string onlinePayLogId = OnLinePayLogUtils.AddMemberPayLog(p, refundPayNo, refundContext.orgOrderObject, refundContext.refundOrderObject, OnLinePayPayStatusEnum.INIT, false);
				// The small-change refund copies only PayNo onto the payment. No card balances are
				// recorded here.
				OnlinePayUtils.CancelOnlinePayOrderById(CardTypeEnum.XIAOGAN.Name, onlinePayLogId, p.OrgPayNo, (res, status) =>
				{
					try
					{
						logger.Info($"执行线上积分支付退款回调结果：{res}");
						MemberSmallChangeRefundResponse payResponse =
							JsonUtils.Deserialize<MemberSmallChangeRefundResponse>(res);
						// The same three-part success rule applies. On failure the response Msg,
						// which may be null, goes to the log, the pay log and the alert.
						if (payResponse != null && payResponse.Status == 1 &&
							status)
						{
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.CONNECTION,
								payResponse.Status.ToString(), payResponse.VoucherNo);

							//记录支付卡信息
							p.PayNo = refundPayNo;

							logger.Info(
								$"订单[{refundContext.refundOrderObject.TradeNo}]会员零钱退款[{p.PaidAmount}]成功");

							this.ShowToastNotify(this, "会员零钱金额退款成功", eToastPosition.MiddleCenter, "0,0,0", "255,255,255");

							return true;
						}
						else
						{
							refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_REFUND_FAILURE;
							OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.EXCEPTION,
								payResponse?.Msg);
							logger.Error(
								$"订单[{refundContext.refundOrderObject.TradeNo}]会员零钱退款[{p.PaidAmount}]失败，原因{payResponse?.Msg}");
							if (!this.IsDisposed && this.IsHandleCreated)
							{
								this.UIControlSafeInvoke(() =>
								{
									NewFailDialogForm.ShowAlert(this, "操作失败",
										$"会员零钱退款失败：{payResponse?.Msg}");
								});
							}
						}
					}
					catch (Exception e)
					{
						logger.Error(e, $"执行线上会员零钱退款异常");
					}
					return false;
				});
			}
		}

		/// <summary>
		/// Looks up the source refund number for one payment and stores it in p.RefundNo, with
		/// Item2 stored in p.Market. The default tuple reports failure, but every branch below
		/// replaces it with a service result. shop_id and pd_device_id must be GUID strings,
		/// because new Guid throws FormatException for anything else.
		/// </summary>
		private void KiteRefundObjectPage(PELLABEX.Core.Order.OrderPay p, OrderPayObject refundContext)
		{
			var result = new Tuple<bool, string, string>(false, "", "获取退款单号失败");
			// Orders from a channel other than PRIVILIN_SAAS are looked up by the payment's own
			// original pay number.
			if (refundContext.orgOrderObject.OrderChannel != OrderChanelEnums.Type.PRIVILIN_SAAS)
			{
				if (p.CardType == CardTypeEnum.VOUCHER.Name
					|| p.CardType == CardTypeEnum.TICKET.Name)
				{
					// VOUCHER and TICKET payments are queried as PayType.CASH. Every other card
					// type uses NOCASH, and the same split repeats in each branch.
					result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), p.OrgPayNo, PayType.CASH);
				}
				else
				{
					result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), p.OrgPayNo, PayType.NOCASH);
				}
			}
			else
			{
				//当前订单是微信小程序的订单.需要用微信退款单号
				if (refundContext.orgOrderObject.OrderSettleInfo != null && !string.IsNullOrEmpty(refundContext.orgOrderObject.OrderSettleInfo.SaasRefundSerialNum))
				{
					// For SAAS orders, the settle info's SaasRefundSerialNum is used when it is
					// present.
					if (p.CardType == CardTypeEnum.VOUCHER.Name
					|| p.CardType == CardTypeEnum.TICKET.Name)
					{
						result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), refundContext.orgOrderObject.OrderSettleInfo.SaasRefundSerialNum, PayType.CASH);
					}
					else
					{
						result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), refundContext.orgOrderObject.OrderSettleInfo.SaasRefundSerialNum, PayType.NOCASH);
					}
				}
				else
				{
					// Otherwise the SAAS lookup falls back to the original order's Ext3.
					if (p.CardType == CardTypeEnum.VOUCHER.Name
					|| p.CardType == CardTypeEnum.TICKET.Name)
					{
						result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), refundContext.orgOrderObject.Ext3, PayType.CASH);
					}
					else
					{
						result = PrivilinService.GetSourceRefundNo(pd_device_id, pd_device_pwd, new Guid(shop_id), new Guid(pd_device_id), refundContext.orgOrderObject.Ext3, PayType.NOCASH);
					}
				}
			}

			// On failure, Item2 is the message shown to the user, and p keeps its earlier
			// RefundNo.
			if (result.Item1)
			{
				p.RefundNo = result.Item3;
				p.Market = result.Item2;
			}
			else
			{
				this.UIControlSafeInvoke(() =>
				{
					NewFailDialogForm.ShowAlert(this, "操作失败", result.Item2);
				});
				return;
			}
		}
		/// <summary>
		/// Sends a SAAS refund request for the refund order's detail lines. In its callback, it
		/// records the returned serial numbers on the payment and the original order, then marks
		/// the refund order completed.
		/// </summary>
		private void PrivilinSaasRefund(PELLABEX.Core.Order.OrderPay p, OrderPayObject refundContext)
		{
			// The product list has one entry per refund detail line, and every entry uses the
			// original order's Ext2 as its item order number.
			List<Product> producs = new List<Product>();
			refundContext.refundOrderObject.OrderDetail.ForEach(x =>
			{
				// Refund lines carry negative values, so absolute values are sent. For example,
				// Amount -12.50 with Quantity -2 becomes 12.50 and 2. The int cast truncates
				// first, so a quantity of -1.5 is sent as 1.
				producs.Add(new Product() { itemOrderNo = refundContext.orgOrderObject.Ext2, refundAmount = Math.Abs(x.Amount), refundNumber = Math.Abs((int)x.Quantity) });
			});

			//退款
			PrivilinSaasHttpUtils.RefundV2(refundContext.orgOrderObject.Ext3, refundContext.orgOrderObject.OrigOrderTradeNo, refundContext.refundOrderObject.RefundReason.ReasonId.ToString(), (result) =>
			{
				// The response may arrive as a quoted JSON string. Surrounding double quotes are
				// trimmed before it is deserialized.
				var json = result.TrimStart(@"""".ToCharArray()).TrimEnd(@"""".ToCharArray());
				BillpayingModel billpaying = JsonUtils.Deserialize<BillpayingModel>(json);
				if (billpaying != null)
				{
					// Voucher and ticket payments combine both serial numbers. For example,
					// serialNum S1 and itemRefundSerialNum R1 give the RefundNo S1_R1.
					if (p.CardType == CardTypeEnum.VOUCHER.Name
					    || p.CardType == CardTypeEnum.TICKET.Name)
					{
						p.RefundNo = $"{billpaying.data.serialNum}_{billpaying.data.itemRefundSerialNum}";
					}
					else
					{
						// The QUALATRO_NAME card type gets a RefundNo made of a fixed prefix, the
						// serial number and the original order's Ext2.
						if (p.CardType == QUALATRO_NAME)
						{
							p.RefundNo = $"(lhbinfo){billpaying.data.serialNum}{refundContext.orgOrderObject.Ext2}";
						}
						else if (p.CardType == CardTypeEnum.XIADAN_ORDER.Name)
						{
							p.RefundNo = billpaying.data.itemRefundSerialNum;
						}
						else
						{
							p.RefundNo = billpaying.data.itemRefundSerialNum;
						}
					}
					// The reduce ratio is formatted with the invariant culture, so the decimal
					// separator is always a dot whatever the machine's locale.
					p.Ext1 = billpaying.data.reduceRatio.ToString(CultureInfo.InvariantCulture);

					// Ext5 and Ext6 hold comma-separated lists without duplicates across several
					// partial refunds. For example, Ext5 "A" with serialNum "B" becomes "A,B", and
					// a second "A" leaves it unchanged.
					if (refundContext.orgOrderObject.Ext5.IsNullOrEmpty())
					{
						refundContext.orgOrderObject.Ext5 = billpaying.data.serialNum;
					}
					else if (!refundContext.orgOrderObject.Ext5.Split(',').Contains(billpaying.data.serialNum))
					{
						refundContext.orgOrderObject.Ext5 += $",{billpaying.data.serialNum}";
					}

					if (refundContext.orgOrderObject.Ext6.IsNullOrEmpty())
					{
						refundContext.orgOrderObject.Ext6 = billpaying.data.itemRefundSerialNum;
					}
					else if (!refundContext.orgOrderObject.Ext6.Split(',').Contains(billpaying.data.itemRefundSerialNum))
					{
						refundContext.orgOrderObject.Ext6 += $",{billpaying.data.itemRefundSerialNum}";
					}

					// outPayNo is appended to p.Ext2 by the same duplicate-free rule, but only
					// when the response actually has one.
					if (!string.IsNullOrEmpty(billpaying.data.outPayNo))
					{
						if (p.Ext2.IsNullOrEmpty())
						{
							p.Ext2 = billpaying.data.outPayNo;
						}
						else if (!p.Ext2.Split(',').Contains(billpaying.data.outPayNo))
						{
							p.Ext2 += $",{billpaying.data.outPayNo}";
						}
					}


					// The callback alone marks the refund order completed and returns true.
					refundContext.refundOrderObject.OrderStatus = OrderStatus.STATUS_COMPLETED;
					return true;
				}
				else
				{
					// A response that does not parse leaves the order status unchanged. It shows
					// an alert with the refund trade number and returns false.
					this.UIControlSafeInvoke(() =>
					{
						NewFailDialogForm.ShowAlert(this, "操作失败", $"退款单[{refundContext.refundOrderObject.TradeNo}]失败");
					});
					return false;
				}
			}, producs);
		}


	}

}
