/*
 * Edits one payment channel's settings inside a BaseControl, using three keyboard-enabled text
 * boxes for merchant code, AES key and RSA private key. Construction builds the controls and wires
 * each box's custom button to the on-screen keyboard. It then clears the boxes or fills them from
 * a saved PaymentParameter whose Body is JSON. GetParameters validates the same boxes and returns
 * a success flag, a prompt message and a settings dictionary. Its keys are the ones InitParameter
 * reads, so a saved result reloads into the same boxes.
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
    public partial class JhfPayParameterControl : BaseControl
    {
        public JhfPayParameterControl()
        {
            // Must run first, because the text box fields stay null until the designer code
            // creates them, and the next two calls use them.
            InitializeComponent();
            BindingKeyBoardEvent();
            InitParameter();
        }

        /// <summary>
        /// 参数传入构造
        /// </summary>
        /// <param name="localPay"></param>
        public JhfPayParameterControl(PaymentParameter localPay)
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
            // All three boxes share one handler, which finds its target box from sender.
            txtMerchant_code.ButtonCustomClick += OnTxtKeyBoardClick;
            txtRsa_secret.ButtonCustomClick += OnTxtKeyBoardClick;
            txtAes_secret.ButtonCustomClick += OnTxtKeyBoardClick;           
        }

        /// <summary>
        /// 获取输入参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool,string,Dictionary<string,string>> GetParameters()
        {
            var dictionary = new Dictionary<string, string>();
            string merchant_code = txtMerchant_code.Text;
            string rsa_secret = txtRsa_secret.Text;
            string aes_secret = txtAes_secret.Text;

            // Checks run in on-screen top-to-bottom order. The first empty box gets focus, and its
            // prompt is returned with a null dictionary. IsNullOrEmpty lets a value of only spaces
            // through.
            if (string.IsNullOrEmpty(merchant_code))
            {
                txtMerchant_code.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false,"请输入商家编号",null);
            }

            if (string.IsNullOrEmpty(aes_secret))
            {
                txtAes_secret.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入AES密钥", null);
            }

            if (string.IsNullOrEmpty(rsa_secret))
            {
                txtRsa_secret.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入RSA私钥", null);
            }

            // Besides the entered values, a fixed channel tag and a fixed gateway address are
            // added. The RSA box is stored under rsa_privatekey, the key InitParameter reads it
            // back from.
            dictionary["channel"] = "jhf";
            dictionary["merchant_code"] = merchant_code;
            dictionary["aes_secret"] = aes_secret;
            dictionary["rsa_privatekey"] = rsa_secret;
            dictionary["gateway_url"] = "https://pay.paidui.cn";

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
                    // Only direct children are visited. All three text boxes are added straight to
                    // this control, so all of them are cleared.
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
                    // If a stored value is null, ToString throws, and the catch leaves the
                    // remaining boxes as they were. A Body that fails to parse ends the same way.
                    var old = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                    txtMerchant_code.Text = old.ContainsKey("merchant_code") ? old["merchant_code"].ToString() : "";
                    txtAes_secret.Text = old.ContainsKey("aes_secret") ? old["aes_secret"].ToString() : "";
                    txtRsa_secret.Text = old.ContainsKey("rsa_privatekey") ? old["rsa_privatekey"].ToString() : "";
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "聚好付支付 初始化参数异常");
            }
        }
         
        private void OnTxtKeyBoardClick(object sender, System.EventArgs e)
        {
            var txtKeyboardInput = sender as TextBoxX;
            if (txtKeyboardInput != null)
            {
                // Looks up an already open keyboard form by name so a second one is not created. A
                // click while it is visible closes it rather than retargeting it.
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
                // The keyboard starts from the box's current text and writes the result back
                // through this callback.
                Action<string> action = args => { txtKeyboardInput.Text = args; };
                fullKeyboardInput.ShowFullKeyboard(this, txtKeyboardInput, action, txtKeyboardInput.Text);
            }
        }
    }
}
