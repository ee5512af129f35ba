/**
 * 类名：TELTEVANPayParameterControl.cs
 * 描述：建设银行支付渠道配置界面
  */


using System;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Common.Utils;
using System.Collections.Generic;

namespace PELLABEX.Component.PayChannelForm
{
	/// <summary>
	/// 说明：建设银行支付渠道配置界面
	/// </summary>
	public partial class TELTEVANPayParameterControl : BaseControl
	{
        /// <summary>
        /// 构造函数
        /// </summary>
        public TELTEVANPayParameterControl()
		{
			// InitializeComponent must run first, because BindingKeyBoardEvent and InitParameter
			// use the text box fields it creates.
			InitializeComponent();
			this.BindingKeyBoardEvent();

            //设置控件参数初始值
            InitParameter();

            // Runs after InitParameter() has blanked every text box; in the other order the clear
            // would wipe this default pay address.
            SettingDefaultValue();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TELTEVANPayParameterControl(PaymentParameter localPay)
        {
            // Unlike the parameterless constructor, no default pay address is applied here, so a
            // key missing from the saved body leaves its box empty.
            InitializeComponent();
            this.BindingKeyBoardEvent();

            //设置控件参数初始值
            InitParameter(localPay);
        }

        /// <summary>
        /// 输入框设置键盘弹出控件
        /// </summary>
        public void BindingKeyBoardEvent() 
        {
            // Every input box shares one handler, which tells the boxes apart by the sender.
            txtMerchant_no.ButtonCustomClick += OnTxtKeyBoardClick;
            txtTerminalId.ButtonCustomClick += OnTxtKeyBoardClick;
            txtPassword.ButtonCustomClick += OnTxtKeyBoardClick;
            txtPosId.ButtonCustomClick += OnTxtKeyBoardClick;
            txtBankId.ButtonCustomClick += OnTxtKeyBoardClick;
            txtSignKey.ButtonCustomClick += OnTxtKeyBoardClick;
            txtPayUrl.ButtonCustomClick += OnTxtKeyBoardClick;
            txtWxPayUrl.ButtonCustomClick += OnTxtKeyBoardClick;
            txtRefundUrl.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// Fills only the pay address box; the other fields keep whatever they hold.
        /// </summary>
        public void SettingDefaultValue()
        {
            txtPayUrl.Text = @"https://ibsbjstar.teltevan.com.cn/CCBIS/B2CMainPlat_00_ENPAY";
        }

        /// <summary>
        /// 匹配成功条件的返回最终参数字典
        /// </summary>
        /// <returns></returns>
        public Tuple<bool,string,Dictionary<string, string>> GetParameters()
		{
            // Reads all nine boxes up front; the local names differ from the boxes, e.g.
            // txtMerchant_no goes into terminalId and txtTerminalId into user_id.
            Dictionary<string, string> retParam = new Dictionary<string, string>();
            string terminalId = txtMerchant_no.Text;
            string user_id = txtTerminalId.Text;
            string password = txtPassword.Text;
            string posId = txtPosId.Text;
            string branchid = txtBankId.Text;
            string signKey = txtSignKey.Text;
            string payUrl = txtPayUrl.Text;
            string wxPayUrl = txtWxPayUrl.Text;
            string refundUrl = txtRefundUrl.Text;

            // The checks follow the boxes from top to bottom of the layout and stop at the first
            // empty one. For example, if only the counter number box is empty, the method focuses
            // txtPosId and returns (false, "请输入柜台号", null) without checking later fields. Text
            // made only of spaces passes, since only null or empty is rejected.
            if (string.IsNullOrEmpty(terminalId))
            {
                txtMerchant_no.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入商户号", null);
            }
            if (string.IsNullOrEmpty(user_id))
            {
                txtTerminalId.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入操作员", null);
            }

            if (string.IsNullOrEmpty(password))
            {
                txtPassword.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入操作员密码", null);
            }
            if (string.IsNullOrEmpty(posId))
            {
                txtPosId.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入柜台号", null);
            }
            if (string.IsNullOrEmpty(branchid))
            {
                txtBankId.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入分行号", null);
            } 
            if (string.IsNullOrEmpty(payUrl))
            {
                txtPayUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入支付地址", null);
            }
            if (string.IsNullOrEmpty(wxPayUrl))
            {
                txtWxPayUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入小程序支付地址", null);
            }

            if (string.IsNullOrEmpty(refundUrl))
            {
                txtRefundUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入退款外联地址", null);
            } 
            if (string.IsNullOrEmpty(signKey))
            {
                txtSignKey.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入秘钥", null);
            }
            // These nine keys are the same ones InitParameter reads back, so a body built from
            // this dictionary restores each box to the same text.
            retParam["merchantId"] = terminalId;
            retParam["user_id"] = user_id;
            retParam["password"] = password;
            retParam["posId"] = posId;
            retParam["branchId"] = branchid;
            retParam["secretKey"] = signKey;
            retParam["gateway"] = payUrl; 
            retParam["wxgateway"] = wxPayUrl;
            retParam["rfgateway"] = refundUrl; 
            // On success the message is an empty string and the dictionary is always filled; on
            // failure the dictionary is null, so callers must check the flag first.
            return new Tuple<bool, string, Dictionary<string, string>>(true, "", retParam);
		}
        /// <summary>
        /// 参数控件信息初始化
        /// 如果输入有值，会默认参数信息有值，进行参数初始化
        /// </summary>
        public void InitParameter(PaymentParameter localPay = null)
        {
            try
            {
                // With no saved parameter, every TextBoxX directly inside this control is cleared;
                // all nine input boxes are direct children, so none is skipped.
                if(localPay == null)
                {
                    foreach (var ct in this.Controls)
                    {
                        TextBoxX txt = ct as TextBoxX;
                        if(txt!=null)
                        {
                            txt.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // The body is read as JSON into a string-keyed dictionary, and each box takes
                    // the value under its key or an empty string when the key is absent.
                    Dictionary<string, object> param =   JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                    // A key present with a null value makes ToString throw; the catch below then
                    // leaves the boxes already filled as they are and the remaining ones
                    // unchanged.
                    this.txtMerchant_no.Text = param.ContainsKey("merchantId") ? param["merchantId"].ToString() : "";
                    this.txtTerminalId.Text = param.ContainsKey("user_id") ? param["user_id"].ToString() : "";
                    this.txtPassword.Text = param.ContainsKey("password") ? param["password"].ToString() : "";
                    this.txtPosId.Text = param.ContainsKey("posId") ? param["posId"].ToString() : "";
                    this.txtBankId.Text = param.ContainsKey("branchId") ? param["branchId"].ToString() : "";

                    this.txtPayUrl.Text = param.ContainsKey("gateway") ? param["gateway"].ToString() : "";
                    this.txtWxPayUrl.Text = param.ContainsKey("wxgateway") ? param["wxgateway"].ToString() : "";
                    this.txtRefundUrl.Text = param.ContainsKey("rfgateway") ? param["rfgateway"].ToString() : "";
                    this.txtSignKey.Text = param.ContainsKey("secretKey") ? param["secretKey"].ToString() : "";
                }
                   
            }
            catch (Exception err)
            {
                // Any failure is only logged, so the constructor still completes and the control
                // shows whatever the boxes held at that point.
                LOGGER.Error(err, "富友支付 初始化参数异常");
            }
        }

        /// <summary>
        /// 输入框键盘弹出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX txt = sender as TextBoxX;
            if (txt != null)
            {
                // Reuses the keyboard form already open under that name, so one keyboard serves
                // every box; a new one is created only when none is open.
                FullKeyboardInputForm keyboardForm = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (keyboardForm == null)
                {
                    keyboardForm = new FullKeyboardInputForm();
                }

                // The button toggles the keyboard: when it is already showing, a click closes it
                // instead of switching to the clicked box.
                if (keyboardForm.VisibleStatus)
                {
                    keyboardForm.CloseFullKeyboard();
                }
                else
                {
                    // The callback replaces the box's whole text with the keyboard's result rather
                    // than appending to it.
                    Action<string> keyBoardAction = (string args) =>
                    {
                        txt.Text = args;
                    
                    };
                    // The current text is passed in, so the keyboard starts from the existing
                    // value.
                    keyboardForm.ShowFullKeyboard(this, txt, keyBoardAction,txt.Text);
                } 
            }
        }
    }
}
