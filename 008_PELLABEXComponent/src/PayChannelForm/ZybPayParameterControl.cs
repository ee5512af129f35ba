/*
 * Edits one payment channel's settings inside a BaseControl, using four keyboard-enabled text
 * boxes for sub-merchant number, request address, signing private key and device number.
 * Construction builds the controls and wires every box's custom button to the on-screen keyboard.
 * It then clears the boxes or fills them from a saved PaymentParameter whose Body is JSON.
 * GetParameters validates all four boxes and returns a success flag, a prompt and a dictionary.
 * Its keys match those InitParameter reads, so saved settings reload into the same boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Core;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Component.PayChannelForm
{
    public partial class ZybPayParameterControl : BaseControl
    {
        public ZybPayParameterControl()
        {
            // Must come first, because the text box fields are null until the designer code
            // creates them, and both following calls use them.
            InitializeComponent();
            BindingKeyBoardEvent();
            InitParameter();
        }

        /// <summary>
        /// 参数传入构造
        /// </summary>
        /// <param name="localPay"></param>
        public ZybPayParameterControl(PaymentParameter localPay)
        {
            InitializeComponent();
            BindingKeyBoardEvent();
            InitParameter(localPay);
        }

        /// <summary>
        /// 绑定键盘录入
        /// </summary>
        public void BindingKeyBoardEvent()
        {
            txtMerchant_no.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSignKey.ButtonCustomClick += OnTxtKeyBoardClick;
            txtPayUrl.ButtonCustomClick += OnTxtKeyBoardClick;
            // One handler serves all four boxes and finds the target from sender.
            txtClientId.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 获取输入参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            var dictionary = new Dictionary<string, string>();
            string merchant_no = txtMerchant_no.Text;
            string signKey = txtSignKey.Text;
            string gatewayUrl = txtPayUrl.Text;
            string clientId = txtClientId.Text;

            // Checks follow on-screen top-to-bottom order, not tab order. The first empty box gets
            // focus, and its prompt is returned with a null dictionary. A value of only spaces
            // passes.
            if (string.IsNullOrEmpty(merchant_no))
            {
                txtMerchant_no.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入子商户号", null);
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
            if (string.IsNullOrEmpty(clientId))
            {
                txtClientId.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入设备号", null);
            }

            // Only the four entered values are returned, with no channel tag or fixed address. The
            // request address comes from the user and is stored under gatewayUrl.
            dictionary["merchant_no"] = merchant_no;
            dictionary["gatewayUrl"] = gatewayUrl;
            dictionary["signKey"] = signKey;
            dictionary["clientId"] = clientId;

            return new Tuple<bool, string, Dictionary<string, string>>(true, "", dictionary);
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="localPay"></param>
        public void InitParameter(PELLABEX.Entity.PaymentParameter localPay = null)
        {
            try
            {
                if (localPay == null)
                {
                    // Walks direct children only. Every text box here is added straight to this
                    // control, so each one is cleared.
                    foreach (var it in this.Controls)
                    {
                        var txt = it as TextBoxX;
                        if (txt != null)
                        {
                            txt.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // A null stored value makes ToString throw, and the catch then leaves the
                    // later boxes unchanged. For example, a null signKey leaves the device number
                    // box as it was. Unparseable JSON is caught the same way.
                    var old = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                    txtMerchant_no.Text = old.ContainsKey("merchant_no") ? old["merchant_no"].ToString() : "";
                    txtPayUrl.Text = old.ContainsKey("gatewayUrl") ? old["gatewayUrl"].ToString() : "";
                    txtSignKey.Text = old.ContainsKey("signKey") ? old["signKey"].ToString() : "";
                    txtClientId.Text = old.ContainsKey("clientId") ? old["clientId"].ToString() : "";
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "掌优宝支付 初始化参数异常");
            }
        }

        private void OnTxtKeyBoardClick(object sender, System.EventArgs e)
        {
            var txtKeyboardInput = sender as TextBoxX;
            if (txtKeyboardInput != null)
            {
                // Reuses an open keyboard form found by name so only one is shown. A click while
                // it is visible just closes it and returns.
                var fullKeyboardInput = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboardInput == null)
                {
                    fullKeyboardInput = new FullKeyboardInputForm();
                }
                if (fullKeyboardInput.VisibleStatus)
                {
                    fullKeyboardInput.CloseFullKeyboard();
                    return;
                }
                // The keyboard opens with the box's current text and writes the edited text back
                // through this callback.
                Action<string> action = args => { txtKeyboardInput.Text = args; };
                fullKeyboardInput.ShowFullKeyboard(this, txtKeyboardInput, action, txtKeyboardInput.Text);
            }
        }
    }
}
