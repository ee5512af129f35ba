/*
 * Shows the outcome of an online payment for a member card. BindUi fills the labels from format
 * strings kept in their Tag. Esc or the close button closes the owning form and then this form,
 * and raises the accept event with a Cancel action.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /* 代码简介：线上收银结果页面
    */
    public partial class PayResultForm : BaseForm
    {
        public PayResultForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region 数据操作
        public void BindUi(OnLinePayBusTypeEnum busType, string busNo, decimal amount, string payType, Member member,MemberCard memberCard)
        {
            // The amount Tag takes two values: the name of the business type and the amount.
            this.lblAmount.Text = string.Format(this.lblAmount.Tag.ToString(), busType.Name(),amount.ToString());
            this.lblBusType.Text = string.Format(this.lblBusType.Tag.ToString(), busType.Name());
            // memberCard and member must not be null, because their fields are read directly.
            this.lblCardNo.Text = string.Format(this.lblCardNo.Tag.ToString(), memberCard.CardNo);
            this.lblMemberName.Text = string.Format(this.lblMemberName.Tag.ToString(),member.Name);
        }

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                CloseForm();
            }
            // The Escape key is still passed to the base handler after the form closes.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void CloseForm()
        {
            if (this.Owner!=null)
            {
                this.Owner.Close();
            }
            Close();
            // The event is raised after Close, so listeners receive Cancel once the form has
            // already closed.
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, string.Empty, null));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.CloseForm();
        }
    }
}
