/*
 * Shows, loads and saves the payment-channel settings for the current store. Reload resets the
 * page and fills the channel combo, from the server when online or from the cached
 * PAY_PARAMETER_LIST. A channel change rebuilds the parameter form hosted in parameterPanel, fills
 * it from _currentParameter and makes it read-only when that parameter belongs to another store.
 * Save either uploads the form's values and, once the server accepts them, replaces the local
 * pos_payment_parameter rows, or, when disabled, deletes the local rows other than JSH_PAY and
 * PAIDUI_PAY. Both save paths then reload the cache.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Component.PayChannelForm;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    public partial class PaiduiPayParameterControl : AbstractTabItem
    {
        /// <summary>
        /// The parameter record the page is showing, picked from the cache by
        /// LoadPayChannelFromLocal or set by a successful Save. Unticking cbxEnable sets it to
        /// null, which turns off both the form fill and the other-store edit block in
        /// CheckBeforeSave.
        /// </summary>
        private PaymentParameter _currentParameter;
        /// <summary>
        /// 构造
        /// </summary>
        public PaiduiPayParameterControl()
        {
            InitializeComponent();
            // Removing each handler before adding it keeps a handler from being attached twice.
            cbxEnable.CheckedChanged -= OnCheckedChanged;
            cbxEnable.CheckedChanged += OnCheckedChanged;
            // These replace the designer's DisplayMember "Text", so Paychannel items show their
            // name and SelectedValue gives their sign, which Save and OnChannelCheckedChanged
            // parse into PayParameterSignEnum.
            cmbPayChannel.DisplayMember = "name";
            cmbPayChannel.ValueMember = "sign";
            cmbPayChannel.SelectedIndexChanged -= OnChannelCheckedChanged;
            cmbPayChannel.SelectedIndexChanged += OnChannelCheckedChanged;
            RenderingBackColor();
            // Calls ThemeChangeEventNotify on each THEME_CHANGE message so the checkbox colours
            // follow the active theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null); //消息注册
        }

        /// <summary>
        /// 更新主题事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        /// <summary>
        /// 重绘背景色
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 加载Tab数据
        /// 当折叠式菜单初始化时，会重新加载该Tab页面，若args为空则不进行操作
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Reload overwrites the designer captions of the checkbox and title, then rebuilds the
            // page state from scratch.
            this.cbxEnable.Text = "聚好付Pay";
            this.labelX1.Text = "聚好付Pay设置";
            InitUi();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUi()
        {
            // Starting unticked with mainPanel hidden means the page only opens when
            // LoadPayChannelFromLocal finds a usable parameter.
            this.cbxEnable.Checked = false;
            this.mainPanel.Visible = false;
            this.txtMerchant_no.Text = String.Empty;
            BindUi();
        }

        private void BindUi()
        {
            // When offline, the combo holds only the channel derived from the local cache, if
            // there is one.
            if (!Global.Instance.Online)
            {
                LoadPayChannelFromLocal();
                return;
            }
            // The channel list is fetched on a background task. ContinueWith runs on a pool
            // thread, so every UI step below goes through UIControlSafeInvoke, after checking that
            // the control still exists and has a handle.
            Task.Factory.StartNew(() =>
            {
                this.ShowToastNotify(this, "加载支付渠道中", 10000);
                return LoginUtils.GetPaychannelList();
            }).ContinueWith(res =>
            {
                this.CloseToastNotify(this);
                // On failure the toast is already closed, the error is logged and alerted, and the
                // page keeps whatever state InitUi left.
                if (res.IsFaulted)
                {
                    this.LOGGER.Error(res.Exception, "查询租户可用支付渠道异常");
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", "查询租户可用支付渠道异常");
                    });
                    return;
                }
                var response = res.Result;
                // Item1 is the success flag and Item4 the channel list. On failure, Item2 and
                // Item3 are shown as "<Item2>Item3".
                if (response.Item1)
                {
                    var listData = response.Item4;
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        this.LoadPayChannelFromLocal(listData);
                    });
                }
                else
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3));
                    });
                }
            });
        }

        /// <summary>
        /// 从本地加载支付渠道
        /// </summary>
        public void LoadPayChannelFromLocal(List<Paychannel> listData = null)
        {
            try
            {
                // A null list, from the offline path, becomes empty so the combo can still show
                // the cached channel.
                if (listData == null)
                {
                    listData = new List<Paychannel>();
                }                
                Paychannel channel = null;
                // Reads the cached payment parameters. Save calls this with true, after writing
                // the database, to reload them.
                var cahce = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PAY_PARAMETER_LIST, false);

                PaymentParameter localPay = null;
                if(cahce != null)
                {
                    var storeId = Global.Instance.Authc.StoreId;                    
                    // Prefers a parameter for this store or one marked local, skipping JSH_PAY and
                    // PAIDUI_PAY, which this page does not manage. The cached channel joins the
                    // list only if the server list lacks that sign.
                    localPay = cahce.FirstOrDefault(x => (x.StoreId.Equals(storeId) || x.LocalFlag == 1) 
                    && !x.Sign.Equals(PayParameterSignEnum.JSH_PAY.ToString())
                    && (!x.Sign.Equals(PayParameterSignEnum.PAIDUI_PAY.ToString())));
                    if (localPay != null)
                    {
                        channel = new Paychannel() { Sign = localPay.Sign, Name = TransToPayChannel(localPay.Sign).Name() };
                        if (!listData.Exists(x => { return x.Sign.Equals(localPay.Sign); }))
                        {
                            listData.Add(channel);
                        }

                        this._currentParameter = localPay;
                    }
                    else
                    {
                        // As a fallback, takes the first non-local parameter (LocalFlag 0), which
                        // is treated as another store's. Its channel is not added to the list, so
                        // it can only be selected if the server already returned it.
                        // _currentParameter is assigned even when null.
                        localPay = cahce.FirstOrDefault(x => (x.LocalFlag == 0) && !x.Sign.Equals(PayParameterSignEnum.JSH_PAY.ToString())
                         && (!x.Sign.Equals(PayParameterSignEnum.PAIDUI_PAY.ToString())));
                        if (localPay != null)
                        {
                            channel = new Paychannel() { Sign = localPay.Sign, Name = TransToPayChannel(localPay.Sign).Name() };
                        }

                        this._currentParameter = localPay;
                    }
                    
                }
                // Binding the list can raise SelectedIndexChanged, which rebuilds the parameter
                // form through OnChannelCheckedChanged.
                this.cmbPayChannel.DataSource = listData;
                if (channel != null)
                {
                    // Ticking the box shows mainPanel through OnCheckedChanged. FindString does a
                    // prefix match on the display name and returns -1 when nothing matches, which
                    // leaves the selection alone.
                    this.cbxEnable.Checked = true;
                    int index = this.cmbPayChannel.FindString(channel.Name);
                    if (index >= 0)
                    {
                        this.cmbPayChannel.SelectedIndex = index;
                    }
                }
                else
                {
                    this.cbxEnable.Checked = false;
                }
                // With an empty list the box is forced off even if a channel was found. For
                // example, an empty server list plus a cached LocalFlag 0 entry ticks the box and
                // then unticks it, and OnCheckedChanged then nulls _currentParameter.
                if (listData.Count == 0)
                {
                    this.LOGGER.Info(">>>>>>>>>>>>>>>> 查询到门店可用支付渠道0个");
                    this.cbxEnable.Checked = false;
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "加载本地支付渠道异常");
            }
        }

        /// <summary>
        /// Returns (ok, message, parameters) for the form hosted in parameterPanel. Only JHF_PAY
        /// has a form. Any other sign, or an empty panel, fails before the form is read.
        /// </summary>
        public Tuple<bool,string, Dictionary<string, string>> CheckBeforeSave(PayParameterSignEnum paySign)
        {
            string logPrefix = "支付参数保存前校验参数";
            Tuple<bool, string, Dictionary<string, string>> result = null;
            try
            {

                if (parameterPanel.Controls.Count == 0)
                {
                    return new Tuple<bool, string, Dictionary<string, string>>(false, "参数form不存在", null); ;
                }
                Control show = parameterPanel.Controls[0];
                if (paySign == PayParameterSignEnum.JHF_PAY)
                {
                    JhfPayParameterControl control = show as JhfPayParameterControl;
                    if(control != null)
                    result = control.GetParameters();

                }
                else
                {
                    return new Tuple<bool, string, Dictionary<string, string>>(false, "支付通道[" + paySign.Name() + "]不存在", null);
                }
                
                // A JHF_PAY sign whose panel holds some other control type also ends here, because
                // the cast yields null.
                if (result == null)
                {
                    result = new Tuple<bool, string, Dictionary<string, string>>(false, "参数不能为空", null);
                }

                // A parameter from another store whose sign matches the one being saved cannot be
                // overwritten. This replaces even a successful validation result.
                if (_currentParameter != null)
                {
                    var isNotStoreId = !_currentParameter.StoreId.Equals(Global.Instance.Authc.StoreId);
                    var isPaySign = _currentParameter.Sign.Names(paySign);
                    if (isNotStoreId && isPaySign)
                    {
                        result = new Tuple<bool, string, Dictionary<string, string>>(false, "总部支付参数不允许编辑", null);
                    }
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, logPrefix + "异常");
                result = new Tuple<bool, string, Dictionary<string, string>>(false, "校验支付参数异常", null);
            }

            return result;            
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {                
                // Enabled path: validate, upload to the server, then store locally only if the
                // upload succeeds. A null SelectedValue throws here, and the catch reports it as
                // "保存异常".
                if (cbxEnable.Checked)
                {
                    PayParameterSignEnum paySign = PayParameterSignEnum.JHF_PAY;
                    // If TryParse fails, it writes the enum's default value into paySign rather
                    // than keeping JHF_PAY.
                    Enum.TryParse(cmbPayChannel.SelectedValue.ToString(),out paySign);
                    var checkResult = CheckBeforeSave(paySign);
                    if (!checkResult.Item1) { return new Tuple<bool, string>(false, checkResult.Item2); }
                    Dictionary<string, string> parameterResult = checkResult.Item3;

                    //需要将支付参数和服务器进行同步，如果同步失败，则不进行保存，避免终端生成订单失败。
                    PaymentParameter paymentParameter = new PaymentParameter();
                    paymentParameter.TenantId = Global.Instance.Authc.TenantId;
                    paymentParameter.StoreId = Global.Instance.Authc.StoreId;
                    paymentParameter.Sign = paySign.Name();
                    paymentParameter.Body = JsonUtils.Serialize(parameterResult);
                    paymentParameter.Enabled = 1;
                    paymentParameter.LocalFlag = 1;
                    paymentParameter.CreateUser = Global.Instance.Worker.Name;
                    paymentParameter.CreateDate = DateTimeUtils.GetNowFormat();
                    // The JSON body is URL-encoded for the upload, while the local record keeps
                    // the plain JSON.
                    var tempBody = HttpUtility.UrlEncode(paymentParameter.Body);
                    var postData = PayParameterUtil.Instance.PaySettingUpload(paymentParameter.Sign, tempBody, "");

                    if (postData.Item1)
                    {
                        Dictionary<string, object> map = postData.Item4;
                        // The server accepts the upload only when the map has status "1". In the
                        // other branches the alert is the only feedback, and result stays null.
                        if (map.ContainsKey("status") && "1".Equals(map["status"].ToString()))
                        {
                            // Under the global lock, one transaction deletes every row, including
                            // JSH_PAY and PAIDUI_PAY rows, and saves the new record, so the table
                            // ends up holding exactly this parameter. _currentParameter is updated
                            // only after Complete.
                            lock (Global.Instance.SyncLock)
                            {
                                using (var dataBase = Global.Instance.OpenDataBase)
                                {
                                    using (var txscope = dataBase.GetTransaction())
                                    {
                                        dataBase.Execute(string.Format(@"delete from pos_payment_parameter "), new object[] { });
                                        dataBase.Save(paymentParameter);
                                        txscope.Complete();
                                        _currentParameter = paymentParameter;
                                    }
                                }
                            }                        
                            DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PAY_PARAMETER_LIST, true);
                            result = new Tuple<bool, string>(true, "保存成功");
                        }
                        else
                        {
                            var msg = map.ContainsKey("msg") ? map["msg"].ToString() : "";
                            NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("上传支付参数异常:{0}", msg));
                        }
                    }
                    else
                    {
                        NewFailDialogForm.ShowAlert(this, "操作提示", string.Format("上传支付参数异常:{0}", postData.Item3));
                    }                    
                }                
                else
                {
                    lock (Global.Instance.SyncLock)
                    {
                        using (var dataBase = Global.Instance.OpenDataBase)
                        {
                            using (var txscope = dataBase.GetTransaction())
                            {
                                // Disabled path: removes only the rows this page manages, keeping
                                // JSH_PAY and PAIDUI_PAY. Nothing is sent to the server.
                                dataBase.Execute(string.Format(@"delete from pos_payment_parameter where (sign != '{0}' and sign != '{1}') ", PayParameterSignEnum.JSH_PAY.ToString(), PayParameterSignEnum.PAIDUI_PAY.ToString()), new object[] { });
                                txscope.Complete();
                            }
                        }
                    }                   
                    DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PAY_PARAMETER_LIST, true);
                    result = new Tuple<bool, string>(true, "保存成功");
                }
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "保存异常");
                this.LOGGER.Error(ex, "保存异常");
            }
 
            return result;
        }

        /// <summary>
        /// Maps a stored sign to its PayChannelEnum. JHF_PAY is the only mapping, and every other
        /// sign, or one that fails to parse, yields (PayChannelEnum)(-1).
        /// </summary>
        public PayChannelEnum TransToPayChannel(string paySign)
        {
            //空对象
            PayChannelEnum paySetting = (PayChannelEnum)(-1);
            PayParameterSignEnum sp = PayParameterSignEnum.JHF_PAY;
            Enum.TryParse(paySign, out sp);
            if (sp == PayParameterSignEnum.JHF_PAY)
            {
                paySetting = PayChannelEnum.JHF_PAY;
            }
            
            return paySetting;
        }

        /// <summary>
        /// Turns the enable box back on, parses the stored sign and, if the hosted form is the
        /// JHF_PAY control, loads the record into it. The parsed sign is returned even when the
        /// panel is empty and nothing was filled.
        /// </summary>
        public PayParameterSignEnum SettingPayParameter(PaymentParameter localPay)
        {
            cbxEnable.Enabled = true;
            PayParameterSignEnum paySign = PayParameterSignEnum.JHF_PAY;
            Enum.TryParse(localPay.Sign,out paySign);
            if(parameterPanel.Controls.Count == 0)
            {
                return paySign;
            }
            Control show = parameterPanel.Controls[0];
            if(paySign == PayParameterSignEnum.JHF_PAY)
            {
                JhfPayParameterControl control = show as JhfPayParameterControl;
                if(control != null)
                control.InitParameter(localPay);
            }
            else
            {
                LOGGER.Error("设置Pay支付参数异常  没有匹配到支付渠道[富友、扫呗]  paySign:" + localPay.Sign);
            }
            return paySign;
        }

        private void OnChannelCheckedChanged(object sender, EventArgs e)
        {
            // The order matters here. RefreshParamTitle must replace the hosted form first,
            // because ControlFormInput and SettingPayParameter both work on
            // parameterPanel.Controls[0].
            PayParameterSignEnum paySign = PayParameterSignEnum.JHF_PAY;
            Enum.TryParse(cmbPayChannel.SelectedValue.ToString(), out paySign);
            RefreshParamTitle(paySign);
            // Inputs are unlocked for every channel change and locked again below only for another
            // store's parameter.
            ControlFormInput(false);
            if (_currentParameter != null && _currentParameter.Sign.Names(paySign))
            {
                SettingPayParameter(_currentParameter);
                if (!_currentParameter.StoreId.Equals(Global.Instance.Authc.StoreId))
                {
                    ControlFormInput(true);
                }
            }
        }

        /// <summary>
        /// Sets ReadOnly and Enabled on the TextBoxX controls that sit directly in the hosted form.
        /// Text boxes nested deeper, and other control types, are not touched. Does nothing when no
        /// form is hosted.
        /// </summary>
        public void ControlFormInput(bool isReadonly)
        {
            if (parameterPanel.Controls.Count == 0)
            {
                return;
            }
            var controls = parameterPanel.Controls[0].Controls;
            foreach (var item in controls)
            {
                TextBoxX temp = item as TextBoxX;
                if (temp != null)
                {
                    temp.ReadOnly = isReadonly;
                    temp.Enabled = !isReadonly;
                }
            }
        }
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                this.mainPanel.Visible = true;
            }
            else
            {
                // Clearing the parameter here means a later save is no longer checked against the
                // other-store rule.
                _currentParameter = null;
                this.mainPanel.Visible = false;
            }
        }
        /// <summary>
        /// 刷新配置界面
        /// </summary>
        /// <param name="paySign"></param>
        public void RefreshParamTitle(PayParameterSignEnum paySign)
        {
            // Disposing the current form also removes it from parameterPanel.Controls, so the new
            // form becomes Controls[0]. Signs other than JHF_PAY leave the panel empty, and
            // CheckBeforeSave then reports that the form is missing.
            var controls = parameterPanel.Controls;
            if (controls.Count > 0)
            {
                controls[0].Dispose();
            }
            if (paySign == PayParameterSignEnum.JHF_PAY)
            {
                JhfPayParameterControl show = new JhfPayParameterControl();
                show.Dock = DockStyle.Fill;
                this.parameterPanel.Controls.Add(show);

            }

        }

        /// <summary>
        /// Linked only to txtMerchant_no's custom button in InitializeComponent. Each click toggles
        /// the shared on-screen keyboard.
        /// </summary>
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            TextBoxX obj = sender as TextBoxX;
            if (obj != null)
            {
                // Reuses an open FullKeyboardInputForm, looked up by its form name, so only one
                // keyboard is shown at a time.
                FullKeyboardInputForm form = (FullKeyboardInputForm)Application.OpenForms["FullKeyboardInputForm"];
                if (form == null)
                {
                    form = new FullKeyboardInputForm();
                }
                if (form.VisibleStatus)
                {
                    form.CloseFullKeyboard();
                    return;
                }
                // The callback writes the keyboard's final text back into the text box that was
                // clicked. The current text is passed in as the starting value.
                Action<string> InputResult = (args) =>
                {
                    obj.Text = args;
                };
                form.ShowFullKeyboard(this, obj, InputResult, obj.Text);
            }
        }


    }
}
