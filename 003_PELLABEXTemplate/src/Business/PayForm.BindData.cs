/*
 * Binds an order to the checkout pay form and decides which member payments to add automatically.
 * BindData refreshes the grid and the pay panel, then hands any reached whole-order promotions to
 * OpenSelectPromotion. It then checks whether the member's small-change balance can cover the
 * amount due, and either runs QuickPay for an entered code or adds a card payment.
 * MemberSmallChangePaySave stores money as member small change on a background task, adjusts the
 * order's change on the UI thread and then submits the form. All of these read and write the
 * shared _orderObject field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        #region 绑定订单数据


		/// <summary>
		/// The grid and summaries are built from the _orderObject field; the orderObject argument
		/// is only checked for null and for a member. A null sender selects the automatic paths
		/// below.
		/// </summary>
		void BindData(object sender, OrderObject orderObject, List<PromotionOrder> p, bool isSplit, List<PromotionOrder> attendPromotion, List<string> applyPromotionPlans, bool needUpdate, bool fromMemberChange, Action<bool> action = null)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            // Returns before any binding when the form is disposed or has no handle, because the
            // UI calls that follow need a live window.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            sw.Restart();

            BindGrid(gridControl, _orderObject);
			// With needUpdate every grid row is recomputed. Otherwise only the summary and the pay
			// panel are refreshed, and the panel's last argument is true on first load or after a
			// split.
			if (needUpdate)
			{
				UpdateGridAllRow();
			}
			else
			{
				//刷新汇总
				RefreshSummary();

				payMainControl1.RefreshUi(_orderObject, AppHookKeyDown, sender, true, isFirstLoad || isSplit);
			}
			_initFinished = true;
			// The whole-order plans the order reached are offered (a single one is applied at
			// once), less the plans its goods already took.
			if (p.Count > 0)
			{
				OpenSelectPromotion(p, _orderObject.Promotions.Select(x => x.PromotionPlan).Distinct().ToList(), action);
			}

            // Passed to AddCodeCardPay so it knows whether small change could pay for the order.
            bool bindOfflineConsumschange = false;
            var offlineParm = PELLABEX.Core.Utils.OrderUtils.GetSmallPayMode();
            if (offlineParm.Item1)
            {
                if (_orderObject.Member != null)
                {
                    var smallChangeAmount = _orderObject.Member.SmallChangeAmount;
                    // Runs only in whole-order small-pay mode and only while the order has no
                    // payments yet.
                    if (offlineParm.Item2 == SmallPayTypeEnum.整笔小额支付 && !_orderObject.Pays.Any())
                    {
                        //20181210 业务要求：支持部分小额零钱支付
                        decimal paidAmount = Math.Abs(_orderObject.PaidAmount);
                        decimal receivedAmount = Math.Abs(_orderObject.ReceivedAmount);
                        // The amount still due is paid minus received, floored at zero. The
                        // absolute values keep returns positive, e.g. paid 12.35 and received
                        // 10.00 gives 2.35.
                        decimal totalMoney = paidAmount > receivedAmount ? paidAmount - receivedAmount : 0.00m;
                        // The split is taken before any sign change, so the fractional digits
                        // always come from a non-negative value.
                        string[] moneyArr = totalMoney.ToString("0.00", CultureInfo.InvariantCulture).Split('.');
                        //退货要去负数,换货的时候区分掉
                        if (_orderObject.CashierAction == CashierAction.退货)
                        {
                            totalMoney = 0 - totalMoney;
                        }
                        // For returns, and for exchanges with a negative receivable, the total is
                        // negated. The comparison below then holds whenever the balance is at
                        // least that negative amount, e.g. a balance of 0 against -2.35.
                        if (_orderObject.ExchangeGoods && _orderObject.ReceivableAmount < 0)
                        {
                            //2021-04-17修复会员换货自动小额支付问题，现在采用换绑定零钱，修复后的代码更易理解推导
                            totalMoney = 0 - totalMoney;
                        }
                        if (smallChangeAmount >= totalMoney)
                        {
                            bindOfflineConsumschange = true;
                        }
                        else if (moneyArr.Length > 1)
                        {
                            // Only the fractional digits of the amount due are tried here, e.g.
                            // 12.35 gives "35", so 0.35 is offered from small change; the amount
                            // is formatted with two places and a dot separator before the split.
                            decimal payMoney = TryConvertUtil.ToDecimal(moneyArr[1]) / 100;
                            // The fraction is dropped when the balance cannot cover it, e.g. a
                            // balance of 0.20 against 0.35 gives 0, and the flag stays false.
                            payMoney = smallChangeAmount >= payMoney ? payMoney : 0;
                            if (payMoney > 0)
                            {
                                bindOfflineConsumschange = true;
                            }
                        }
                    }
                }
            }

            if (!fromMemberChange)
            {
                //修复bug：3537，bug： 1552  
                if (!string.IsNullOrEmpty(_inputCode) && _inputPayModeNo != "-88")
                {
                    QuickPay();
                    return;
                }
                else
                {
                    //自动添加储值卡收款方式
                    string defaultSv = DataCacheManager.GetLineSalesSetting("order_worker_default_storedvaluecard_pay") ?? "0";
                    if (orderObject != null && sender == null && orderObject.Member != null
                        && defaultSv == "1"
                        &&  !_orderObject.ExchangeGoods &&
                        Common.Global.Instance.Online && Common.Global.Instance.Online)
                    {
                        // p.Count is read after OpenSelectPromotion may have removed entries from
                        // the same list.
                        AddCodeCardPay(p.Count > 0, bindOfflineConsumschange, null, false, null);
                    }
                }
                
            }
            else
            {
                bool cardPayFirst = DataCacheManager.GetLineSystemSet("PAYMEMBER", "card_pay_first") == "1";//"会员优先本地储值卡支付" == "1";
                bool cardCashierDialogFlag = false;
                Action messageFunc = () =>
                {
                    //修改提示文本
                    ShowToastNotify(Owner, "会员消费将重新计算促销及应收金额", eToastPosition.TopCenter, "255,255,255", "0,0,0", eToastGlowColor.Green, new Font("宋体", 16f));
                };
                // When the change came from a sender and card-first is off, the toast shows at
                // once. Otherwise the dialog flag is set and the toast is passed on for
                // AddCodeCardPay to show.
                if (sender != null && !cardPayFirst)
                {
                    messageFunc();
                }
                else
                {
                    cardCashierDialogFlag = true;
                }

                //修复bug：3537，bug： 1552  
                if (orderObject != null && (sender == null || cardPayFirst))
                {
                    // A card payment is added only when no payment with No "02" exists yet, so a
                    // repeated bind does not add a second one.
                    if (orderObject.Pays.Find(buildDataPro => buildDataPro.No == "02") == null && orderObject.Member != null
                        && Common.Global.Instance.Online && Common.Global.Instance.Online)
                    {
                        AddCodeCardPay(p.Count > 0, bindOfflineConsumschange, sender, cardCashierDialogFlag, messageFunc);
                    }
                }
            }

            // The time logged is measured from the restart after the handle check.
            LOGGER.Info("结账台refreshUI-BindGrid耗时<{0}>", sw.ElapsedMilliseconds);
        }
        #endregion

		/// <summary>
		/// 会员零钱回存
		/// </summary>
		/// <param name="memberId"></param>
		/// <param name="money"></param>
		private void MemberSmallChangePaySave(string memberId, decimal money)
		{
			// The save runs on a worker task. Its continuation uses UIControlSafeInvoke to return
			// to the UI thread before it touches the order or shows dialogs.
			Task.Factory.StartNew(() =>MemberUtils.Instance.MemberChangeAmountSave(memberId, money, _orderObject.TradeNo,_orderObject.MemberMobileNo))
				.ContinueWith(result =>
				{
					ControlExtensions.UIControlSafeInvoke(this, () =>
					{
						// On a fault the user is alerted and the error is logged, and the form
						// still goes on to the auto-close step.
						if (result.IsFaulted)
						{
							DialogForm.ShowAlert(this, @"提示", "存入会员零钱失败！", MessageBoxButtons.OK);
							LOGGER.Error("调用存入会员零钱MemberUtils.MemberChangeAmountSave异常:{0}", result.Exception.Message);
						}
						else
						{
							Tuple<bool, int, string, MemberSmallChangePayResponse> tuple = result.Result;
							if (tuple.Item1)
							{
								//20190814 防止会员过来存储值卡为了获取其赠送现金，把找零赠送给会员
								decimal allPayMount = Math.Abs(_orderObject.Pays.Sum(x => x.InputAmount));
								decimal paid = Math.Abs(_orderObject.PaidAmount);
								// Change is reduced only while the recorded change equals total
								// input minus paid. E.g. input 100.00 and paid 87.50 give change
								// 12.50; depositing 0.50 leaves 12.00 on the order and on each
								// payment with No "01".
								if (allPayMount > paid && _orderObject.ChangeAmount == allPayMount - paid)
								{
									_orderObject.ChangeAmount -= money;
									LOGGER.Info($@"会员零钱存入后找零为{_orderObject.ChangeAmount}");
									_orderObject.Pays.ForEach(x =>
									{
										if (x.No == "01")
										{
											x.ChangeAmount -= money;
										}
									});
								}

								_orderObject.SmallChangeAmount = money;
								// Records the deposited amount and the member's balance after the
								// deposit, both as the service returned them.
								_orderObject.AftSmallAmount = tuple.Item4.AftAmount;

								LOGGER.Info(tuple.Item3);
								string str = $@"成功存入会员零钱：{tuple.Item4.ChangeAmount}元";
								// When a payment with No "11" exists, its paid amount is added to
								// the confirmation text.
								var changeConsum = _orderObject.Pays.Find(x => x.No == "11");
								if (changeConsum != null)
								{
									str += $@"{Environment.NewLine}消费零钱{changeConsum.PaidAmount}元";
								}
								DialogForm.ShowAlert(this, @"提示", str, MessageBoxButtons.OK);
							}
							else //储存会员零钱失败
							{
								LOGGER.Error("存入会员零钱失败！" + tuple.Item3);
								DialogForm.ShowAlert(this, @"提示", "存入会员零钱失败！" + Environment.NewLine + tuple.Item3, MessageBoxButtons.OK);
							}
						}

						//如果本页面可见，则自动关闭
						if (Visible)
						{
							OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Submit, "accept", _orderObject));
						}
					}, true, true);
				});
		}

        /// <summary>
        /// 预订商品可享受的优惠列表
        /// </summary>
        /// <param name="attendPromotion">新换购或赠品列表</param>
        /// <param name="promotionPlans">预订goods中的促销方案（去重后）</param>
        /// <param name="action">选择促销的回调事件</param>
        void OpenSelectPromotion(List<PromotionOrder> attendPromotion, List<String> promotionPlans, Action<bool> action)
        {

            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // Removes the plans in place from the list it is given, so the caller's list loses
            // them as well. The call then goes to the overload that also takes isFirstLoad.
            attendPromotion.RemoveAll(x => promotionPlans.Contains(x.PromotionPlan));
            OpenSelectPromotion(attendPromotion, action, isFirstLoad);
        }
	}
}
