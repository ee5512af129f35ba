using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Help (F1) for an order whose online payment could not be confirmed: where to deal with it.
    /// </summary>
    public class ExceptionOrderHelperForm : TemplateDialogForm
    {
        public ExceptionOrderHelperForm()
        {
            Name = "ExceptionOrderHelperForm";
            lblTitle.Text = "异常订单帮助";
            btnCancel.Visible = false;
            bodyPanel.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "支付结果未能确认的订单已保存为异常订单。\r\n" +
                       "请在[异常订单]中查询该单号：支付成功的订单可补结账，未支付的订单可作废后重新收银。"
            });
        }

        protected override TransparentAction? CloseAction => TransparentAction.Close;

        protected override void OnOkClick()
        {
            CloseForm();
        }
    }
}
