/*
 * Shows the current shift's float for editing and, on OK, saves the checked amount on the shift.
 * If there is no shift yet, BuilderShiftLog is called first. The save writes the amount, time and
 * worker number to the shift row under the global lock, then writes a setting log. The dialog
 * answers only after the save succeeds; bad input or a failed save leaves it open with a toast.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 备用金: the float put in the drawer for the open shift; it is saved on the shift, whose
    /// handover counts it in the cash.
    /// </summary>
    public class ReserveFundForm : TemplateDialogForm
    {
        private readonly TextBox txtAmount = new TextBox { Dock = DockStyle.Top, Font = new System.Drawing.Font("微软雅黑", 18F) };

        public ReserveFundForm()
        {
            Name = "ReserveFundForm";
            lblTitle.Text = "备用金";
            bodyPanel.Controls.Add(txtAmount);
            bodyPanel.Controls.Add(new Label { Text = "备用金金额", Dock = DockStyle.Top });
            // The box is filled on Shown, not in the constructor, so it reads the shift as it is
            // when the dialog opens. With no shift it shows 0.00, and SelectAll lets a typed
            // number replace it.
            Shown += (s, e) =>
            {
                txtAmount.Text = (Global.Instance.Shift?.Imprest ?? 0).ToString("0.00");
                txtAmount.SelectAll();
                txtAmount.Focus();
            };
        }

        protected override void OnOkClick()
        {
            decimal amount;
            // Zero passes, so the float can be set to nothing. Text such as "-5" or "abc" stops
            // here.
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                ShowToastNotify(this, "请输入正确的备用金金额");
                return;
            }
            if (Global.Instance.Shift == null)
            {
                OrderUtils.Instance.BuilderShiftLog();
            }
            // Shift is read again after BuilderShiftLog, because only this second read shows
            // whether a shift now exists.
            var shift = Global.Instance.Shift;
            if (shift == null)
            {
                ShowToastNotify(this, "没有班次，无法设置备用金");
                return;
            }
            try
            {
                shift.Imprest = amount;
                shift.ModifyDate = DateTimeUtils.GetNowFormat();
                shift.ModifyUser = Global.Instance.Worker?.No;
                // The update holds Global.Instance.SyncLock, so it does not overlap other code
                // that takes the same lock around the database.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        db.Update(shift);
                    }
                }
                string memo = string.Format("门店:{0},[{1}]设置了[备用金],金额为[{2}]", Global.Instance.Store?.Name, Global.Instance.Worker?.Name, amount);
                LogUtils.WriteLog(LogAction.Setting, ModuleKeyCode.M557, memo, string.Empty, shift.No, amount);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存备用金异常");
                ShowToastNotify(this, "保存备用金异常");
                return;
            }
            // This is reached only after the update and log succeed, because the catch returns
            // first.
            Answer(TransparentAction.OK, amount);
        }
    }
}
