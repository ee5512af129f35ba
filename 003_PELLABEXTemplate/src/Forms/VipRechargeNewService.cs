using System;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Services
{
    /// <summary>
    /// 储值充值 (VipRechargeForm2): tops up the member's default card in cash through the member
    /// service (member.card.recharge), amounts in yuan.
    /// </summary>
    public class VipRechargeNewService
    {
        /// <summary>Salesperson and remark of the next recharge, set by the form.</summary>
        public string SalesCode { get; set; }
        public string SalesName { get; set; }
        public string Description { get; set; }
        public string SchemeId { get; set; }

        /// <summary>Told why a recharge was refused.</summary>
        public event EventHandler<string> RechargeFailed;

        /// <summary>
        /// Returns true when the member service took the recharge; success then hears of the
        /// service's answer.
        /// </summary>
        public bool Recharge(Member member, decimal rechargeAmount, decimal giftAmount, EventHandler<VipRechargeNewSuccessEventArgs> success)
        {
            if (member == null || member.DefaultCard == null)
            {
                RechargeFailed?.Invoke(this, "请先查询会员");
                return false;
            }
            if (rechargeAmount <= 0 || giftAmount < 0)
            {
                RechargeFailed?.Invoke(this, "请输入正确的充值金额");
                return false;
            }

            var payMode = OrderUtils.GetPayMode("01");
            var request = new MemberCardRechargeRequest
            {
                TradeNo = OrderUtils.Instance.GenerateRechargeNo(),
                CardNo = member.DefaultCard.CardNo,
                RechargeAmount = (rechargeAmount).Yuan2FenToInt(),
                ActualAmount = (rechargeAmount).Yuan2FenToInt(),
                GiftAmount = (giftAmount).Yuan2FenToInt(),
                FreeFlag = string.IsNullOrEmpty(SchemeId) ? 1 : 0,
                SchemeId = SchemeId,
                PayTypeNo = "01",
                PayTypeName = payMode != null ? payMode.Name : "现金",
                SalesCode = SalesCode,
                SalesName = SalesName,
                Description = Description
            };

            var result = MemberUtils.Instance.MemberCardRecharge(request);
            if (!result.Item1)
            {
                RechargeFailed?.Invoke(this, "<" + result.Item2 + ">" + result.Item3);
                return false;
            }

            string cont = string.Format("门店:{0},[{1}]执行了[会员卡充值]操作,会员手机号为[{2}],充值卡号为[{3}],充值金额为[{4}]",
                Global.Instance.Store?.Name, Global.Instance.Worker?.Name, member.Mobile, request.CardNo, rechargeAmount);
            LogUtils.WriteLog(LogAction.MemberCardRecharge, ModuleKeyCode.M_002006, cont, "", request.TradeNo, rechargeAmount);
            success?.Invoke(this, new VipRechargeNewSuccessEventArgs(member, result.Item4));
            return true;
        }
    }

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
