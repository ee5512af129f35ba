/*
 * Lets a settings tab turn Alipay payment on or off and enter a merchant number and authorization
 * token. Reload resets the fields, then fills them from the cached payment parameters when an
 * AlipayOpenApi row with LocalFlag 0 exists. When the checkbox is on, Save validates the two
 * fields and builds a JSON body. It uploads that body through PayParameterUtil, and only after the
 * server answers with status "1" does it replace the local pos_payment_parameter rows inside a
 * transaction. When the checkbox is off, Save only deletes the AlipayOpenApi rows. Both paths then
 * re-request the cache that BindUi reads from.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 支付宝支付参数
    /// </summary>
    public class AlipayParameterControl : AbstractTabItem
    {
        public AlipayParameterControl()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps exactly one subscription, so each toggle
            // runs OnCheckedChanged once.
            this.cbxEnable.CheckedChanged -= OnCheckedChanged;
            this.cbxEnable.CheckedChanged += OnCheckedChanged;
        }

        /// <summary>
        /// 启用状态切换时显示或隐藏参数面板
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The panel holding both text boxes is shown only while enabled, and Save reads those
            // boxes only in that same state.
            if (this.cbxEnable.Checked)
            {
                this.doubleBufferPanelX1.Visible = true;
            }
            else
            {
                this.doubleBufferPanelX1.Visible = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void InitUi()
        {
            // Clearing everything first means stale values never survive a reload when the cache
            // has no matching row; if cacheList is null the tab stays in this reset, disabled
            // state.
            this.cbxEnable.Checked = false;
            this.doubleBufferPanelX1.Visible = false;
            this.txtNo.Text = string.Empty;
            this.txtAppAuthToken.Text = string.Empty;
            this.BindUi();
        }

        private void BindUi()
        {
            var cacheList = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter);
            if (cacheList != null)
            {
                // LocalFlag 0 matches the value Save writes, so a just-saved row is what this
                // lookup finds.
                var IAppApi = cacheList.FirstOrDefault(x => x.Sign == PayParameterSignEnum.AlipayOpenApi.ToString() && x.LocalFlag == 0);

                if (IAppApi != null)
                {
                    if (!string.IsNullOrEmpty(IAppApi.Body))
                    {
                        Dictionary<string, object> bodyDic = JsonUtils.Deserialize<Dictionary<string, object>>(IAppApi.Body);

                        // Missing keys fall back to an empty string; a body with "appid" but no
                        // "appAuthToken" fills only txtNo.
                        string appKey = bodyDic.ContainsKey("appid") ? bodyDic["appid"].ToString() : "";
                        this.txtNo.Text = appKey;
                        string appSecret = bodyDic.ContainsKey("appAuthToken") ? bodyDic["appAuthToken"].ToString() : "";
                        this.txtAppAuthToken.Text = appSecret;
                    }
                    // The checkbox is set even when Body is empty, which raises OnCheckedChanged
                    // and shows the panel with empty fields.
                    this.cbxEnable.Checked = true;
                }
                else
                {
                    this.cbxEnable.Checked = false;
                }
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Each Reload calls InitUi, so the tab is repopulated from the cache every time it is
            // reloaded, not only on first load.
            this.InitUi();
        }

        public override Tuple<bool, string> Save()
        {
            // This stays null when the upload fails or the server status is not "1"; in those
            // cases only the alert reports the failure.
            Tuple<bool, string> result = null;
            try
            {
                if (this.cbxEnable.Checked)
                {
                    // Both inputs are trimmed before the check, so whitespace-only entries are
                    // rejected with the matching message.
                    string appid = this.txtNo.Text.Trim();
                    if (string.IsNullOrEmpty(appid))
                    {
                        return new Tuple<bool, string>(false, "请输入子商户号");
                    }
                    string appAuthToken = this.txtAppAuthToken.Text.Trim();
                    if (string.IsNullOrEmpty(appAuthToken))
                    {
                        return new Tuple<bool, string>(false, "请输入授权令牌");
                    }

                    PaymentParameter savePayParameter = new PaymentParameter();
                    savePayParameter.TenantId = Global.Instance.Authc.TenantId;
                    savePayParameter.StoreId = Global.Instance.Authc.StoreId;
                    savePayParameter.Sign = PayParameterSignEnum.AlipayOpenApi.ToString();

                    //支付宝开放平台商户信息
                    Dictionary<string, string> alipayWechatDic = new Dictionary<string, string>();
                    alipayWechatDic["appid"] = appid;//新版openapi下，开放平台应用ID；授权的是原有渠道支付：父商户号 UpdatedMerchantCode
                    alipayWechatDic["appAuthToken"] = appAuthToken;//授权token：授权特约商户的认证标识；原有渠道支付，此字段无需填写
                    // The body carries six keys. Only appid and appAuthToken come from the form;
                    // signType, pid and privatekey are fixed literals, and storeNo is the current
                    // store code.
                    alipayWechatDic["signType"] = "RSA";
                    alipayWechatDic["pid"] = "YOUR_ALIPAY_PID";
                    alipayWechatDic["privatekey"] = "YOUR_ALIPAY_PRIVATE_KEY";
                    alipayWechatDic["storeNo"] = Global.Instance.Store.Code;//用于对账支付流水与订单的，一定要保证唯一性！
                    savePayParameter.Body = JsonUtils.Serialize(alipayWechatDic);
                    savePayParameter.Enabled = 1;
                    savePayParameter.LocalFlag = 0;
                    savePayParameter.CreateUser = Global.Instance.Worker.Name;
                    savePayParameter.CreateTime = DateTimeUtils.GetNowFormat();

                    //这里需要上传支付配置到服务器，避免因为app端启动顺序的问题，服务器有推送支付配置导致覆盖本地配置的问题
                    var sign = savePayParameter.Sign;
                    //设置文件，经编码
                    var setText = HttpUtility.UrlEncode(savePayParameter.Body);
                    //证书文件
                    var certText = savePayParameter.CertText;
                    //上传支付参数
                    var paySettingUploadResult = PayParameterUtil.Instance.PaySettingUpload(sign, setText, certText);
                    // Item1 reports whether the upload call itself succeeded, and Item4 holds the
                    // server's response fields. A true Item1 alone does not save anything.
                    if (paySettingUploadResult.Item1)
                    {
                        var dresult = paySettingUploadResult.Item4;
                        // The server's status value is compared as the string "1", so a numeric 1
                        // also matches once it is turned into a string.
                        if (dresult.ContainsKey("status") && "1".Equals(dresult["status"].ToString()))
                        {
                            // Every database write in Save happens under the shared SyncLock and a
                            // transaction, so other users of the lock never see the table between
                            // the deletes and the insert.
                            lock (Global.Instance.SyncLock)
                            {
                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    using (var tran = db.GetTransaction())
                                    {
                                        //清空本地支付数据(支付宝数据需要清除)
                                        db.Execute("delete from pos_payment_parameter where (sign != @0 and sign != @1)", PayParameterSignEnum.AlipayOpenPid.ToString(), PayParameterSignEnum.AlipayOpenApi.ToString());
                                        // Together with the preceding delete, this leaves only
                                        // AlipayOpenPid rows. The row saved next is then the
                                        // single AlipayOpenApi entry.
                                        db.Execute("delete from pos_payment_parameter where sign = @0 ", PayParameterSignEnum.AlipayOpenApi.ToString());
                                        db.Save(savePayParameter);
                                        tran.Complete();
                                    }
                                }
                            }
                            // The cache is re-requested with the true flag after the transaction
                            // has closed and outside the lock. BindUi reads this same cache key.
                            DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter, true);
                            result = new Tuple<bool, string>(true, "保存成功");
                        }
                        else
                        {
                            // When the response has no "msg", the alert shows the prefix with an
                            // empty reason.
                            var msg = dresult.ContainsKey("msg") ? Convert.ToString(dresult["msg"]) : "";
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("上传支付参数异常:{0}", msg));
                        }
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("上传支付参数异常:{0}", paySettingUploadResult.Item2));
                    }
                }
                else
                {
                    // Disabling skips the upload entirely and removes only AlipayOpenApi rows;
                    // AlipayOpenPid and other signs are left in place.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                //清空本地支付数据
                                db.Execute("delete from pos_payment_parameter where sign = @0 ", PayParameterSignEnum.AlipayOpenApi.ToString());
                                tran.Complete();
                            }
                        }
                    }
                    DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter, true);
                    result = new Tuple<bool, string>(true, "保存成功");
                }
            }
            catch (Exception exp)
            {
                // Any exception from validation, upload or the database ends up here. The caller
                // receives false with a fixed message, and the details go to the log.
                result = new Tuple<bool, string>(false, "保存支付宝参数异常");
                this.LOGGER.Error(exp, "保存支付宝参数异常");
            }
            return result;
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // The same handler serves both text boxes, and sender tells it which box to fill.
            TextBoxX txtBox = sender as TextBoxX;
            if (txtBox != null)
            {
                // An already open keyboard form is found by name and reused, so a second one is
                // not created.
                FullKeyboardInputForm fullKeyboard = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (fullKeyboard == null)
                {
                    fullKeyboard = new FullKeyboardInputForm();
                }

                // A click while the keyboard is visible only closes it, so the button works as a
                // toggle.
                if (fullKeyboard.VisibleStatus)
                {
                    fullKeyboard.CloseFullKeyboard();
                    return;
                }
                // The callback writes the keyboard result back into the box that was clicked.
                Action<string> callBack = (args) =>
                {
                    txtBox.Text = args;
                };

                fullKeyboard.ShowFullKeyboard(this, txtBox, callBack, txtBox.Text);
            }
        }

        #region

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtAppAuthToken = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(143, 26);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(161, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用支付宝支付";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(6, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(134, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "支付宝设置";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.txtAppAuthToken);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.txtNo);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(134, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(642, 294);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = 0;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // txtAppAuthToken
            // 
            this.txtAppAuthToken.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAppAuthToken.Border.Class = "TextBoxBorder";
            this.txtAppAuthToken.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppAuthToken.ButtonCustom.Symbol = "\uF11C";
            this.txtAppAuthToken.ButtonCustom.Visible = true;
            this.txtAppAuthToken.DisabledBackColor = System.Drawing.Color.White;
            this.txtAppAuthToken.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAppAuthToken.ForeColor = System.Drawing.Color.Black;
            this.txtAppAuthToken.Location = new System.Drawing.Point(119, 69);
            this.txtAppAuthToken.MaxLength = 128;
            this.txtAppAuthToken.Name = "txtAppAuthToken";
            this.txtAppAuthToken.PreventEnterBeep = true;
            this.txtAppAuthToken.Size = new System.Drawing.Size(307, 29);
            this.txtAppAuthToken.TabIndex = 211;
            this.txtAppAuthToken.ButtonCustomClick += new System.EventHandler(this.OnTxtKeyBoardClick);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(1, 74);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(107, 23);
            this.labelX2.TabIndex = 210;
            this.labelX2.Text = "商户授权令牌：";
            // 
            // txtNo
            // 
            this.txtNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtNo.Border.Class = "TextBoxBorder";
            this.txtNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNo.ButtonCustom.Symbol = "\uF11C";
            this.txtNo.ButtonCustom.Visible = true;
            this.txtNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.ForeColor = System.Drawing.Color.Black;
            this.txtNo.Location = new System.Drawing.Point(119, 30);
            this.txtNo.MaxLength = 128;
            this.txtNo.Name = "txtNo";
            this.txtNo.PreventEnterBeep = true;
            this.txtNo.Size = new System.Drawing.Size(307, 29);
            this.txtNo.TabIndex = 209;
            this.txtNo.ButtonCustomClick += new System.EventHandler(this.OnTxtKeyBoardClick);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(28, 35);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(87, 23);
            this.labelX3.TabIndex = 208;
            this.labelX3.Text = "子商户号：";
            // 
            // AlipayParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "AlipayParameterControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The checked state of this checkbox decides both the panel's visibility and which branch
        /// Save takes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX3;
        private TextBoxX txtNo;
        private TextBoxX txtAppAuthToken;
        private LabelX labelX2;

        #endregion
    }
}
