/*
 * Collects a merchant number, terminal number, request address and signing key for a payment
 * channel and returns them as a parameter dictionary. Each text box's custom button opens the
 * shared on-screen keyboard. The parameterless constructor clears the boxes and then fills a
 * default request address. The other constructor fills all four boxes from a stored
 * PaymentParameter's JSON Body, using the same keys GetParameters writes, so a saved result loads
 * back into the same boxes.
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
    public partial class SbPayParameterControl : BaseControl
    {
        #region 初始化
        public SbPayParameterControl()
        {
            InitializeComponent();
            BindingKeyBoardEvent();
            // This must run after InitParameter, because the clear step blanks every text box and
            // would wipe the default address if the order were swapped.
            InitParameter();
            SettingDefaultValue();
        }
        public SbPayParameterControl(PaymentParameter localPay)
        {
            InitializeComponent();
            BindingKeyBoardEvent();
            // No default is set here, so a stored Body without gatewayUrl leaves the address box
            // empty.
            InitParameter(localPay);
        }

        public void BindingKeyBoardEvent()
        {
            this.txtMerchant_no.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtTerminalId.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtSignKey.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtPayUrl.ButtonCustomClick += OnTxtKeyBoardClick;
        }
        public void SettingDefaultValue()
        {
            this.txtPayUrl.Text = "https://pay.lcsw.cn/lcsw/";
        }
        #endregion

        #region 获取支付参数
        /// <summary>
        /// 校验并获取支付参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            Dictionary<string, string> pars = new Dictionary<string, string>();
            // The text is used as typed, without Trim, so the stored values keep any surrounding
            // spaces.
            string merchant_no = txtMerchant_no.Text;
            string terminal_id = txtTerminalId.Text;
            string signKey = txtSignKey.Text;
            string gatewayUrl = txtPayUrl.Text;
            // Checks run in the boxes' top-to-bottom order (merchant, terminal, address, key), and
            // the first blank one gets focus and its prompt. For example, with the merchant filled
            // and the terminal blank, the result is (false, terminal prompt, null).
            if (string.IsNullOrEmpty(merchant_no))
            {
                txtMerchant_no.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入子商户号", null);
            }
            if (string.IsNullOrEmpty(terminal_id))
            {
                txtTerminalId.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入终端号", null);
            }
            if (string.IsNullOrEmpty(gatewayUrl))
            {
                txtPayUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入请求地址", null);
            }
            if (string.IsNullOrEmpty(signKey))
            {
                txtSignKey.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入签名私钥", null);
            }

            pars["merchant_no"] = merchant_no;
            pars["terminal_id"] = terminal_id;
            pars["gatewayUrl"] = gatewayUrl;
            pars["signKey"] = signKey;

            return new Tuple<bool, string, Dictionary<string, string>>(true, "", pars);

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

                // A missing key leaves its box empty. A null value throws at ToString, the catch
                // logs it, and the boxes after it keep the text they had.
                var tempDict = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                this.txtMerchant_no.Text = tempDict.ContainsKey("merchant_no") ? tempDict["merchant_no"].ToString() : "";
                this.txtTerminalId.Text = tempDict.ContainsKey("terminal_id") ? tempDict["terminal_id"].ToString() : "";
                this.txtPayUrl.Text = tempDict.ContainsKey("gatewayUrl") ? tempDict["gatewayUrl"].ToString() : "";
                this.txtSignKey.Text = tempDict.ContainsKey("signKey") ? tempDict["signKey"].ToString() : "";
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "扫呗支付 初始化参数异常");
            }
        }
        #endregion

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txtb = sender as TextBoxX;
            if (txtb != null)
            {
                // One keyboard window is shared by name. A click while it is visible closes it and
                // returns, so the same button toggles it.
                FullKeyboardInputForm inputForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (inputForm == null)
                {
                    inputForm = new FullKeyboardInputForm();
                }
                if (inputForm.VisibleStatus)
                {
                    inputForm.CloseFullKeyboard();
                    return;
                }
                // The lambda captures the clicked box, so the keyboard's result is written back
                // into it, starting from its current text.
                Action<string> action = new Action<string>((args) =>
                {
                    txtb.Text = args;
                });
                inputForm.ShowFullKeyboard(this, txtb, action, txtb.Text);
            }
        }
    }
}
