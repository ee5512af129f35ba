/*
 * Lets a cashier add times to a times-count project for the current member and record the sale
 * locally. RefreshUi loads the member's unexpired projects in the background, adds the store's
 * enabled projects the member does not yet hold, and binds the list on the UI thread. Changing the
 * project or the times recomputes the shown amount as price × times. On OK the inputs are checked
 * and the recharge is sent through CallMember with member.times.recharge. Only when that call
 * returns true is an order with one pay line saved and the dialog answered OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 计次项目充值: more times on one of the member's or the store's times-count projects, paid by the
    /// pay mode chosen (cash when none) at the project's price, and kept in pos_member_times_recharge_order.
    /// </summary>
    public class VipRechargeTimesForm : MemberDialogForm
    {
        private readonly ComboBox cbxProject = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "projectName" };
        /// <summary>
        /// Starts at "1", and RefreshUi sets it back to "1" for each member, so the label first
        /// shows the price of one time.
        /// </summary>
        private readonly TextBox txtTimes = new TextBox { Text = "1" };
        private readonly Label lblAmount = new Label();

        public VipRechargeTimesForm()
        {
            Name = "VipRechargeTimesForm";
            lblTitle.Text = "计次充值";
            AddRow("项目", cbxProject);
            AddRow("次数", txtTimes);
            AddRow("金额", lblAmount);
            AddPayModeRow();
            // Both handlers recompute the label, so the amount follows either input without
            // pressing OK.
            cbxProject.SelectedIndexChanged += (s, e) => ShowAmount();
            txtTimes.TextChanged += (s, e) => ShowAmount();
        }

        public override void RefreshUi(Member member)
        {
            base.RefreshUi(member);
            txtTimes.Text = "1";
            // Cleared before the query so the previous member's projects cannot be picked while
            // the new list loads. With a null member the box stays empty, and OnOkClick stops at
            // the project check.
            cbxProject.DataSource = null;
            if (member == null) return;
            // The id is copied into a local before the task starts, so the background query uses
            // the id of the member passed in.
            string memberId = member.Id;
            Task.Factory.StartNew(() => MemberUtils.Instance.MemberTimesCountQuery(memberId)).ContinueWith(t =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    // IsFaulted is tested first because reading t.Result on a faulted task
                    // rethrows. Item1 false means the query returned a failure, and its message is
                    // in Item3.
                    if (t.IsFaulted || !t.Result.Item1)
                    {
                        ShowToastNotify(this, t.IsFaulted ? "查询计次项目失败" : t.Result.Item3);
                        return;
                    }
                    // A null Item4 counts as an empty list. Expired projects are dropped here and
                    // cannot be recharged from this list.
                    var projects = (t.Result.Item4 ?? new List<MemberTimesCountProjectItem>()).Where(x => !x.isExpire).ToList();
                    // The store's projects the member holds none of yet: the first recharge makes them.
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Store projects are matched by projectNo against No, so a project the
                        // member holds unexpired is not listed twice. A project the member holds
                        // only as expired was removed above, so it comes back here as a store row
                        // with the store price.
                        projects.AddRange(db.Fetch<TimesCountProject>("where enable = @0", 1).Where(p => !projects.Exists(x => x.projectNo == p.No)).Select(p => new MemberTimesCountProjectItem { projectNo = p.No, projectName = p.Name, price = p.Price }));
                    }
                    cbxProject.DataSource = projects;
                }, false);
            });
        }

        private decimal Amount()
        {
            int times;
            var project = cbxProject.SelectedItem as MemberTimesCountProjectItem;
            // Returns 0 while no project is selected or the text is not a whole number. For
            // example, price 12.5 and times "4" give 50, shown as "50.00".
            return project != null && int.TryParse(txtTimes.Text.Trim(), out times) ? project.price * times : 0;
        }

        private void ShowAmount()
        {
            lblAmount.Text = Amount().ToString("0.00");
        }

        protected override void OnOkClick()
        {
            int times;
            var project = cbxProject.SelectedItem as MemberTimesCountProjectItem;
            if (project == null)
            {
                ShowToastNotify(this, "请选择计次项目");
                return;
            }
            // Zero and negative counts stop here, although Amount() still computes them for the
            // label.
            if (!int.TryParse(txtTimes.Text.Trim(), out times) || times <= 0)
            {
                ShowToastNotify(this, "请输入次数");
                return;
            }
            // Read once so the request and the saved pay line carry the same pay mode.
            var payMode = PayMode;
            string tradeNo = OrderUtils.Instance.GenerateRechargeNo();
            var data = new Dictionary<string, object>
            {
                { "tradeNo", tradeNo },
                { "projectNo", project.projectNo },
                { "times", times },
                { "amount", DecimalUtils.Yuan2FenToInt(Amount()) },
                { "payTypeNo", payMode.No },
                { "payTypeName", payMode.Name }
            };
            // When CallMember returns false nothing is saved and the dialog stays open. The local
            // order is written only after the member call succeeds, and it reuses the same
            // tradeNo.
            if (CallMember("计次充值", "member.times.recharge", data))
            {
                SaveRechargeOrder(tradeNo, project, times, payMode);
                Answer(TransparentAction.OK);
            }
        }

        /// <summary>
        /// 计次充值单 and its pay, as the times-card pay flow, the business-day report and the
        /// shift records read them.
        /// </summary>
        private void SaveRechargeOrder(string tradeNo, MemberTimesCountProjectItem project, int times, PayMode payMode)
        {
            // Recomputed from price and times rather than read from the label. Because times was
            // validated in OnOkClick, this equals Amount(), so the receivable, actual and pay
            // amounts all match what was sent.
            decimal amount = project.price * times;
            var order = new MemberTimesRechargeOrder
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = Global.Instance.Authc.TenantId,
                TradeNo = tradeNo,
                MemberId = _member.Id,
                MemberName = _member.Name,
                Mobile = _member.Mobile,
                ProjectNo = project.projectNo,
                ProjectName = project.projectName,
                ProjectPrice = project.price,
                RechargeQuantity = times,
                ReceivableAmount = amount,
                ActualAmount = amount,
                PayStatus = OrderPaymentStatus.已付款,
                RechargeStatus = RechargeStatusEnum.已充值,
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
            // A single pay line (OrderNo 1) covers the full amount and is linked to the order by
            // OrderId and tradeNo. Its shift fields are copied from the order, so they are null
            // whenever Global.Instance.Shift is null.
            var pay = new MemberTimesRechargeOrderPay
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                TradeNo = tradeNo,
                OrderId = order.Id,
                OrderNo = 1,
                No = payMode.No,
                Name = payMode.Name,
                Amount = amount,
                InputAmount = amount,
                PaidAmount = amount,
                Status = 1,
                IncomeFlag = 1,
                PayTime = DateTimeUtils.GetNowFormat(),
                FinishDate = DateTimeUtils.GetNowFormat(),
                ShiftId = order.ShiftId,
                ShiftNo = order.ShiftNo,
                ShiftName = order.ShiftName
            };
            // The order and its pay line are handed to SaveOrder together.
            SaveOrder(order, pay);
        }
    }
}
