/*
 * A settings panel for one payment channel that collects four values: open_id, open_key, a request
 * URL and a password. It fills the boxes either from a saved PaymentParameter, whose Body is
 * parsed as JSON, or empty with a default URL. GetParameters checks them and hands them back as a
 * dictionary. The key names that InitParameter reads match the ones GetParameters writes, so saved
 * values load back into the same boxes. Each box's custom button toggles a shared on-screen
 * keyboard.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component.PayChannelForm
{
    public class BFTPayParameterControl : BaseControl
    {
        #region 控件定义

        /// <summary>
        /// Only this container is released in Dispose; the child controls are added to Controls
        /// instead.
        /// </summary>
        private IContainer components = null;

        private TextBoxX txtPayUrl;
        private LabelX lblPassword;
        private TextBoxX txtPassword;
        private LabelX lblPosId;
        private TextBoxX txtOpen_key;
        private LabelX lblTerminal;
        private TextBoxX txtOpen_id;
        private LabelX lblOpen_id;

        #endregion 控件定义

        #region 初始化

        /// <summary>
        /// 设置参数
        /// </summary>
        public BFTPayParameterControl()
        {
            this.InitializeComponent();
            this.BindingKeyBoardEvent();

            // The boxes are cleared first so that SettingDefaultValue can then put the default URL
            // into an otherwise empty form; swapping the two calls would wipe the default.
            this.InitParameter();
            this.SettingDefaultValue();
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="localPay"></param>
        public BFTPayParameterControl(PaymentParameter localPay)
        {
            this.InitializeComponent();
            this.BindingKeyBoardEvent();

            // No default URL is applied here, so a saved body without a "url" key leaves the URL
            // box empty.
            this.InitParameter(localPay);
        }

        #endregion 初始化

        #region 界面事件

        /// <summary>
        /// 输入框注册键盘事件
        /// </summary>
        public void BindingKeyBoardEvent()
        {
            // All four boxes share one handler, which works out the target box from the sender.
            this.txtOpen_id.ButtonCustomClick += OnTxtKeyBoardClick;    //文本框_单击时触发键盘事件
            this.txtOpen_key.ButtonCustomClick += OnTxtKeyBoardClick;    //文本框_单击时触发键盘事件
            this.txtPayUrl.ButtonCustomClick += OnTxtKeyBoardClick;
            this.txtPassword.ButtonCustomClick += OnTxtKeyBoardClick;
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        public void SettingDefaultValue()
        {
            this.txtPayUrl.Text = "https://api.jxnxs.com/mct1/";
        }

        #endregion 界面事件

        #region 控件调用

        /// <summary>
        /// 获取输入值
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string, Dictionary<string, string>> GetParameters()
        {
            // The checks run in the order open_id, open_key, url, password, and only the first
            // empty field is reported. For example, open_id "a" with open_key empty returns
            // (false, "请输入openKey", null) and focuses the open_key box.
            var parameters = new Dictionary<string, string>();

            var open_id = this.txtOpen_id.Text;
            var open_key = this.txtOpen_key.Text;
            var url = this.txtPayUrl.Text;
            var password = this.txtPassword.Text;

            // IsNullOrEmpty lets whitespace-only input through as a value.
            if (string.IsNullOrEmpty(open_id))
            {
                this.txtOpen_id.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入open_id", null);
            }
            if (string.IsNullOrEmpty(open_key))
            {
                this.txtOpen_key.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入openKey", null);
            }
            if (string.IsNullOrEmpty(url))
            {
                this.txtPayUrl.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入请求地址", null);
            }
            if (string.IsNullOrEmpty(password))
            {
                this.txtPassword.Focus();
                return new Tuple<bool, string, Dictionary<string, string>>(false, "请输入密码", null);
            }
            parameters["open_id"] = open_id;
            parameters["open_key"] = open_key;
            parameters["url"] = url;
            // The password goes out under the key "shop_pass", which is also the key InitParameter
            // reads.
            parameters["shop_pass"] = password;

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
                if (localPay == null)
                {
                    // Without saved parameters every TextBoxX directly on this control is blanked;
                    // labels are left alone.
                    foreach (Control ctrl in this.Controls)
                    {
                        var textBox = ctrl as TextBoxX;
                        if (textBox != null)
                        {
                            textBox.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // Any exception while parsing or reading the body is logged and swallowed.
                    // Boxes filled before the failure keep their new text and the rest keep their
                    // old text.
                    var jObj = JsonUtils.Deserialize<Dictionary<string, object>>(localPay.Body);
                    // A missing key gives an empty box, which GetParameters will then reject.
                    this.txtOpen_id.Text = jObj.ContainsKey("open_id") ? jObj["open_id"].ToString() : "";
                    this.txtOpen_key.Text = jObj.ContainsKey("open_key") ? jObj["open_key"].ToString() : "";
                    this.txtPayUrl.Text = jObj.ContainsKey("url") ? jObj["url"].ToString() : "";
                    this.txtPassword.Text = jObj.ContainsKey("shop_pass") ? jObj["shop_pass"].ToString() : "";
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "扫呗支付 初始化参数异常");
            }
        }


        #endregion 控件调用
        /// <summary>
        /// 文本框_点击也触发键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var textbox = sender as TextBoxX;
            if (textbox != null)
            {
                // The keyboard form is looked up by name among the open forms, so every box reuses
                // one instance.
                var fullKeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }

                // A click while the keyboard is showing only closes it, which makes the button a
                // toggle.
                if (fullKeyboard.VisibleStatus)
                {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }

                // The callback captures the clicked box, so the typed result goes back to that box
                // only.
                Action<string> callBack = (args) =>
                {
                    textbox.Text = args;
                };
                // The keyboard opens with the box's current text, so the user edits the value
                // rather than retyping it.
                fullKeyboard.ShowFullKeyboard(this, textbox, callBack, textbox.Text);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPayUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPosId = new DevComponents.DotNetBar.LabelX();
            this.txtOpen_key = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTerminal = new DevComponents.DotNetBar.LabelX();
            this.txtOpen_id = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOpen_id = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // txtPayUrl
            // 
            this.txtPayUrl.BackColor = Color.White;
            // 
            // 
            // 
            this.txtPayUrl.Border.Class = "TextBoxBorder";
            this.txtPayUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayUrl.ButtonCustom.Symbol = "\uF11C";
            this.txtPayUrl.ButtonCustom.Visible = true;
            this.txtPayUrl.DisabledBackColor = Color.White;
            this.txtPayUrl.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPayUrl.ForeColor = Color.Black;
            this.txtPayUrl.Location = new Point(134, 96);
            this.txtPayUrl.MaxLength = 128;
            this.txtPayUrl.Name = "txtPayUrl";
            this.txtPayUrl.PreventEnterBeep = true;
            this.txtPayUrl.Size = new Size(519, 29);
            this.txtPayUrl.TabIndex = 255;
            // 
            // lblPassword
            // 
            this.lblPassword.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPassword.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.Location = new Point(18, 102);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(110, 23);
            this.lblPassword.TabIndex = 254;
            this.lblPassword.Text = "请求地址：";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = Color.White;
            // 
            // 
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.ButtonCustom.Symbol = "\uF11C";
            this.txtPassword.ButtonCustom.Visible = true;
            this.txtPassword.DisabledBackColor = Color.White;
            this.txtPassword.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.ForeColor = Color.Black;
            this.txtPassword.Location = new Point(134, 140);
            this.txtPassword.MaxLength = 30000;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new Size(519, 29);
            this.txtPassword.TabIndex = 253;
            // 
            // lblPosId
            // 
            this.lblPosId.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPosId.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPosId.Location = new Point(18, 140);
            this.lblPosId.Name = "lblPosId";
            this.lblPosId.Size = new Size(110, 23);
            this.lblPosId.TabIndex = 252;
            this.lblPosId.Text = "退款密码：";
            // 
            // txtOpen_key
            // 
            this.txtOpen_key.BackColor = Color.White;
            // 
            // 
            // 
            this.txtOpen_key.Border.Class = "TextBoxBorder";
            this.txtOpen_key.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpen_key.ButtonCustom.Symbol = "\uF11C";
            this.txtOpen_key.ButtonCustom.Visible = true;
            this.txtOpen_key.DisabledBackColor = Color.White;
            this.txtOpen_key.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtOpen_key.ForeColor = Color.Black;
            this.txtOpen_key.Location = new Point(134, 54);
            this.txtOpen_key.MaxLength = 128;
            this.txtOpen_key.Name = "txtOpen_key";
            this.txtOpen_key.PreventEnterBeep = true;
            this.txtOpen_key.Size = new Size(519, 29);
            this.txtOpen_key.TabIndex = 251;
            // 
            // lblTerminal
            // 
            this.lblTerminal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTerminal.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTerminal.Location = new Point(18, 60);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new Size(110, 23);
            this.lblTerminal.TabIndex = 250;
            this.lblTerminal.Text = "open_key：";
            // 
            // txtOpen_id
            // 
            this.txtOpen_id.BackColor = Color.White;
            // 
            // 
            // 
            this.txtOpen_id.Border.Class = "TextBoxBorder";
            this.txtOpen_id.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOpen_id.ButtonCustom.Symbol = "\uF11C";
            this.txtOpen_id.ButtonCustom.Visible = true;
            this.txtOpen_id.DisabledBackColor = Color.White;
            this.txtOpen_id.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtOpen_id.ForeColor = Color.Black;
            this.txtOpen_id.Location = new Point(134, 12);
            this.txtOpen_id.MaxLength = 128;
            this.txtOpen_id.Name = "txtOpen_id";
            this.txtOpen_id.PreventEnterBeep = true;
            this.txtOpen_id.Size = new Size(519, 29);
            this.txtOpen_id.TabIndex = 249;
            // 
            // lblOpen_id
            // 
            this.lblOpen_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblOpen_id.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOpen_id.Location = new Point(18, 18);
            this.lblOpen_id.Name = "lblOpen_id";
            this.lblOpen_id.Size = new Size(110, 23);
            this.lblOpen_id.TabIndex = 248;
            this.lblOpen_id.Text = "open_id：";
            // 
            // BFTPayParameterControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.txtPayUrl);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPosId);
            this.Controls.Add(this.txtOpen_key);
            this.Controls.Add(this.lblTerminal);
            this.Controls.Add(this.txtOpen_id);
            this.Controls.Add(this.lblOpen_id);
            this.Name = "BFTPayParameterControl";
            this.Size = new Size(700, 500);
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
    }
}
