/*
 * Runs a card refund for an order: it copies the original payments and merges any online ones into
 * one cash-coded entry, may queue a callback that returns member points, and then rebuilds the
 * refund order's payment rows and totals. It then builds and submits the refund, re-querying once
 * if that fails, saves both orders, prints, alerts the user and writes an operation log. The
 * shared isComplete flag is set on several failure, exit and callback paths, and the
 * refundCallBacks list collects work that is run later with the service's response. The small
 * helpers at the end classify payments against onlinePayList and close the loading overlay.
 */
using DevComponents.DotNetBar;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Device;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Payment;
using PELLABEX.Printer;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
	public partial class RefundDialogForm : BaseForm
	{

		/// <summary>卡退款</summary>
		private void Refund(OrderObject orgOrderObject, OrderObject refundOrderObject, bool refundRmb, decimal refundAmount, List<OrderPay> newPayList, Action callback = null)
		{
			// A deep copy, so the edits below leave the original order's payments as they are.
			List<OrderPay> sourcePays = ObjectUtils.Copy<List<OrderPay>>(orgOrderObject.Pays);
			// 合并现金
			var sumRefundMoneyDict = sourcePays.Where(x => onlinePayList.Contains(x.No)).ToList();
			if (sumRefundMoneyDict != null && sumRefundMoneyDict.Any())
			{
				// Every payment whose code is in onlinePayList is recoded as cash "01", so the
				// grouping below folds it into the cash total.
				sumRefundMoneyDict.ForEach(x => { x.No = "01"; x.Name = "现金"; });
			}

			// ToList fixes the groups before sourcePays is cleared inside the loop, so the ForEach
			// walks that snapshot and not the changing list.
			sourcePays.GroupBy(x => x.No).ToList().ForEach(x =>
			{
				// With several "01" rows, the list is emptied and refilled with only the first
				// row, carrying the summed amounts. For example, cash rows of 10 and 5 become one
				// row with Amount 15.
				if (x.Count() > 1 && x.Key == "01")
				{
					sourcePays.Clear();
					OrderPay pay = x.FirstOrDefault();
					pay.Amount = x.Sum(s => s.Amount);
					pay.ChangeAmount = x.Sum(s => s.ChangeAmount);
					pay.PaidAmount = x.Sum(s => s.PaidAmount);
					pay.RefundAmount = x.Sum(s => s.RefundAmount);
					pay.OverAmount = x.Sum(s => s.OverAmount);
					pay.InputAmount = x.Sum(s => s.InputAmount);
					pay.FaceAmount = x.Sum(s => s.FaceAmount);
					if (newPayList != null && newPayList.Any())
					{
						// The merged row takes its Id from the new pay whose PayNo matches, via
						// OrgPayId; with no match, the first row's own Id stays.
						OrderPay temp = newPayList.FirstOrDefault(s => s.PayNo == pay.PayNo);
						if (temp != null)
						{
							pay.Id = temp.OrgPayId;
						}
					}
					sourcePays.Add(pay);
				}
			});

			bool hasCardRefund = AfterSaleFlowUtils.HasCardRefund(orgOrderObject, refundOrderObject);

			// Points are returned online only when no card refund is involved and the original
			// order still has refundable points.
			if (!hasCardRefund && orgOrderObject.UsableRefundPoint > 0)
			{
				// 线上退积分
				decimal rePoint = OrderUtils.Instance.CalculateRefundMemberPoint(orgOrderObject, refundOrderObject);
				OrderPay cardPay = orgOrderObject.Pays.Find(x => x.No == "02" && x.CardChangePoint > 0 && !string.IsNullOrWhiteSpace(x.VoucherNo));

				if (rePoint > 0)
				{
					string transactionId = $"{Global.Instance.Store.Code}_{orgOrderObject.TradeNo}";
					// 写入退积分记录
					string outTradeNo = $"{Global.Instance.Store.Code}_{refundOrderObject.TradeNo}";
					// Points are sent as an integer a hundred times the decimal value, e.g. 12.5
					// becomes 1250; Convert.ToInt32 rounds half to even, so 0.125 gives 12.
					int pointValue = Convert.ToInt32(rePoint * 100);
					// Set to the negative amount before the request; the callback later writes the
					// confirmed values.
					refundOrderObject.RefundPoint = 0 - rePoint;
					// A pay-log record is saved first, so the callback can mark the same
					// onlinePayLogId as success or fail.
					var onlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.MemberCardRefund, refundOrderObject.TradeNo, outTradeNo, 0, rePoint,
						orgOrderObject.MemberNo, PayChannelEnum.UnknownPayment, "02", "退会员积分");
					OrderPay payPoint = new OrderPay
					{
						No = "02",
						VoucherNo = cardPay?.VoucherNo
					};
					MemberCardRefundParam p = new MemberCardRefundParam
					{
						TradeNo = transactionId,
						Reason = refundOrderObject.RefundCause,
						TotalAmount = 0,
						PointValue = pointValue,
						ShopNo = Global.Instance.Authc.StoreNo,
						MarketRefundNo = payPoint.VoucherNo,
						OutTradeNo = outTradeNo,
						PosNo = Global.Instance.Authc.PosNo,
						SourceSign = "POS-X86",
						WorkerNo = Global.Instance.Worker.No
					};
					// Kept on the refund order so the request can be sent later together with the
					// refund.
					refundOrderObject.RefundPointParam = p;
					//退积分回调
					refundCallBacks.Add(new RefundInvoke()
					{
						PayNo = string.Empty,
						CallBack = (res, status) =>
						{
							try
							{
								logger.Info("执行线上退会员积分回调结果：" + res);
								MemberTradeRefundResponse result = JsonUtils.Deserialize<MemberTradeRefundResponse>(res);
								// Success needs a parsed response, Status 1 and a true status
								// argument; the returned values are converted back with Fen2Yuan.
								if (result != null && result.Status == 1 && status)
								{
									OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.success, result.Status.ToString(), result.VoucherNo);
									decimal change = DecimalUtils.Fen2Yuan(result.PointValue);
									refundOrderObject.AddPoint = change * -1;
									refundOrderObject.PrePoint = DecimalUtils.Fen2Yuan(result.PrePoint);
									refundOrderObject.AftPoint = DecimalUtils.Fen2Yuan(result.AftPoint);
									refundOrderObject.AftAmount = DecimalUtils.Fen2Yuan(result.AftAmount);
									// The confirmed points are added to the original order's
									// RefundPoint, while the refund order records them as negative
									// AddPoint.
									orgOrderObject.RefundPoint += change;
									logger.Info("订单[{0}]退积分[{1}]成功", refundOrderObject.TradeNo, refundOrderObject.AddPoint);
									return true;
								}
								else
								{
									OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId, OnLinePayPayStatusEnum.fail, result?.Msg);
									string returnPointErrMsg = $"订单[{refundOrderObject.TradeNo}]退积分失败，原因{result?.Msg}";
									logger.Error(returnPointErrMsg);
									this.UIControlSafeInvoke(() =>
									{
										NewFailDialogForm.ShowAlert(this, "操作失败", returnPointErrMsg);
									});
								}
								// Only the failure branch sets isComplete. An exception returns
								// false without setting it.
								isComplete = true;
								return false;
							}
							catch (Exception ex)
							{
								logger.Error(ex, "执行线上退会员积分异常");
							}
							return false;
						}
					});
				}
			}

			//计算实退
			if (refundOrderObject.Pays.Count == 0)
			{
				// 如果支付方式为空，获取现金
				PayMode mode = OrderUtils.GetPayMode("01", false);
				// If there is no cash mode, no row is added, and Calculate runs with an empty Pays
				// list.
				if (mode != null)
				{
					OrderPay barCode = new OrderPay
					{
						Id = IdWorkerUtils.Instance.NextId(),
						TenantId = Global.Instance.Authc.TenantId,
						TradeNo = refundOrderObject.TradeNo,
						OrderId = refundOrderObject.Id,
						OrderNo = refundOrderObject.Pays.Count + 1,
						No = mode.No,
						Name = mode.Name,
						Amount = 0,
						InputAmount = 0,
						PaidAmount = 0,
						OverAmount = 0,
						ChangeAmount = 0,
						PlatformDiscount = 0,
						PlatformPaid = 0,
						PayNo = null,
						Status = OrderPayStatus.Success,
						PayTime = DateTimeUtils.GetNowFormat(),
						IncomeFlag = mode.IncomeFlag,
						PointFlag = mode.PointFlag,
						ShiftId = Global.Instance.Shift.Id,
						ShiftNo = Global.Instance.Shift.No,
						ShiftName = Global.Instance.Shift.Name,
						CreateUser = Global.Instance.Worker.No,
						CreateDate = DateTimeUtils.GetNowFormat()
					};
					refundOrderObject.Pays.Add(barCode);
				}
				else
				{
					logger.Info("因为没有现金支付方式，导致构建价格为零的orderPay失败");
				}
			}
			OrderUtils.Calculate(refundOrderObject);
			// The BuilderMalingPayMode row is only built when there is exactly one payment and its
			// code is not "06".
			if (refundOrderObject.Pays.Count == 1 && refundOrderObject.Pays[0].No != "06")
			{
				OrderUtils.Instance.BuilderMalingPayMode(refundOrderObject);
			}
			OrderUtils.Instance.BuilderItemPayShared(refundOrderObject);
			// With refundRmb, the first "01" row is overwritten after the calculation;
			// refundAmount 30 gives Amount, InputAmount and PaidAmount of -30.
			if (refundRmb == true)
			{
				OrderPay pay = refundOrderObject.Pays?.Find(x => x.No == "01");
				if (pay != null)
				{
					pay.Amount = refundAmount * -1; // 负数
					pay.InputAmount = pay.Amount;
					pay.PaidAmount = pay.Amount;
				}
			}

			bool isRefundSuccess = true;
			string errorMsg = string.Empty;
			try
			{
				refundOrderObject.RefundOrderCount = orgOrderObject.RefundOrderCount;
				//构建并保存退单数据,保存会员异步上传队列和营销异步上传队列
				Tuple<bool, string> orderState = OrderUtils.Instance.BuildUploadOrder(refundOrderObject, orgOrderObject, true);
				
				//退款
				if (orderState.Item1)
				{
					// The string that BuildUploadOrder returns is the input for the refund call.
					var refundRes = OrderUtils.Instance.RefundOrder(orderState.Item2);
					// An empty action, run on success and passed to the re-query as its callback.
					var action = new Action(() =>
					{
					});
					//退货成功
					if (refundRes.Item1)
					{
						action();
					}
					//线上退款失败则查询是否是已退款
					else 
					{
						// A message that contains "升级" ends the method right after the alert.
						// Nothing is saved, printed or logged, and isComplete is not set.
						if (refundRes.Item2.Contains("升级"))		// 升级中
						{
							if (this.IsDisposed || !this.IsHandleCreated)
							{
								return;
							}
							this.UIControlSafeInvoke(() =>
							{
								NewFailDialogForm.ShowAlert(this, "操作失败", "卡状态已为【挂失】或【冻结】，无法退货");
							});
							return;
						}

						//如果退款失败,进行退款查询尝试,次数1次
						bool refundQRes = ReQueryRefundResult(refundOrderObject, action, 1);
						if (refundQRes == false)
						{
							refundOrderObject.OrderStatus = OrderStatus.Cancel;
							isRefundSuccess = false;
							errorMsg = refundRes.Item2;
						}
						else 
						{
							isComplete = true;
						}
					}

				}
				else
				{
					refundOrderObject.UploadStatus = 0;
					refundOrderObject.OrderStatus = OrderStatus.Cancel;
					isRefundSuccess = false;
					errorMsg = "退款组装数据失败";
					logger.Error("原订单" + orgOrderObject.TradeNo + "，退款单号" + refundOrderObject.TradeNo + "退款组装数据失败");
				}

				// The print-and-notify branch runs when SaveRefundOrderObject returns false. A
				// true return leads to the save-error alert instead.
				if (OrderUtils.Instance.SaveRefundOrderObject(orgOrderObject, refundOrderObject) == false)
				{
					if (isRefundSuccess)
					{
						// Printing depends on the "ticketPrintEnable" setting, which defaults to
						// true when unset.
						refundOrderObject.IsPrint = PELLABEX.Common.Global.Instance.GlobalConfigBoolValue("ticketPrintEnable", true);
						OrderUtils.Instance.DoPrintOrderTicket(refundOrderObject);
					}

					// A closed or never-shown form cannot host dialogs, so the flag is set and the
					// method returns before the UI call and the log entry.
					if (this.IsDisposed || !this.IsHandleCreated)
					{
						isComplete = true;
						return;
					}
					this.UIControlSafeInvoke(() =>
					{

						// The success alert needs both a Payed order status and no recorded
						// failure. Otherwise the failure alert adds errorMsg when there is one.
						if (refundOrderObject.OrderStatus == OrderStatus.Payed && isRefundSuccess)
						{
							NewDialogForm.ShowAlert(this, "操作成功", "退货成功!");
						}
						else
						{
							string message = "退单异常";
							if (!string.IsNullOrWhiteSpace(errorMsg)) { message += ",原因:" + errorMsg; }
							NewFailDialogForm.ShowAlert(this, "操作提示", message);
						}

						// Sends RefreshMember with the refund order to the owner, then closes the
						// dialog.
						this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.RefreshMember, null, refundOrderObject));
						this.OnCloseClick(this, EventArgs.Empty);
					});

					string payName = "";
					foreach (var x in refundOrderObject.Pays) 
					{
						// Builds entries like "现金:-30 " for each payment and then appends the
						// points, for the operation log.
						payName = payName + x.Name + ":" + x.Amount.ToString() + " ";
					}
					payName = payName + "积分:" + refundOrderObject.AddPoint.ToString();
					var txt = $"门店:{Global.Instance.Store.Name},[{Global.Instance.Worker.Name}]执行了[退货]操作,原订单为[{refundOrderObject.OrgTradeNo}]退款总额:[{refundOrderObject.Pays.Sum(x => x.Amount)}]退款明细:[{payName}]";
					LogUtils.WriteLog(LogAction.Found, ModuleKeyCode.RefundOrder, txt,"", refundOrderObject.TradeNo, refundOrderObject.Amount, "", "", "", "", refundOrderObject);
				}
				else
				{
					if (this.IsDisposed || !this.IsHandleCreated)
					{
						isComplete = true;
						return;
					}
					this.UIControlSafeInvoke(() =>
					{
						NewFailDialogForm.ShowAlert(this, "操作提示", "订单保存异常，请联系管理员");
					});
				}
			}
			catch (Exception ex)
			{
				// Any exception marks the refund order cancelled and is only logged, with no
				// dialog shown.
				isComplete = true;
				refundOrderObject.OrderStatus = OrderStatus.Cancel;
				isRefundSuccess = false;
				logger.Error(ex, "原订单"+ orgOrderObject.TradeNo+ "，退款单号" + refundOrderObject.TradeNo + " 线上退款异常,退款订单：" + JsonUtils.Serialize(refundOrderObject));
			}
		}

		/// <summary>
		/// Online means the payment code is listed in onlinePayList.
		/// </summary>
		private bool IsOnlinePay(OrderPay x) { return onlinePayList.Contains(x.No); }

        /// <summary>
        /// Shaped as a task continuation: it sets the flag and then closes the overlay.
        /// </summary>
        private void CompleteAndCloseLoading(Task res)
        {
            isComplete = true;
            LoadingOverlay.Close();
        }

        private bool IsOtherNonCashPay(OrderPay x) 
        {
            // True for codes that are neither in onlinePayList nor "01".
            return !onlinePayList.Contains(x.No) && x.No != "01";
        }

        /// <summary>
        /// Same work as CompleteAndCloseLoading, but it closes the overlay before setting the flag.
        /// </summary>
        private void CloseLoadingAndComplete(Task res)
        {
            LoadingOverlay.Close();
            isComplete = true;
        }
    }
}
