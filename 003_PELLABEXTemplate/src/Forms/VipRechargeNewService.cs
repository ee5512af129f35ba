/*
 * Performs the card recharge that VipRechargeForm2 asks for. Recharge checks the member and
 * amounts, then builds a request in cents from the yuan amounts and the properties the form set.
 * It writes a local order through SaveRechargeOrder before calling the member service. On success
 * it updates that order from the service's answer, prints it, logs the operation and calls the
 * success handler. Refusals are reported through RechargeFailed and also return false.
 */
using System;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Services
{
    /// <summary>
    /// 储值充值 (VipRechargeForm2): tops up the member's default card, paid by the pay mode chosen
    /// (cash when none), through the member service (member.card.recharge), amounts in yuan; the recharge is kept in
    /// pos_card_recharge_order and its ticket printed.
    /// </summary>
    public class VipRechargeNewService
    {
        /// <summary>Salesperson and remark of the next recharge, set by the form.</summary>
        public string SalesCode { get; set; }
        public string SalesName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// An empty or null value sends FreeFlag 1 and no scheme.
        /// </summary>
        public string SchemeId { get; set; }
        /// <summary>
        /// Set by the form's pay-mode control and cleared by its RefreshUi.
        /// </summary>
        public PayMode PayMode { get; set; }

        /// <summary>Told why a recharge was refused.</summary>
        public event EventHandler<string> RechargeFailed;

        /// <summary>
        /// Returns true when the member service took the recharge; success then hears of the
        /// service's answer.
        /// </summary>
        public bool Recharge(Member member, decimal rechargeAmount, decimal giftAmount, EventHandler<VipRechargeNewSuccessEventArgs> success)
        {
            // Checks run in order, member and default card first and then amounts, and only the
            // first failure is reported.
            if (member == null || member.DefaultCard == null)
            {
                RechargeFailed?.Invoke(this, "请先查询会员");
                return false;
            }
            // The recharge must be positive; the gift may be 0 but not negative.
            if (rechargeAmount <= 0 || giftAmount < 0)
            {
                RechargeFailed?.Invoke(this, "请输入正确的充值金额");
                return false;
            }

            // With no pay mode chosen, the one looked up as 01 is used. If even that lookup gives
            // nothing, 01 and 现金 are sent.
            var payMode = PayMode ?? OrderUtils.GetPayMode("01");
            // Amounts go in cents, so 12.5 yuan becomes 1250. ActualAmount equals the recharge
            // amount, so the gift is not part of what is paid.
            var request = new MemberCardRechargeRequest
            {
                TradeNo = OrderUtils.Instance.GenerateRechargeNo(),
                CardNo = member.DefaultCard.CardNo,
                RechargeAmount = (rechargeAmount).Yuan2FenToInt(),
                ActualAmount = (rechargeAmount).Yuan2FenToInt(),
                GiftAmount = (giftAmount).Yuan2FenToInt(),
                FreeFlag = string.IsNullOrEmpty(SchemeId) ? 1 : 0,
                SchemeId = SchemeId,
                PayTypeNo = payMode != null ? payMode.No : "01",
                PayTypeName = payMode != null ? payMode.Name : "现金",
                SalesCode = SalesCode,
                SalesName = SalesName,
                Description = Description
            };

            SaveRechargeOrder(member, request, rechargeAmount, giftAmount);
            var result = MemberUtils.Instance.MemberCardRecharge(request);
            if (!result.Item1)
            {
                // The refusal message is built as the second tuple item in angle brackets followed
                // by the third.
                RechargeFailed?.Invoke(this, "<" + result.Item2 + ">" + result.Item3);
                return false;
            }
            // The order is found by trade number and updated with the service's answer. The ticket
            // prints only when the update returns an order, and the request's pay name is set on
            // it first.
            var saved = CardRechargeOrderUtils.UpdateRechargeStatus(request.TradeNo, result.Item4);
            if (saved.Item3 != null)
            {
                saved.Item3.PayTypeName = request.PayTypeName;
                PrintUtils.PrintWithDialog(saved.Item3, PrintType.Recharge, null);
            }

            string cont = string.Format("门店:{0},[{1}]执行了[会员卡充值]操作,会员手机号为[{2}],充值卡号为[{3}],充值金额为[{4}]",
                Global.Instance.Store?.Name, Global.Instance.Worker?.Name, member.Mobile, request.CardNo, rechargeAmount);
            LogUtils.WriteLog(LogAction.MemberCardRecharge, ModuleKeyCode.M_002006, cont, "", request.TradeNo, rechargeAmount);
            // The success handler runs only after the update, the print and the log.
            success?.Invoke(this, new VipRechargeNewSuccessEventArgs(member, result.Item4));
            return true;
        }

        /// <summary>
        /// 充值单 and its pay, written before the member service is asked (as 未充值) so the
        /// reversal, the business-day report and the shift records find the recharge.
        /// </summary>
        private static void SaveRechargeOrder(Member member, MemberCardRechargeRequest request, decimal rechargeAmount, decimal giftAmount)
        {
            // Worker and Store are read directly and must be set, while a missing shift leaves the
            // shift fields null. Amounts stay in yuan here, so 100 recharged with a gift of 10 is
            // saved as ChargeAmount 100, GiftAmount 10 and TotalChargeAmount 110.
            var order = new CardRechargeOrder
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc.TenantId,
                TradeNo = request.TradeNo,
                MemberId = member.Id,
                MemberNo = member.No,
                MemberName = member.Name,
                Mobile = member.Mobile,
                CardNo = request.CardNo,
                CardFaceNo = member.DefaultCard.CardFaceNo,
                SchemeId = request.SchemeId,
                Description = request.Description,
                PayStatus = OrderPaymentStatus.已付款,
                RechargeStatus = RechargeStatusEnum.未充值,
                ChargeAmount = rechargeAmount,
                ActualAmount = rechargeAmount,
                GiftAmount = giftAmount,
                TotalChargeAmount = rechargeAmount + giftAmount,
                SalesCode = request.SalesCode,
                SalesName = request.SalesName,
                WorkerNo = Global.Instance.Worker.No,
                WorkerName = Global.Instance.Worker.Name,
                StoreId = Global.Instance.Store.Id,
                StoreNo = Global.Instance.Store.Code,
                StoreName = Global.Instance.Store.Name,
                PosNo = Global.Instance.Authc.PosNo,
                ShiftId = Global.Instance.Shift?.Id,
                ShiftNo = Global.Instance.Shift?.No,
                ShiftName = Global.Instance.Shift?.Name
            };
            // A single pay line, numbered 1, covers only the recharge amount; the gift has no pay
            // line.
            var pay = new CardRechargeOrderPay
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                TradeNo = order.TradeNo,
                OrderId = order.Id,
                OrderNo = 1,
                No = request.PayTypeNo,
                Name = request.PayTypeName,
                Amount = rechargeAmount,
                InputAmount = rechargeAmount,
                PaidAmount = rechargeAmount,
                Status = 1,
                IncomeFlag = 1,
                PayTime = DateTimeUtils.GetNowFormat(),
                FinishDate = DateTimeUtils.GetNowFormat(),
                ShiftId = order.ShiftId,
                ShiftNo = order.ShiftNo,
                ShiftName = order.ShiftName
            };
            // The order and its pay line are stored together through MemberDialogForm.SaveOrder.
            Forms.MemberDialogForm.SaveOrder(order, pay);
        }
    }

    /// <summary>
    /// Hands the member and the member service's answer to the success handler; both are fixed when
    /// it is built.
    /// </summary>
    public class VipRechargeNewSuccessEventArgs : EventArgs
    {
        public VipRechargeNewSuccessEventArgs(Member member, MemberCardRechargeResponse response)
        {
            Member = member;
            Response = response;
        }

        public Member Member { get; }

        public MemberCardRechargeResponse Response { get; }
    }
}
