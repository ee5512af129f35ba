/*
 * Settings panel for a payment channel with two groups of fields: a points group (merchant number
 * and request address) and a payment group (merchant number, request address and AppId), plus a
 * member-price checkbox. A constructor builds the controls, hooks each text box's custom button to
 * the on-screen keyboard, and then fills the fields from a saved PaymentParameter or clears them.
 * GetParameters later decides which group is being set up and stores that choice in pointFlag. It
 * then checks only that group and returns all six values under the same keys that InitParameter
 * reads back.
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
    public partial class GzNxPayParameterControl : BaseControl
    {
        /// <summary>
        /// Selects which group GetParameters checks. It starts true and keeps its last value
        /// between calls, so a call with every field empty reuses the previous choice.
        /// </summary>
        private bool pointFlag = true; //true->余额/积分   false->收款
        /// <summary>
        /// 收款服务商设置
        /// </summary>
        public GzNxPayParameterControl()
        {
            // InitializeComponent must run first, because the binding and filling steps below use
            // the text boxes it creates.
            InitializeComponent();
            this.BindingKeyBoardEvent();
            InitParameter();
        }

        /// <summary>
        /// 收款服务商设置
        /// </summary>
        public GzNxPayParameterControl(PaymentParameter localPay)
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
            // Each text box's custom button opens the shared on-screen keyboard; the checkbox gets
            // no handler.
            this.txtPoint_merchant_no.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
            this.txtPointUrl.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);

            this.txtPay_merchant_no.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
            this.txtPayUrl.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
            this.txtAppid.ButtonCustomClick += new EventHandler(this.OnTxtKeyBoardClick);
        }

        /// <summary>
        /// 校验并获取农信支付参数
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            string point_merchant_no = txtPoint_merchant_no.Text;
            string pay_merchant_no = txtPay_merchant_no.Text;
            string point_gatewayUrl = txtPointUrl.Text;
            string pay_gatewayUrl = txtPayUrl.Text;
            string appId = txtAppid.Text;

            // Any text in the points group selects it. Text made only of spaces still counts,
            // since nothing here is trimmed.
            if(!String.IsNullOrEmpty(point_merchant_no) || !String.IsNullOrEmpty(point_gatewayUrl))
            {
                pointFlag = true;
            }
            // This test runs after the points test, so the payment group wins when both groups
            // have text. Example: with the points merchant number and the AppId both filled,
            // pointFlag becomes false. The points address is then never checked, but the payment
            // merchant number and address become required.
            if (!String.IsNullOrEmpty(pay_merchant_no) || !String.IsNullOrEmpty(pay_gatewayUrl) || !String.IsNullOrEmpty(appId))
            {
                pointFlag = false;
            }

            // Checks run in field order and stop at the first empty field, which gets focus so the
            // user lands on it along with the message.
            if (pointFlag && String.IsNullOrEmpty(point_merchant_no))
            {
                txtPoint_merchant_no.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入积分商户号", null);
            }
            if (pointFlag && String.IsNullOrEmpty(point_gatewayUrl))
            {
                txtPointUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入积分请求地址", null);
            }
            if (!pointFlag && String.IsNullOrEmpty(pay_merchant_no))
            {
                txtPay_merchant_no.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入支付商户号", null);
            }
            if (!pointFlag && String.IsNullOrEmpty(pay_gatewayUrl))
            {
                txtPayUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入支付请求地址", null);
            }
            if (!pointFlag && String.IsNullOrEmpty(appId))
            {
                txtAppid.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入AppId", null);
            }

            // All five text values are stored whatever group was chosen, so the unused group is
            // saved as entered, possibly empty.
            parameters["point_merchant_no"] = point_merchant_no;
            parameters["point_gatewayUrl"] = point_gatewayUrl;
            parameters["pay_merchant_no"] = pay_merchant_no;
            parameters["pay_gatewayUrl"] = pay_gatewayUrl;
            parameters["pay_appId"] = appId;
            // Stored as "1" or "0"; InitParameter checks the box only for exactly "1".
            parameters["pay_apply_vip_discount"] = cbxApplyVipDiscount.Checked ? "1" : "0";

            return new Tuple<bool, string, Dictionary<string, string>>(true, "", parameters);
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="localPay"></param> 
        public void InitParameter(PaymentParameter localPay = null)
        {
            try
            {
                // With no saved parameter, only the direct child TextBoxX controls are blanked;
                // the checkbox keeps its current state.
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

                // If the body fails to deserialize or a stored value is null, the exception is
                // logged below, and any fields already set keep their new text.
                var body = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                this.txtPoint_merchant_no.Text = body.ContainsKey("point_merchant_no") ? body["point_merchant_no"].ToString() : "";
                this.txtPointUrl.Text = body.ContainsKey("point_gatewayUrl") ? body["point_gatewayUrl"].ToString() : "";
                this.txtPay_merchant_no.Text = body.ContainsKey("pay_merchant_no") ? body["pay_merchant_no"].ToString() : "";
                this.txtPayUrl.Text = body.ContainsKey("pay_gatewayUrl") ? body["pay_gatewayUrl"].ToString() : "";
                this.txtAppid.Text = body.ContainsKey("pay_appId") ? body["pay_appId"].ToString() : "";
                this.cbxApplyVipDiscount.Checked = body.ContainsKey("pay_apply_vip_discount") && body["pay_apply_vip_discount"].ToString() == "1";
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "农信支付 初始化参数异常");
            }
        }

        /// <summary>
        /// textbox自定义键盘按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            if (!(sender is TextBoxX txt)) return;

            // Reuses a keyboard form already open under that name, or creates a new one.
            var fullKeyboard = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
            if (fullKeyboard == null)
            {
                fullKeyboard = new FullKeyboardInputForm();
            }
            // A click while the keyboard is showing closes it instead of reopening it.
            if (fullKeyboard.VisibleStatus)
            {
                fullKeyboard.CloseFullKeyboard();
                return;
            }
            // The keyboard returns its result through this callback, which overwrites the clicked
            // box's text; the current text is passed in as the starting value.
            var action = new Action<string>((args) =>
            {
                txt.Text = args;
            });
            fullKeyboard.ShowFullKeyboard(this, txt, action, txt.Text);
        }
        #endregion
    }
}
