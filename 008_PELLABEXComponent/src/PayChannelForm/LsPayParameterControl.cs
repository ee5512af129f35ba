/*
 * Settings panel for a payment channel that needs only a sub-merchant number. The constructor
 * builds the controls, attaches the on-screen keyboard to the text box's custom button, and then
 * loads the number from a saved PaymentParameter or clears it. GetParameters checks the trimmed
 * number and returns it together with fixed channel, key and gateway entries that cannot be edited
 * here.
 */
using System;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;
using PELLABEX.NUI.Adapter;
using System.Windows.Forms;

namespace PELLABEX.Component.PayChannelForm
{
    /// <summary>
    /// 收款服务商设置
    /// </summary>
    public partial class LsPayParameterControl : BaseControl
    {
        /// <summary>
        /// 收款服务商设置
        /// </summary>
        public LsPayParameterControl()
        {
            // The controls must exist before the keyboard binding and field loading below use
            // them.
            InitializeComponent();
            this.BindingKeyBoardEvent();
            InitParameter();
        }

        /// <summary>
        /// 收款服务商设置
        /// </summary>
        public LsPayParameterControl(PaymentParameter localPay)
        {
            InitializeComponent();
            this.BindingKeyBoardEvent();
            InitParameter(localPay);
        }

        #region 事件
        /// <summary>
        /// 绑定键盘事件
        /// </summary>
        public void BindingKeyBoardEvent()
        {
            this.txtMerchant_id.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
        }

        /// <summary>
        /// 校验并获取乐刷支付参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            try
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                // The value is trimmed, so text made only of spaces counts as empty, and leading
                // or trailing spaces are not saved.
                string merchant_id = txtMerchant_id.Text.Trim();

                if (string.IsNullOrEmpty(merchant_id))
                {
                    txtMerchant_id.Focus();
                    return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入子商户号", null);
                }

                // Every entry except merchant_id is a constant, so saved bodies differ between
                // merchants only in that id.
                parameters["channel"] = "leshua";
                parameters["merchant_id"] = merchant_id;
                parameters["payKey"] = "YOUR_PAY_KEY";
                parameters["notifyKey"] = "YOUR_NOTIFY_KEY";
                parameters["gatewayUrl"] = "https://paygate.leshuazf.com/cgi-bin/lepos_pay_gateway.cgi";

                return new Tuple<bool, string, Dictionary<string, string>>(true, "", parameters);
            }
            catch (Exception ex)
            {
                // An unexpected error is logged and falls through to a failure result with an
                // empty message, unlike the validation failure above, which returns a prompt.
                base.LOGGER.Error(ex, "校验并获取乐刷支付参数异常");
            }
            return new Tuple<bool, string, Dictionary<string, string>>(false, "", null);

        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="localPay"></param> 
        public void InitParameter(PaymentParameter localPay = null)
        {
            try
            {
                // With no saved parameter, the single text box is blanked.
                if (localPay == null)
                {
                    foreach (Control ctl in Controls)
                    {
                        if (ctl is TextBoxX)
                        {
                            ctl.Text = string.Empty;
                        }
                    }
                    return;
                }

                // Only merchant_id is read back; the constant entries written by GetParameters are
                // ignored. A deserialize failure or a null stored value is caught and logged.
                var body = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                this.txtMerchant_id.Text = body.ContainsKey("merchant_id") ? body["merchant_id"].ToString() : "";
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "乐刷支付 初始化参数异常");
            }
        }

        /// <summary>
        /// textbox自定义键盘按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Works the same way as in GzNxPayParameterControl: a sender that is not a text box
            // does nothing, an open keyboard form is reused, and a click while it is showing
            // closes it.
            if (!(sender is TextBoxX txt)) return;

            var fullKeyboard = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
            if (fullKeyboard == null)
            {
                fullKeyboard = new FullKeyboardInputForm();
            }
            if (fullKeyboard.VisibleStatus)
            {
                fullKeyboard.CloseFullKeyboard();
                return;
            }
            // This callback writes the keyboard's result back into the clicked box, replacing its
            // text.
            var action = new Action<string>((args) =>
            {
                txt.Text = args;
            });
            fullKeyboard.ShowFullKeyboard(this, txt, action, txt.Text);
        }
        #endregion
    }
}
