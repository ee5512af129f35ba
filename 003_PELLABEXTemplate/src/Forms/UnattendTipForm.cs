using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The how-to for customers at the unattended checkout.
    /// </summary>
    public class UnattendTipForm : TemplateDialogForm
    {
        public UnattendTipForm()
        {
            Name = "UnattendTipForm";
            lblTitle.Text = "自助收银说明";
            btnCancel.Visible = false;
            bodyPanel.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "1. 将商品条码对准扫描口逐件扫描；\r\n" +
                       "2. 称重商品请放到秤上；\r\n" +
                       "3. 核对购物清单后点击结算，扫码付款；\r\n" +
                       "4. 如需帮助请联系工作人员。"
            });
        }

        protected override TransparentAction? CloseAction => TransparentAction.Close;

        protected override void OnOkClick()
        {
            CloseForm();
        }
    }
}
