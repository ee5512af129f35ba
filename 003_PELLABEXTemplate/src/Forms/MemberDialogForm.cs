/*
 * Serves as the base for member card dialogs. Subclasses add inputs with AddRow and, for a
 * recharge, a pay-mode row with AddPayModeRow. They pass the member in through RefreshUi and make
 * the service call through CallMember on confirm. Both rows and lblMember dock to the top. Because
 * lblMember is added last, WinForms docks it first, so it sits above the rows. _member, set by
 * RefreshUi, is what CallMember sends, so RefreshUi must come first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The frame of the member card dialogs (修改密码, 退卡, 换卡, 挂失 ...): the member and card
    /// shown on top, one row per input below, and the member service call on confirm.
    /// </summary>
    public class MemberDialogForm : TemplateDialogForm
    {
        protected readonly Label lblMember = new Label { Dock = DockStyle.Top, Height = 48 };
        protected readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        protected Member _member;
        private PayModeControl payModeControl;
        private PayMode _payMode;

        public MemberDialogForm()
        {
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            bodyPanel.Controls.Add(rows);
            bodyPanel.Controls.Add(lblMember);
        }

        /// <summary>
        /// Each call adds a right-aligned caption label and then the input to the two-column table,
        /// so rows appear in call order. The input is returned for the caller to keep.
        /// </summary>
        protected T AddRow<T>(string caption, T input) where T : Control
        {
            input.Dock = DockStyle.Fill;
            rows.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            rows.Controls.Add(input);
            return input;
        }

        /// <summary>
        /// The pay mode row of a recharge: the store's recharge pay modes, as 储值充值 offers them.
        /// </summary>
        protected void AddPayModeRow()
        {
            // The pay-mode row must be added before OnLoad runs, since OnLoad binds pay modes only
            // when payModeControl exists. A click stores the chosen mode in _payMode.
            payModeControl = AddRow("付款方式", new PayModeControl { Name = "payModeControl", ItemHeight = 46, ItemWidth = 80, ItemSpace = 2, Height = 48 });
            payModeControl.PayModeClick += (s, e) => _payMode = e.Data;
        }

        /// <summary>The pay mode chosen, cash when none is.</summary>
        protected PayMode PayMode => _payMode ?? OrderUtils.GetPayMode("01") ?? new PayMode { No = "01", Name = "现金" };

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (payModeControl != null)
            {
                var payModes = DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, false);
                // Only modes flagged for both recharge and front use are offered, minus the listed
                // numbers. The list is copied with ObjectUtils.Copy before it is bound.
                payModeControl.BindDataSource(ObjectUtils.Copy(payModes?.FindAll(x => x.RechargeFlag == 1 && x.FrontFlag == 1 && x.No != "POS-X86" && x.No != "13" && x.No != "12" && x.No != "09" && x.No != "04" && x.No != "05")));
            }
        }

        /// <summary>A recharge's order and its pay, saved together.</summary>
        internal static void SaveOrder(object order, object pay)
        {
            // The order and its pay are inserted under the shared SyncLock in one transaction. If
            // either insert throws, Complete is never reached.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                using (var transaction = db.GetTransaction())
                {
                    db.Insert(order);
                    db.Insert(pay);
                    transaction.Complete();
                }
            }
        }

        protected static TextBox PasswordBox()
        {
            // The box masks input with '*' and takes at most 20 characters.
            return new TextBox { PasswordChar = '*', MaxLength = 20 };
        }

        public virtual void RefreshUi(Member member)
        {
            _member = member;
            // Clearing _payMode means a previous member's choice is not reused; PayMode then falls
            // back to cash. The balance shown is the default card's TotalAmount, or the member's
            // when there is no card, or 0 when there is no member.
            _payMode = null;
            var card = member?.DefaultCard;
            lblMember.Text = string.Format("会员：{0}  手机：{1}\r\n卡号：{2}  余额：{3}  积分：{4}", member?.Name, member?.Mobile,
                card?.CardNo, card != null ? card.TotalAmount : member?.TotalAmount ?? 0, member?.TotalPoint ?? 0);
            // Only TextBox rows are cleared. Other input types keep their values.
            foreach (Control c in rows.Controls)
            {
                if (c is TextBox) c.Text = string.Empty;
            }
        }

        /// <summary>
        /// Makes the member service call; a refusal is shown and the dialog stays open.
        /// </summary>
        protected bool CallMember(string functionName, string apiName, Dictionary<string, object> data)
        {
            // memberId is always overwritten. cardNo is filled from the default card only when the
            // caller did not supply one. A false return leaves the dialog open.
            data["memberId"] = _member?.Id;
            if (!data.ContainsKey("cardNo"))
            {
                data["cardNo"] = _member?.DefaultCard?.CardNo;
            }
            var result = ServerCall.Member(functionName, apiName, data);
            if (!result.Item1)
            {
                ShowToastNotify(this, string.IsNullOrEmpty(result.Item2) ? functionName + "失败" : result.Item2);
                return false;
            }
            return true;
        }
    }
}
