/*
 * Builds and sends the refund for an order, one original payment at a time, inside the refund
 * dialog. Refund makes a list of the original payments that still have value, sorts it by OrderNo
 * and spreads the requested amount over it in that order. Each payment becomes a negative refund
 * pay on refundOrderObject. Some payment types are refunded right away through a payment API.
 * Others get an online pay log and a callback queued in refundCallBacks, or go to a terminal API.
 * When the loop ends, one UI-thread action saves the order and, if isComplete is set, raises
 * OnRefundSucceed; several failure paths return before that action runs.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.A903_A732;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Privilin;
using PELLABEX.Core.Privilin.Enum;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.PayApi;
using PELLABEX.Core.PosTerminal;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.XP;
using NPoco;
using NPoco.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
	public partial class RefundDialogForm : BaseForm
	{
		/// <summary>
		/// refundAmount is the positive amount to give back. When newPayList has entries, each
		/// refund amount comes from the matching entry instead of the remaining-amount split.
		/// refundRmb clears each payment's channel before the split.
		/// </summary>
		private void Refund(OrderObject orgOrderObject, OrderObject refundOrderObject, bool refundRmb, decimal refundAmount, List<OrderPay> newPayList)
		{
			// Callbacks from an earlier call must not carry over, so the list starts empty on
			// every call.
			refundCallBacks.Clear();
			PELLABEX.Core.LoadingOverlay.ShowOver(this, "退款处理中，请稍候...", "操作完成前请勿关闭窗口", false);
			// Keeps payments with an unrefunded balance (PaidAmount minus RefundAmount above zero)
			// or a nonzero Amount. The loop below changes these objects and reuses them as the
			// refund pays, while orgOrderObject.Pays is read separately through OrgPayId.
			List<OrderPay> sourcePays = ObjectUtils.Copy<List<OrderPay>>(orgOrderObject.Pays.FindAll((OrderPay x) => x.PaidAmount - x.RefundAmount > decimal.Zero || x.Amount != decimal.Zero));
			if (refundRmb)
			{
				// With the channel set to Nothing, the later JHFPay tests in the switch no longer
				// pick the JHFRefundTyepCommon path for these pays.
				sourcePays?.ForEach(delegate(OrderPay x)
				{
					x.PayChannel = PayChannelEnum.Nothing;
				});
			}
			// The amount is used up in this order, so payments with lower OrderNo are refunded in
			// full first.
			sourcePays.Sort((OrderPay x, OrderPay y) => x.OrderNo.CompareTo(y.OrderNo));
			decimal remainAmount = refundAmount;
			bool hasCardRefund = false;
			// Orders marked exchangeGoods keep their PayNo values unchanged. For all other orders,
			// PayNo is reset for each payment number group.
			if (orgOrderObject.Ext3 != "exchangeGoods")
			{
				(from x in sourcePays
				group x by x.No).ToList().ForEach(delegate(IGrouping<string, OrderPay> x)
				{
					// Only the first pay of a group decides the PcOut case and, for groups without
					// PcOut, only that pay has its PayNo cleared.
					OrderPay orderPay = x.ToList().First();
					if (orderPay.PcOut)
					{
						// A PcOut group takes its PayNo values from unflagged online pay log rows
						// of _orderObject. It skips numbers ending in a or s, and removes each
						// number from the list once used so no two pays in the group share it. The
						// return exits only this group's lambda.
						using (IDatabase db = Global.Instance.OpenDataBase)
						{
							List<string> list = db.Fetch<string>("select payNo from EP_OnlinePayLog where orderNo=@0 and payFlag=0", this._orderObject.No);
							foreach (OrderPay item in x.ToList())
							{
								item.PayNo = list.FirstOrDefault((string d) => !d.EndsWith("a") && !d.EndsWith("s"));
								list.Remove(item.PayNo);
							}
							return;
						}
					}
					orderPay.PayNo = null;
				});
			}
			// Makes sure the Privilin order refund is sent at most once per call, even when
			// several pays with number 14 match.
			bool once = false;
			// Runs once after the loop on the UI thread. It saves the order, reports member points
			// if a card refund with points was prepared, and when isComplete is true re-enables
			// refundBtn and raises OnRefundSucceed. Every early return in the loop skips it.
			Action refudnAction = delegate
			{
				this.UIControlSafeInvoke((Action)delegate
				{
					DoClearOrderAndSave();
					if (hasCardRefund)
					{
						this.UIControlSafeInvoke((Action)delegate
						{
							refundMemberPointSuccess();
						});
					}
					if (isComplete)
					{
						refundBtn.Enabled = true;
						OnRefundSucceed?.Invoke(_refundOrderObject, "退款成功,正在退款【" + refundOrderObject.CancelPayNo + "】", PELLABEX.Core.Utils.OrderUtils.Instance.IsBiScanPay(refundOrderObject));
					}
				});
			};
			foreach (OrderPay p in sourcePays)
			{
				OrderPay newPay = null;
				if (newPayList != null && newPayList.Count > 0)
				{
					// When newPayList is given, a source pay is refunded only if an entry with the
					// same No and an empty OrgPayId exists; every other source pay is skipped.
					newPay = newPayList.FirstOrDefault((OrderPay x) => p.No == x.No && x.OrgPayId == string.Empty);
					if (newPay == null)
					{
						continue;
					}
				}
				// The original payment is looked up by the pay's OrgPayId. Its PaidAmount and
				// PayNo feed the refund APIs as the original trade.
				OrderPay orgPay = orgOrderObject.Pays.FirstOrDefault((OrderPay x) => p.OrgPayId == x.Id);
				decimal paidAmount = orgPay.PaidAmount;
				string payNo = orgPay.PayNo;
				p.OrderId = refundOrderObject.Id;
				p.TradeNo = refundOrderObject.TradeNo;
				p.PayTime = DateTimeUtils.GetNowFormat();
				p.CreateDate = DateTimeUtils.GetNowFormat();
				p.CreateUser = Global.Instance.Worker.No;
				decimal leftAmount;
				decimal canRefundAmount;
				decimal refundMoney;
				if (newPay != null)
				{
					// The refund pay takes the id and amount of the newPayList entry. That amount
					// is read as negative: for a pay other than 06 with 20 left unrefunded, an
					// Amount of -30 becomes -20. Adding the negative amount then lowers
					// remainAmount by 20.
					p.Id = newPay.Id;
					p.Amount = newPay.PaidAmount;
					leftAmount = p.PaidAmount - p.RefundAmount;
					if (leftAmount < decimal.Zero - p.Amount && p.No != "06")
					{
						p.Amount = decimal.Zero - leftAmount;
					}
					remainAmount -= decimal.Zero - p.Amount;
				}
				else
				{
					// Without newPayList the pay gives back its whole balance until remainAmount
					// runs out. Example: refundAmount 50, balances 30 and 40. The first pay gives
					// remain 20 and Amount -30. The second gives remain -20 and Amount -(40 - 20)
					// = -20.
					p.Id = IdWorkerUtils.Instance.NextId();
					canRefundAmount = p.PaidAmount - p.RefundAmount;
					remainAmount -= canRefundAmount;
					if (remainAmount >= decimal.Zero)
					{
						p.Amount = decimal.Zero - canRefundAmount;
					}
					else
					{
						p.Amount = decimal.Zero - (canRefundAmount + remainAmount);
					}
				}
				// Refund pays store negative InputAmount and PaidAmount and start with no refunded
				// amount of their own.
				p.InputAmount = p.Amount;
				p.PaidAmount = p.Amount;
				p.RefundAmount = decimal.Zero;
				if (p.FaceAmount != decimal.Zero)
				{
					// Example: FaceAmount 100 and PaidAmount -80 give OverAmount -100 + 80 = -20.
					p.OverAmount = decimal.Zero - p.FaceAmount - p.PaidAmount;
				}
				p.OrgPayId = orgPay.Id;
				// The original payment's RefundAmount grows by the positive amount given back, and
				// refundMoney is that same positive amount used by the APIs below.
				orgPay.RefundAmount += p.PaidAmount * decimal.MinusOne;
				refundMoney = p.PaidAmount * decimal.MinusOne;
				// Built again for each pay, so each refunded payment gets its own outgoing refund
				// number: store code, refund trade number and the next global suffix.
				string refundPayNo = $"{Global.Instance.Store.Code}_{refundOrderObject.TradeNo}{Global.Instance.NextPayNoSuffix}";
				string no = p.No;
				switch (no)
				{
				case "02":
				{
					// The card is checked first. A failed query is only logged and the refund goes
					// on. Status 3, 4 or 5 shows a notice and ends the whole refund without the
					// final action.
					Tuple<bool, string, MemberCard> tuple = MemberApiFactory.GetMemberApi().QueryMemberCardInfo(MemberCardNoType.CARD, p.CardNo);
					if (!tuple.Item1)
					{
						logger.Error("退款查询会员卡状态结果：" + tuple.Item2);
					}
					else
					{
						int cardStatus = tuple.Item3.Status;
						switch (cardStatus)
						{
						case 3:
						case 4:
							this.UIControlSafeInvoke((Action)delegate
							{
								CardRefundStatusYXYQm(tuple.Item3.Status);
							});
							return;
						case 5:
							this.UIControlSafeInvoke((Action)delegate
							{
								CardRefundStatusYXYQsx(tuple.Item3.Status);
							});
							return;
						}
					}
					// Amounts go to the APIs in whole fen, with the fraction dropped: 12.345
					// becomes 1234.
					int totalFen = (int)(refundMoney * new decimal(100));
					decimal point = default(decimal);
					// Points are returned only if the original pay changed points. hasCardRefund
					// makes the final action call refundMemberPointSuccess.
					if (p.CardChangePoint > decimal.Zero)
					{
						point = PELLABEX.Core.Utils.OrderUtils.Instance.CalculateRefundMemberPoint(orgOrderObject, refundOrderObject);
						hasCardRefund = true;
					}
					int pointValue = Convert.ToInt32(point * new decimal(100));
					// A request is prepared only when there is money or points to return. It is
					// logged with the points negated and queued as a callback keyed by p.No; it is
					// not sent here.
					if (totalFen > 0 || point > decimal.Zero)
					{
						MemberCardRefundParam memberCardRefundParam = new MemberCardRefundParam
						{
							TradeNo = payNo,
							Reason = refundOrderObject.RefundCause,
							TotalAmount = totalFen,
							PointValue = pointValue,
							MarketRefundNo = p.VoucherNo,
							ShopNo = Global.Instance.Authc.StoreNo,
							OutTradeNo = refundPayNo,
							PosNo = Global.Instance.Authc.PosNo,
							SourceSign = "POS-X86",
							WorkerNo = Global.Instance.Worker.No
						};
						p.RefundParam = JsonUtils.Serialize(memberCardRefundParam);
						string onlinePayLogId = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, point * decimal.MinusOne, orgOrderObject.MemberNo, (PayChannelEnum)(-1), p.No, p.Name, null, JsonUtils.Serialize(memberCardRefundParam));
						refundCallBacks.Add(new RefundInvoke
						{
							PayNo = p.No,
							CallBack = (string payStatus, bool isSucc) => MemberRefundLogic(payStatus, isSucc, onlinePayLogId)
						});
					}
					break;
				}
				case "10":
				{
					// Same queued pattern as the card case, without points, and skipped when the
					// amount is under one fen.
					int totalFen = (int)(refundMoney * new decimal(100));
					if (totalFen <= 0)
					{
						break;
					}
					BaseRefundParameter refundParam = new BaseRefundParameter
					{
						OutTradeNo = refundPayNo,
						TradeNo = payNo,
						Reason = refundOrderObject.RefundCause,
						TotalAmount = totalFen,
						MarketRefundNo = p.VoucherNo,
						ShopNo = Global.Instance.Authc.StoreNo,
						PosNo = Global.Instance.Authc.PosNo,
						SourceSign = "POS-X86",
						WorkerNo = Global.Instance.Worker.No
					};
					string onlinePayLogId2 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, 0m, orgOrderObject.MemberNo, (PayChannelEnum)(-1), p.No, p.Name, null, JsonUtils.Serialize(refundParam));
					p.RefundParam = JsonUtils.Serialize(refundParam);
					refundCallBacks.Add(new RefundInvoke
					{
						PayNo = p.No,
						CallBack = (string payStatus, bool isSucc) => LingshiRefundLogic(payStatus, isSucc, onlinePayLogId2)
					});
					break;
				}
				case "16":
				{
					// Needs a coupon id. If it is missing, a notice is shown and the whole refund
					// stops. The id goes to the log in place of a member number and is converted
					// to a long, with 0 if it cannot be parsed.
					if ((int)(refundMoney * new decimal(100)) <= 0)
					{
						break;
					}
					if (string.IsNullOrWhiteSpace(p.CouponId))
					{
						if (base.IsDisposed || !base.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke((Action)delegate
						{
							CouponRefundIdNull();
						});
						return;
					}
					string onlinePayLogId3 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, 0m, p.CouponId, (PayChannelEnum)(-1), p.No, p.Name, null, JsonUtils.Serialize(p));
					p.RefundParam = JsonUtils.Serialize(new DouyinElecCouponCancelConsumeParam
					{
						CouponIds = new List<long>
						{
							TryConvertUtil.ToLong(p.CouponId, 0L)
						},
						OrderNo = _orderObject.TradeNo,
						RefundOrderNo = refundOrderObject.TradeNo,
						StoreId = TryConvertUtil.ToLong(Global.Instance.Authc.StoreId, 0L),
						ShopNo = Global.Instance.Authc.StoreNo,
						PosNo = Global.Instance.Authc.PosNo,
						SourceSign = "POS-X86",
						WorkerNo = Global.Instance.Worker.No
					});
					refundCallBacks.Add(new RefundInvoke
					{
						PayNo = p.No,
						CallBack = (string payStatus, bool isSucc) => DouyinLogic(payStatus, isSucc, onlinePayLogId3, refundPayNo)
					});
					break;
				}
				case "08":
				{
					int totalFen = (int)(refundMoney * new decimal(100));
					decimal logPoint = default(decimal);
					// Points come back in proportion to the share refunded. Example: original
					// share 20, refund share -5, CardChangePoint 40 gives 5 / 20 * 40 * 100 =
					// 1000. With no original share, pointValue stays 0 and nothing is queued.
					decimal? shareAmount = orgOrderObject.Items.Sum((OrderItem x) => x.ItemPayList.Find((OrderItemPay f) => f.No == "08")?.ShareAmount);
					decimal orgShareAmount = shareAmount.GetValueOrDefault();
					int pointValue = 0;
					if (orgShareAmount > decimal.Zero)
					{
						shareAmount = refundOrderObject.Items.Sum((OrderItem x) => x.ItemPayList.Find((OrderItemPay f) => f.No == "08")?.ShareAmount);
						pointValue = (int)(Math.Abs(shareAmount.GetValueOrDefault()) / orgShareAmount * p.CardChangePoint * new decimal(100));
					}
					if (pointValue <= 0)
					{
						break;
					}
					MemberPointRefundParam memberPointRefundParam = new MemberPointRefundParam
					{
						RefundTradeNo = refundPayNo,
						TradeNo = payNo,
						Reason = refundOrderObject.RefundCause,
						TotalAmount = totalFen,
						MarketRefundNo = p.VoucherNo,
						PointValue = pointValue,
						MemberId = orgOrderObject.MemberId,
						VoucherNo = p.VoucherNo,
						ShopNo = Global.Instance.Authc.StoreNo,
						PosNo = Global.Instance.Authc.PosNo,
						SourceSign = "POS-X86",
						WorkerNo = Global.Instance.Worker.No,
						OutTradeNo = refundPayNo
					};
					string onlinePayLogId4 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, logPoint, orgOrderObject.MemberNo, (PayChannelEnum)(-1), p.No, p.Name, null, JsonUtils.Serialize(memberPointRefundParam));
					p.RefundParam = JsonUtils.Serialize(memberPointRefundParam);
					refundCallBacks.Add(new RefundInvoke
					{
						PayNo = p.No,
						CallBack = (string payStatus, bool isSucc) => MemberPointRefundLogic(payStatus, isSucc, onlinePayLogId4)
					});
					break;
				}
				case "11":
				{
					// Uses refundMoney in yuan directly rather than fen, and skips a zero amount.
					if (refundMoney <= decimal.Zero)
					{
						break;
					}
					MemberSmallChangeRefundParam memberSmallChangeRefundParam = new MemberSmallChangeRefundParam
					{
						RefundTradeNo = refundPayNo,
						TradeNo = payNo,
						Reason = refundOrderObject.RefundCause,
						MemberId = orgOrderObject.MemberId,
						VoucherNo = p.VoucherNo,
						RefundChangeAmount = refundMoney,
						ShopNo = refundOrderObject.StoreNo,
						PosNo = Global.Instance.Authc.PosNo,
						SourceSign = "POS-X86",
						WorkerNo = Global.Instance.Worker.No
					};
					string onlinePayLogId5 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, 0m, orgOrderObject.MemberNo, (PayChannelEnum)(-1), p.No, p.Name, null, JsonUtils.Serialize(memberSmallChangeRefundParam));
					p.RefundParam = JsonUtils.Serialize(memberSmallChangeRefundParam);
					refundCallBacks.Add(new RefundInvoke
					{
						PayNo = p.No,
						CallBack = (string payStatus, bool isSucc) => SmallChangeRefundLogic(payStatus, isSucc, onlinePayLogId5)
					});
					break;
				}
				case "04":
				{
					// JHFPay pays go through JHFRefundTyepCommon. Other pays call
					// AlipayApi.RefundAndQuery directly and wait for the result.
					PayChannelEnum payChannel = p.PayChannel;
					if (payChannel != 0 && payChannel == PayChannelEnum.JHFPay)
					{
						JHFRefundTyepCommon(refundPayNo, "支付宝", payNo, refundMoney, p, refundOrderObject);
						break;
					}
					string onlinePayLogId7 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, 0m, string.Empty, p.PayChannel, p.No, p.Name);
					Tuple<bool, string, string> result2 = AlipayApi.RefundAndQuery(payNo, refundMoney, refundPayNo, "正常退款", 60);
					// A failed refund marks the refund order as Error and records the failure, but
					// the loop goes on and the pay is still added to refundOrderObject. A success
					// stores refundPayNo as the pay's PayNo.
					if (!result2.Item1)
					{
						refundOrderObject.OrderStatus = OrderStatus.Error;
						OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId7, OnLinePayPayStatusEnum.Fail, result2.Item2);
						if (base.IsDisposed || !base.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke((Action)delegate
						{
							base.ShowToastNotify(this, "支付宝退款异常：" + result2.Item2, 3000, eToastPosition.TopCenter);
						});
					}
					else
					{
						p.PayNo = refundPayNo;
						OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId7, OnLinePayPayStatusEnum.Success, result2.Item2, result2.Item3);
					}
					break;
				}
				case "05":
				{
					PayChannelEnum payChannel = p.PayChannel;
					if (payChannel != 0 && payChannel == PayChannelEnum.JHFPay)
					{
						// Unlike case 04, a zero amount is skipped before JHFRefundTyepCommon is
						// called.
						if (refundMoney == decimal.Zero)
						{
							break;
						}
						JHFRefundTyepCommon(refundPayNo, "微信", payNo, refundMoney, p, refundOrderObject);
						break;
					}
					string onlinePayLogId6 = OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Refund, refundOrderObject.TradeNo, refundPayNo, p.PaidAmount, 0m, string.Empty, p.PayChannel, p.No, p.Name);
					// WeixinApi also needs the original paid amount beside the refund amount.
					// Failure and success are handled the same way as in case 04.
					Tuple<bool, string, string> result = WeixinApi.RefundAndQuery(payNo, paidAmount, refundMoney, refundPayNo, "正常退款", 100);
					if (!result.Item1)
					{
						refundOrderObject.OrderStatus = OrderStatus.Error;
						OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId6, OnLinePayPayStatusEnum.Fail, result.Item2);
						if (base.IsDisposed || !base.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke((Action)delegate
						{
							base.ShowToastNotify(this, "微信退款异常：" + result.Item2, 3000, eToastPosition.TopCenter);
						});
					}
					else
					{
						p.PayNo = refundPayNo;
						OnLinePayLogUtils.UpdatePayLogPayStatus(onlinePayLogId6, OnLinePayPayStatusEnum.Success, result.Item2, result.Item3);
					}
					break;
				}
				case "09":
				{
					// Cases 09, 12 and 13 can be refunded here only through JHFPay. Otherwise they
					// show a notice and the pay is still added below.
					if (p.PayChannel == PayChannelEnum.JHFPay)
					{
						JHFRefundTyepCommon(refundPayNo, "银联云闪付", payNo, refundMoney, p, refundOrderObject);
						break;
					}
					if (base.IsDisposed || !base.IsHandleCreated)
					{
						return;
					}
					this.UIControlSafeInvoke((Action)delegate
					{
						YinlianYunRefundTypeNO();
					});
					break;
				}
				case "12":
				{
					if (p.PayChannel == PayChannelEnum.JHFPay)
					{
						JHFRefundTyepCommon(refundPayNo, "数字人民币支付", payNo, refundMoney, p, refundOrderObject);
						break;
					}
					if (base.IsDisposed || !base.IsHandleCreated)
					{
						return;
					}
					this.UIControlSafeInvoke((Action)delegate
					{
						UnionRefundTypeNO();
					});
					break;
				}
				case "13":
				{
					if (p.PayChannel == PayChannelEnum.JHFPay)
					{
						JHFRefundTyepCommon(refundPayNo, "翼支付", payNo, refundMoney, p, refundOrderObject);
						break;
					}
					if (base.IsDisposed || !base.IsHandleCreated)
					{
						return;
					}
					this.UIControlSafeInvoke((Action)delegate
					{
						BestPayRefundNo();
					});
					break;
				}
				case "07":
					break;
				case "03":
					break;
				}
				// Pays numbered 14 take one of three paths by Name and Ext3: a Privilin order
				// refund, A903/A732 terminals, or Krsj terminals for names with 科融.
				if (p.No == "14")
				{
					if (p.Name.Contains("kyj") || (!string.IsNullOrWhiteSpace(p.Ext3) && !PELLABEX.Core.Utils.OrderUtils.onlinePays.Contains(p.No)))
					{
						if (!once)
						{
							// Unique request number: the pay's TradeNo plus the current time down
							// to tenths of a second.
							string uniquNo = $"{p.TradeNo}{DateTime.Now:MMddHHmmssf}";
							Tuple<bool, string, TerminalParam> param = PrivilinApi.GetParam();
							OrderRefundRequest refundParam3 = null;
							// A full refund means the absolute refunded quantities add up to the
							// original quantities; otherwise the request is PART.
							bool isAllRefund = refundOrderObject.Items.Sum((OrderItem x) => Math.Abs(x.Quantity)) == orgOrderObject.Items.Sum((OrderItem x) => x.Quantity);
							if (param.Item1)
							{
								OrderObject orderObject = null;
								using (IDatabase db2 = Global.Instance.OpenDataBase)
								{
									// Ext2 and Ext3 are reloaded from the stored original order
									// because they hold the Privilin order numbers sent below.
									orderObject = db2.First<OrderObject>(" where tradeNo=@0", orgOrderObject.TradeNo);
								}
								if (orderObject != null)
								{
									orgOrderObject.Ext2 = orderObject.Ext2;
									orgOrderObject.Ext3 = orderObject.Ext3;
								}
								// A request body is built only for the Internet version. For
								// StandAlone, refundParam3 stays null and only uniquNo and Ext2
								// identify the order.
								if (param.Item3.VersionType == PrivilinApiVersionType.Internet)
								{
									List<Core.Privilin.Saas.Request.Product> producs = new List<Core.Privilin.Saas.Request.Product>();
									refundOrderObject?.Items?.ForEach(delegate(OrderItem o)
									{
										// Each refunded item becomes a product with its sku. The
										// product is flagged in productGiftCheckResultZM when
										// _ProductGiftCheckList holds the same product and sku.
										Core.Privilin.Saas.Request.Product product = PrivilinHelper.GetProduct(this._orderObject, producs.ToList());
										product.skuId = o.Sku;
										productGiftCheckResultZM.Quantity = -Math.Abs(o.Quantity);
										productGiftCheckResultZM.Product = product;
										bool isGift = _ProductGiftCheckList.Any((ProductGiftCheckResult i) => i.Product.productId == product.productId && i.Product.skuId == product.skuId);
										if (isGift)
										{
											productGiftCheckResultZM.Producttype = 1;
										}
										producs.Add(product);
									});
									OrderRefundRequest orderRefundRequest = new OrderRefundRequest
									{
										machineSn = PrivilinApi.deviceId,
										mchOrderNo = orgOrderObject.Ext3,
										orderNo = orgOrderObject.Ext2
									};
									OrderRefundRequest orderRefundRequest2 = orderRefundRequest;
									OrderRefundType orderRefundType;
									string text;
									if (!isAllRefund)
									{
										orderRefundType = OrderRefundType.PART;
										text = orderRefundType.ToString();
									}
									else
									{
										orderRefundType = OrderRefundType.ALL;
										text = orderRefundType.ToString();
									}
									orderRefundRequest2.orderRefundType = text;
									orderRefundRequest.refundAmount = _refundAmount;
									orderRefundRequest.remarks = (reasonControl.Value == null) ? string.Empty : reasonControl.Value.Name;
									refundParam3 = orderRefundRequest;
								}
							}
							logger.Info($"客易捷退单单号 orderNo:{orgOrderObject.Ext2},交易单号:{orgOrderObject.TradeNo},退款单号：{refundOrderObject.TradeNo},uniquNo:{uniquNo},请求参数：{JsonUtils.Serialize(refundParam3)}");
							try
							{
								Core.Privilin.ResponseBase<object> dic = PrivilinApi.GetInstance()?.OrderRefund(uniquNo, orgOrderObject.Ext2, refundParam3);
								// Success is read from code for the Internet version and from
								// status 200 for StandAlone. A failure sets isComplete, shows the
								// result and ends the refund before the final action.
								if ((param.Item3.VersionType == PrivilinApiVersionType.Internet && dic.code != TokenResponseCode.成功) || (param.Item3.VersionType == PrivilinApiVersionType.StandAlone && (int)dic.status != 200))
								{
									isComplete = true;
									string msg = $"客易捷退单失败，结果：{JsonUtils.Serialize(dic)}";
									logger.Error(msg);
									if (base.IsDisposed || !base.IsHandleCreated)
									{
										return;
									}
									this.UIControlSafeInvoke((Action)delegate
									{
										base.ShowToastNotify(this, "客易捷退款异常：" + msg, 3000, eToastPosition.TopCenter);
									});
									return;
								}
								// Set only after success, so a later 14 pay does not send the
								// order refund again.
								once = true;
								logger.Info("客易捷退单成功");
							}
							catch (Exception ex)
							{
								// An exception is handled like a failed result: isComplete is set,
								// a notice is shown, and the method ends.
								isComplete = true;
								logger.Error(ex, "客易捷退单异常");
								if (base.IsDisposed || !base.IsHandleCreated)
								{
									return;
								}
								this.UIControlSafeInvoke((Action)delegate
								{
									PrivilinExceptionClCxscg();
								});
								return;
							}
						}
					}
					else if (p.Name.Contains("A903") || p.Name.Contains("A732"))
					{
						// These terminals accept only a refund of the full receivable amount, so a
						// partial amount ends the refund with a message.
						if (refundAmount != orgOrderObject.ReceivableAmount)
						{
							this.UIControlSafeInvoke((Action)delegate
							{
								XtraMessageBoxHelper.Show("统招统退不支持部分退现金", "退款提示");
							});
							return;
						}
						int refundAmountfen = TryConvertUtil.ToInt(DecimalUtils.Yuan2Fen(_refundAmount));
						bool reverseFlag = false;
						string payName = string.Empty;
						// reverseFlag is read right after Linktest returns. It is set when the
						// terminal reports an error or refunded a different fen amount than
						// _refundAmount.
						A903Api.Instance.Linktest(delegate(PELLABEX.Core.Terminal.A903_A732.Result result)
						{
							if (result.StatusCode != 0)
							{
								reverseFlag = true;
								payName = ((p.Name == "A903银行卡支付") ? "A903POS机" : "A732POS机");
								MonitorUtls.SaveLogToFile("支付方式：" + payName + ",订单号：" + _orderObject.TradeNo + ",原因：" + result.Msg, OpenApiSetLog.LogExceptionDir, SecondaryModuleEnums.PayItem);
							}
							else
							{
								int posRefundFen = TryConvertUtil.ToInt(result.RefundAmount);
								if (posRefundFen != refundAmountfen)
								{
									reverseFlag = true;
									payName = ((p.Name == "A903银行卡支付") ? "A903POS机" : "A732POS机");
									MonitorUtls.SaveLogToFile("支付方式：" + payName + ",订单号：" + _orderObject.TradeNo + ",订单退款金额：" + _refundAmount + ",POS退款金额：" + result.RefundAmount, OpenApiSetLog.LogExceptionDir, SecondaryModuleEnums.PayItem);
								}
							}
						});
						// When the terminal refund matches, the method ends here with isComplete
						// set. The pay is not added and the final action does not run.
						if (!reverseFlag)
						{
							isComplete = true;
							return;
						}
					}
				}
				else if (p.Name.Contains("科融"))
				{
					// Also allows only the full receivable amount; otherwise a message is shown
					// and the refund stops.
					if (refundAmount != orgOrderObject.ReceivableAmount)
					{
						if (base.IsDisposed || !base.IsHandleCreated)
						{
							return;
						}
						this.UIControlSafeInvoke((Action)delegate
						{
							XtraMessageBoxHelper.Show("科融POS机支持部分现金退款");
						}, false, true);
						return;
					}
					int amountFen = TryConvertUtil.ToInt(DecimalUtils.Yuan2Fen(_refundAmount));
					bool reverseFlag = false;
					string tradeNumber = string.Empty;
					base.ShowToastNotify(this, "冲正操作等待刷卡、刷脸、扫码。。。", 2000, eToastPosition.MiddleCenter, "0,0,0", "255,255,255", eToastGlowColor.Blue, null);
					logger.Info($"{tradeNumber}请求冲正退款，原单号：{orgOrderObject.TradeNo}，退款单号：{refundOrderObject.TradeNo},退款金额：{refundAmount}");
					Thread.Sleep(50);
					// The result callback only logs the code and message. The method then ends
					// with isComplete set once the Refund call returns.
					KrsjApi.Instance.GetResult = delegate(byte resultCode, string resultMsg, object d, string reqStr)
					{
						logger.Info($"{tradeNumber}冲正退款结果Code：{this.FirstCharToUpper(resultCode.ToString())},Msg：{(string.IsNullOrWhiteSpace(resultMsg) ? string.Empty : resultMsg)}");
					};
					KrsjApi.Instance.Refund(orgOrderObject.Ext2, amountFen);
					if (!reverseFlag)
					{
						isComplete = true;
						return;
					}
				}
				// The loop stops once the refund pays add up to -refundAmount. Example: pays -30
				// and -20 plus 50 give zero, so later source pays are left alone.
				refundOrderObject.Pays.Add(p);
				if (refundOrderObject.Pays.Sum((OrderPay x) => x.Amount) + refundAmount == decimal.Zero)
				{
					break;
				}
			}
			// Reached only when the loop finishes without an early return.
			refudnAction?.Invoke();
		}
	}
}
