/*
 * Lets the user enter one merchant number for a payment channel and turns it into the parameter
 * dictionary the caller stores. Both constructors build the layout and hook the text box's custom
 * button to the on-screen keyboard. They then either leave the box empty or fill it from a stored
 * PaymentParameter, reading its JSON Body back under the same key that GetParameters writes.
 * GetParameters checks the trimmed entry and, on success, returns it together with fixed
 * institution and key values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;

namespace PELLABEX.Component.PayChannelForm
{
    public partial class FyPayParameterControl : BaseControl
    {
        #region 初始化
        public FyPayParameterControl()
        {
            InitializeComponent();
            BindingKeyBoardEvent();
            InitParameter();
        }
        public FyPayParameterControl(PaymentParameter localPay)
        {
            InitializeComponent();
            BindingKeyBoardEvent();
            InitParameter(localPay);
        }

        public void BindingKeyBoardEvent()
        {
            this.txtMerchant_no.ButtonCustomClick += OnTxtKeyBoardClick;
        }
        #endregion

        #region 获取支付参数
        /// <summary>
        /// 校验并获取支付参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            // The result is (ok, message, parameters). A blank entry gives (false, prompt, null)
            // and moves focus to the box, while success gives (true, "", dictionary).
            try
            {
                Dictionary<string, string> pars = new Dictionary<string, string>();
                string merchant_no = this.txtMerchant_no.Text.Trim();
                if (string.IsNullOrEmpty(merchant_no))
                {
                    this.txtMerchant_no.Focus();
                    return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入子商户号", null);
                }

                // Only mchnt_cd comes from the user; the other three entries are constants written
                // unchanged into every successful result.
                pars["ins_cd"] = "YOUR_INSTITUTION_CODE";
                pars["mchnt_cd"] = merchant_no;
                pars["privateKey"] = "YOUR_PRIVATE_KEY";
                pars["publicKey"] = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCsOcRG6sTx3oRtUesrq6XDJ+Uucdh4x1HGQb+jmPqJ6cIh6VBOs/ssWU7tJrxZSRX2YK08CeawXZLJecEo9Lm1PgSQLeXf6urpLLnz9ppfoyh+eH/t1ZCYnAp69ghlO9laX3kGI+G32G5T0FIg6dVvhJVk4dTWHhuqX7SZdYuKEQIDAQAB";
                return new Tuple<bool, string, Dictionary<string, string>>(true, "", pars);

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "校验并获取富友支付参数异常");
            }
            // This line is reached only after an exception, so the caller gets false with an empty
            // message and no parameters.
            return new Tuple<bool, string, Dictionary<string, string>>(false, "", null);
        }
        #endregion

        #region 初始化支付参数
        public void InitParameter(PaymentParameter localPay = null)
        {
            try
            {
                if (localPay == null)
                {
                    foreach (var item in Controls)
                    {
                        var control = item as TextBoxX;
                        if (control != null)
                        {
                            control.Text = string.Empty;
                        }
                    }
                    return;
                }

                // A missing mchnt_cd key leaves the box empty. A null value makes ToString throw,
                // and the catch logs it without changing the box.
                var tempDict = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                this.txtMerchant_no.Text = tempDict.ContainsKey("mchnt_cd") ? tempDict["mchnt_cd"].ToString() : "";
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "富友支付 初始化参数异常");
            }
        }
        #endregion

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txtb = sender as TextBoxX;
            if (txtb != null)
            {
                // The keyboard window is found among open forms by name, so all boxes share one
                // window; a new one is created only when none is open.
                FullKeyboardInputForm inputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (inputForm == null)
                {
                    inputForm = new FullKeyboardInputForm();
                }
                // A click while the keyboard is showing closes it instead of retargeting it, so
                // the button acts as a toggle.
                if (inputForm.VisibleStatus)
                {
                    inputForm.CloseFullKeyboard();
                    return;
                }
                Action<string> action = new Action<string>((args) =>
                {
                    txtb.Text = args;
                });
                inputForm.ShowFullKeyboard(this, txtb, action, txtb.Text);
            }
        }
    }
}
