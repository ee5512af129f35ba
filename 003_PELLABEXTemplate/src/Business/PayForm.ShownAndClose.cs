/*
 * Part of the payment form: adds a zero-amount payment row to the current order using the pay mode
 * looked up by code, puts focus on the amount entry once the form is shown, and on close passes a
 * Back action with the order to listeners before closing. The zero row reads _orderObject and the
 * global tenant, shift and worker, so these must be set first.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Component;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Payment;

namespace PELLABEX.Template.Business
{
    public partial class PayForm : BaseForm
    {
        /// <summary>
        /// 添加默认的"0"金额现金支付方式
        /// </summary>
        private bool AddDefaultZeroPay()
        {
            //默认的为现金支付
            PayMode mode = OrderUtils.GetPayMode("01", false);
            // When no mode is found, the user is warned, nothing is added and the caller gets
            // false.
            if (mode == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "没有现金" + "支付方式", MessageBoxButtons.OK);
                return false;
            }
            //添加默认的支付方式
            OrderPay pay = new OrderPay();
            pay.Id = IdWorkerUtils.Instance.NextId();
            pay.TenantId = Global.Instance.Authc.TenantId;
            pay.TradeNo = _orderObject.TradeNo;
            pay.OrderId = _orderObject.Id;
            // OrderNo is the row's 1-based position: with two pays already in the list, the new
            // row gets 3, because the count is read before the add.
            pay.OrderNo = _orderObject.Pays.Count + 1;
            pay.No = mode.No;
            pay.Name = mode.Name;
            // Every amount field starts at zero, so the row changes no totals until an amount is
            // entered.
            pay.Amount = 0;
            pay.InputAmount = 0;
            pay.PaidAmount = 0;
            pay.OverAmount = 0;
            pay.ChangeAmount = 0;
            pay.PlatformDiscount = 0;
            pay.PlatformPaid = 0;
            pay.PayNo = null;
            pay.Status = 1;
            pay.PayTime = DateTimeUtils.GetNowFormat();
            pay.IncomeFlag = mode.IncomeFlag;
            pay.PointFlag = mode.PointFlag;
            pay.ShiftId = Global.Instance.Shift.Id;
            pay.ShiftNo = Global.Instance.Shift.No;
            pay.ShiftName = Global.Instance.Shift.Name;
            pay.CreateUser = Global.Instance.Worker.No;
            pay.CreateDate = DateTimeUtils.GetNowFormat();
            _orderObject.Pays.Add(pay);
            return true;
        }
        private void PayForm_Shown(object sender, EventArgs e)
        {
            // RefreshUi focused the amount with its text selected, so typed digits replace it; under
            // Mono the form shows only after RefreshUi, and showing focuses its first control.
            payMainControl1.FocusAmount("");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Listeners get the order with a Back action first; the form closes only after they
            // return.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Back, "返回", _orderObject));
            this.CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not when disposing is
            // false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
