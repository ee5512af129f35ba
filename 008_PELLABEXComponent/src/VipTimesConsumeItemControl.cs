/*
 * Shows one project row: number, name, remaining count, end date, a salesperson picker, and a
 * consume-quantity box with plus and minus buttons, plus a refund amount in refund mode only. When
 * Tag holds a MemberTimesCountProjectItem that is expired, quantity changes are blocked. Quantity
 * edits are clamped between zero and RemainCount, and the refund amount is recomputed as quantity
 * times Price. AmountChange lets the owner react to quantity or salesperson changes. RemainCount
 * and Sales keep their values only in the labels' Text and Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Component.Forms;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class VipTimesConsumeItemControl : BaseControl
    {
        /// <summary>
        /// Optional callback, invoked after each non-expired quantity change and after a
        /// salesperson is picked. When it is null, nothing is notified.
        /// </summary>
        public Action AmountChange;

        public VipTimesConsumeItemControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }
            // IsRefundMode is read only here, so it must be set before the control loads. Without
            // refund mode, the right-docked refund label is removed and the row narrows by its
            // width plus left margin: 695 - (91 + 3) = 601 with the designer sizes.
            if (!IsRefundMode)
            {
                this.Controls.Remove(this.lblRefundAmount);
                this.Width = this.Width - (this.lblRefundAmount.Width + this.lblRefundAmount.Margin.Left);
            }
        }

        /// <summary>
        /// 数量增加
        /// </summary>
        private void OnPlusQuantityTouchClick(object sender, EventArgs e)
        {
            // If Tag does not hold a MemberTimesCountProjectItem, the expiry check is skipped.
            MemberTimesCountProjectItem entity = this.Tag as MemberTimesCountProjectItem;
            if (entity != null && entity.isExpire)
            {
                DialogForm.ShowAlert(this, "操作提示", entity.projectName + "已过期！", MessageBoxButtons.OK);
                return;
            }

            int wantNum = this.txtConsumeQuantity.IntegerValue;
            // The increment is capped at RemainCount: with 3 remaining and 3 entered, the box
            // stays at 3.
            if (wantNum + 1 <= RemainCount)
            {
                this.txtConsumeQuantity.Text = (wantNum + 1).ToString();
            }
            else
            {
                this.txtConsumeQuantity.Text = RemainCount.ToString();
            }
        }

        /// <summary>
        /// 数量减去
        /// </summary>
        private void OnMinusTouchClick(object sender, EventArgs e)
        {
            MemberTimesCountProjectItem entity = this.Tag as MemberTimesCountProjectItem;
            if (entity != null && entity.isExpire)
            {
                DialogForm.ShowAlert(this, "操作提示", entity.projectName + "已过期！", MessageBoxButtons.OK);
                return;
            }

            int wantNum = this.txtConsumeQuantity.IntegerValue;
            // The decrement stops at zero: 1 becomes 0, and 0 or less is set to 0.
            if (wantNum >= 1)
            {
                this.txtConsumeQuantity.Text = (wantNum - 1).ToString();
            }
            else
            {
                this.txtConsumeQuantity.Text = "0";
            }
        }

        /// <summary>
        /// 销售单点击弹出选择导购
        /// </summary>
        private void OnSalesClick(object sender, EventArgs e)
        {
            Action<Tuple<decimal, decimal, List<string>, Worker>> confirmSales = args => { SelectSalesDialog(); };

            // The picker opens only through CheckAuthz for the ConsumeSalesWorker module, with
            // confirmSales as its callback; that lambda ignores its tuple argument.
            AuthzUtils.Instance.CheckAuthz(this, this.FindForm(), this.FindForm(), ModuleKeyCode.ConsumeSalesWorker, PermissionUtils.GetModulePermission(ModuleKeyCode.ConsumeSalesWorker), null, confirmSales);
        }

        // 描述：选导购
        /// <summary>
        ///  假定：
        ///  1. 得到所有导购
        /// </summary>
        private bool SelectSalesDialog()
        {
            bool rtn = false;

            try
            {
                // An already open form named SelectSalesForm is reused instead of creating a
                // second one.
                SelectSalesForm salesForm = (SelectSalesForm)Application.OpenForms["SelectSalesForm"];
                if (salesForm == null)
                {
                    salesForm = new SelectSalesForm();
                }
                // Runs when the overlay returns data. Any data that is not a Worker leaves the
                // current salesperson unchanged.
                Action<TransparentEventArgs> callback = (args) =>
                {
                    if (args.Data is Worker)
                    {
                        Worker worker = args.Data as Worker;
                        Sales = worker;
                        if (AmountChange != null)
                        {
                            this.AmountChange();
                        }
                    }
                };
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), salesForm, 0.8F, callback, null, null, null, "#000000");
                salesForm.RefreshUi(null, enumIsBiller: 1, isAddNull: false, isAllowSearchName: false);
            }
            catch (Exception ex)
            {
                // Failures while opening the picker are logged and not rethrown, so the click
                // handler does not raise them.
                rtn = false;
                LOGGER.Error(ex, "选导购发生异常");
            }

            return rtn;
        }

        #region 属性
        /// <summary>
        /// 销售人员
        /// </summary>
        public Worker Sales
        {
            get
            {
                // The salesperson is stored only in lblSales.Tag. A Tag that is not a Worker reads
                // as null.
                return this.lblSales.Tag as Worker;
            }
            set
            {
                // Null restores the placeholder text and clears the stored worker.
                if (value == null)
                {
                    this.lblSales.Text = "选择导购";
                    this.lblSales.Tag = null;
                }
                else
                {
                    this.lblSales.Text = value.Name;
                    this.lblSales.Tag = value;
                    this.lblSales.Invalidate();
                }
            }
        }
        /// <summary>
        /// 项目代码
        /// </summary>
        public string ItemNo
        {
            get { return this.lblItemNo.Text; }
            set
            {
                this.lblItemNo.Text = value;
                this.lblItemNo.Invalidate();
            }
        }

        /// <summary>
        /// 项目截止日期
        /// </summary>
        public string EndDate
        {
            get { return this.lblEndDate.Text; }
            set
            {
                this.lblEndDate.Text = value;
                this.lblEndDate.Invalidate();
            }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName
        {
            get { return this.lblItemName.Text; }
            set
            {
                this.lblItemName.Text = value;
                this.lblItemName.Invalidate();
            }
        }

        /// <summary>
        /// 折抵金额
        /// </summary>
        public string RefundAmount
        {
            get { return this.lblRefundAmount.Text; }
            set
            {
                this.lblRefundAmount.Text = value;
                this.lblRefundAmount.Invalidate();
            }
        }

        /// <summary>
        /// 剩余量
        /// </summary>
        public int RemainCount
        {
            // The count is stored only as label text and parsed back on each read. The designer's
            // "01" reads as 1, and non-numeric text makes Convert.ToInt32 throw a FormatException.
            get { return Convert.ToInt32(this.lblRemainCount.Text); }
            set
            {
                this.lblRemainCount.Text = StringUtils.GetString(value);
                this.lblRemainCount.Invalidate();
            }
        }

        // 描述：获取或设置是否折抵消费
        public bool IsRefundMode { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 消费数量
        /// </summary>
        public int ConsumeQuantity
        {
            get { return this.txtConsumeQuantity.IntegerValue; }
            set
            {
                this.txtConsumeQuantity.Text = StringUtils.GetString(value);
                this.txtConsumeQuantity.Invalidate();
            }
        }

        /// <summary>
        /// 数量变化
        /// </summary>
        private void OnConsumeQuantityValueChanged(object sender, EnterEventArg e)
        {
            // An expired project forces the quantity to 0 and returns before AmountChange is
            // invoked.
            MemberTimesCountProjectItem entity = this.Tag as MemberTimesCountProjectItem;
            if (entity!=null && entity.isExpire)
            {
                this.txtConsumeQuantity.Text = "0";
                return;
            }

            int wantNum = this.txtConsumeQuantity.IntegerValue;

            // There are three cases. A negative value is reset to 0 with a zero refund. A value up
            // to RemainCount recomputes the refund; for example, 3 at a Price of 25.50 gives 76.50
            // after rounding to two places. A larger value is cut back to RemainCount, and the
            // refund label is not touched here.
            if (wantNum < 0)
            {
                this.txtConsumeQuantity.Text = "0";
                this.lblRefundAmount.Text = "0.00";
            }
            else if (wantNum <= RemainCount)
            {
                this.lblRefundAmount.Text = OrderUtils.ToRound((decimal)ConsumeQuantity * Price, 2).ToString();
            }
            else
            {
                this.txtConsumeQuantity.Text = RemainCount.ToString();
            }
            // This is reached in all three cases above, so the owner can re-total after any
            // non-expired edit.
            if (this.AmountChange != null)
            {
                this.AmountChange();
            }
        }
        #endregion
    }
}
