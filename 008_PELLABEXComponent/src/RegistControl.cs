/*
 * A user control that activates this POS terminal. It checks the tenant and store codes typed into
 * the numeric boxes, then posts them with device identifiers to the open API and asks the user to
 * confirm the store name that comes back. Next it calls PosRegist to register the terminal with
 * the returned credentials. On success it writes the Authc record and replaces the API credential
 * rows in one transaction under Global.Instance.SyncLock, then reinitialises global state and
 * raises Registed. The accept button starts this only while chkActivation is checked, while Enter
 * in either box starts it directly; the button is disabled during the work and restored in
 * finally.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Transport;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using System;

using System.Windows.Forms;
namespace PELLABEX.Component
{
    public partial class RegistControl : BaseControl
    {
        #region 事件处理
        /// <summary>
        /// Raised after a successful activation, carrying the Authc that was just saved.
        /// </summary>
        public event RegistedEventHandler Registed;
        protected virtual void OnRegisted(RegistedEventArgs e)
        {
            Registed?.Invoke(this, e);
        }

        /// <summary>
        /// Raised with a null Authc when OnCloseTouchClick receives the value "close".
        /// </summary>
        public event RegistedEventHandler Closed;
        protected virtual void OnClosed(RegistedEventArgs e)
        {
            Closed?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// On-screen keyboard built in code rather than in the designer; the constructor places it
        /// to the right of the input boxes.
        /// </summary>
        private LoginKeyboardControl loginKeyboardControl1;
        public RegistControl()
        {
            InitializeComponent();

            // Subscribes to theme-change messages so the accept button colour keeps following the
            // current theme after load.
            Common.EventsManager.MsgEvent.Receive(Common.Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);

            loginKeyboardControl1 = new LoginKeyboardControl(true);
            loginKeyboardControl1.Location = new System.Drawing.Point(335, 58);
            loginKeyboardControl1.Size = new System.Drawing.Size(334, 330);
            Controls.Add(loginKeyboardControl1);
            // Keeps the keyboard above any designer controls it overlaps.
            loginKeyboardControl1.BringToFront();

        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skips event wiring and the skin lookup in the designer, where the runtime globals
            // are not available.
            if (DesignMode)
                return;

            // Removing before adding leaves exactly one subscription if OnLoad runs more than
            // once, so one tap cannot start two activations.
            btnRegist.TouchClick -= OnRegistTouchClick;
            btnRegist.TouchClick += OnRegistTouchClick;

            ActiveControl = txtTenantId;
            txtTenantId.Focus();

            // Both gradient colours get the same value, so the button is drawn in one flat colour.
            btnRegist.Style.BackColor1.Color = btnRegist.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Widget, "btn_accept_color");
            btnRegist.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Widget, "btn_accept_color");
        }

        /// <summary>
        /// Repeats the colour logic from OnLoad whenever a theme-change message arrives.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            btnRegist.Style.BackColor1.Color = btnRegist.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Widget, "btn_accept_color");
            btnRegist.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Widget, "btn_accept_color");
        }

        #region 产品激活
        /// <summary>
        /// Checks only the trimmed lengths: the tenant id needs at least 10 characters and the
        /// store code at least 4, so "123456789" (9 characters) is rejected. The first failure
        /// shows a toast, focuses the offending box and returns false.
        /// </summary>
        private bool ValidateInputRegistrationCode()
        {
            if (string.IsNullOrEmpty(txtTenantId.Text.Trim()))
            {
                ShowToastNotify(this, "请输入商户编号...");
                txtTenantId.Focus();
                return false;
            }
            if (txtTenantId.Text.Trim().Length <10)
            {
                ShowToastNotify(this, "请输入正确的商户编号...");
                txtTenantId.Focus();
                return false;
            }


            if (string.IsNullOrEmpty(txtStoreCode.Text.Trim()))
            {
                ShowToastNotify(this, "请输入门店编号...");
                txtStoreCode.Focus();
                return false;
            }
            if (txtStoreCode.Text.Trim().Length < 4)
            {
                ShowToastNotify(this, "请输入正确的门店编号...");
                txtStoreCode.Focus();
                return false;
            }

            return true;
        }


        private void Activation()
        {
            try
            {
                if (ValidateInputRegistrationCode())
                {
                    // Disabled for the duration of the blocking request to stop repeated taps;
                    // finally restores it on every path.
                    btnRegist.Enabled = false;
                    btnRegist.Text = "认证中...";
                    // This first request uses the OpenInfo API credentials already configured. Its
                    // response supplies the AppKey and AppSecret that PosRegist then uses.
                    var openApi = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.OpenInfo);
                    var parameters = Common.Utils.OpenApiUtils.Instance.NewParameters();
                    parameters.Add("name", "registextend");

                    string _TenantId = string.Format("{0}",this.txtTenantId.Text.Trim());
                    string _StoreCode = string.Format("{0}",this.txtStoreCode.Text.Trim());
                    

                    parameters.Add("appVersion", Application.ProductVersion);
                    parameters.Add("appSign", "estore");
                    parameters.Add("terminalType", "POS-X86");
                    parameters.Add("computerName", Common.Utils.DeviceUtils.Instance.ComputerName);
                    parameters.Add("macAddress", Common.Utils.DeviceUtils.Instance.MacAddress);
                    parameters.Add("serialNumber", Common.Utils.DeviceUtils.Instance.DiskID);
                    parameters.Add("cpuNumber", Common.Utils.DeviceUtils.Instance.CpuID);
                    parameters.Add("tenantId", _TenantId);
                    parameters.Add("storeCode", _StoreCode);

                    var pairs = new System.Collections.Generic.List<string>();
                    // Sign receives the parameters collected so far, so sign is added after all
                    // the others.
                    parameters.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(parameters, pairs));
                    var result = Common.Utils.HttpClientUtils.PostAsync(openApi, openApi.Open, parameters, 20);
                    // The raw response text is logged before parsing so failed activations can be
                    // traced.
                    this.LOGGER.Info("regist:<{0}>", result);
                    OpenResponse<RegistrationCode> code = Common.Utils.JsonUtils.Deserialize<OpenResponse<RegistrationCode>>(result);
                    // A response that deserialises to null ends with a generic toast; finally
                    // still resets the button.
                    if (code == null)
                    {
                        ShowToastNotify(this, "error");
                        return;
                    }
                    // Code 0 means success; any other code shows the server's Msg instead.
                    if (code.Code == 0)
                    {
                        System.Text.StringBuilder builder = new System.Text.StringBuilder();
                        builder.AppendFormat("门店名称:{0}", code.Data.StoreName);
                        // Nothing is stored unless the user confirms the store name; declining
                        // simply returns, and the button is reset.
                        if (DialogForm.ShowConfirm(this, "授权信息确认", builder.ToString()))
                        {
                            // Id is freshly generated here but is replaced by the stored record's
                            // Id when one exists, so Save updates that row instead of adding a
                            // second.
                            Authc authc = new Authc
                            {
                                Id = Common.Utils.IdWorkerUtils.Instance.NextId(),
                                TenantId = code.Data.TenantId,
                                StoreId = code.Data.StoreId,
                                StoreName = code.Data.StoreName,
                                StoreNo = code.Data.StoreNo,
                                PosId = code.Data.PosId,
                                PosNo = code.Data.PosNo,
                                DiskSerialNumber = Common.Utils.DeviceUtils.Instance.DiskID,
                                CpuSerialNumber = Common.Utils.DeviceUtils.Instance.CpuID,
                                CompterName = Common.Utils.DeviceUtils.Instance.ComputerName,
                                MacAddress = Common.Utils.DeviceUtils.Instance.MacAddress,
                            };
                            // PosRegist overwrites TenantId, PosId and PosNo on this same authc
                            // object, so the values saved below come from the pos.regist response.
                            var registqueue = PosRegist(code.Data, authc);
                            if (registqueue.Item1)
                            {
                                // Both default to true for a first activation with no stored
                                // Authc; they tell InitUtils what must be reinitialised.
                                bool hasTenantChanged = true, hasStoreChanged = true;
                                // Held across the read and the write so that other code locking
                                // SyncLock cannot observe a half-replaced authorisation.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (var database = Global.Instance.OpenDataBase)
                                    {
                                        // Only the first Authc row is consulted, so the device is
                                        // treated as having a single authorisation.
                                        var au = database.Query<Authc>().FirstOrDefault();
                                        if (au != null)
                                        {
                                            authc.Id = au.Id;
                                            // Example: stored tenant A with store 1, new tenant A
                                            // with store 2, gives hasTenantChanged false and
                                            // hasStoreChanged true.
                                            hasTenantChanged = !authc.TenantId.Equals(au.TenantId);
                                            hasStoreChanged = !authc.StoreId.Equals(au.StoreId);
                                        }
                                        var wd = new Entity.Apis
                                        {
                                            TenantId = authc.TenantId,
                                            ApiType = ApiType.OpenInfo.Name(),
                                            AppKey = code.Data.AppKey,
                                            AppSecret = code.Data.AppSecret,
                                            Locale = "zh-CN",
                                            Format = "json",
                                            Client = "desktop",
                                            Version = "1.0",
                                            Routing = 0,
                                            Memo = "系统默认"
                                        };
                                        var op = new Entity.Apis
                                        {
                                            TenantId = authc.TenantId,
                                            ApiType = ApiType.OpenInfo.Name(),
                                            AppKey = code.Data.AppKey,
                                            AppSecret = code.Data.AppSecret,
                                            Locale = "zh-CN",
                                            Format = "json",
                                            Client = "desktop",
                                            Version = "1.0",
                                            Routing = 0,
                                            Memo = "系统默认"
                                        };
                                        var pt = new Entity.Apis
                                        {
                                            TenantId = authc.TenantId,
                                            ApiType = ApiType.Public.Name(),
                                            AppKey = code.Data.AppKey,
                                            AppSecret = code.Data.AppSecret,
                                            Locale = "zh-CN",
                                            Format = "json",
                                            Client = "desktop",
                                            Version = "1.0",
                                            Routing = 0,
                                            Memo = "系统默认"
                                        };
                                        // The Authc save, the delete of every pos_apis row and the
                                        // three inserts commit together. An exception before
                                        // Complete leaves the previous authorisation and API rows
                                        // in place.
                                        using (var transaction = database.GetTransaction())
                                        {
                                            database.Save(authc);
                                            database.Execute("delete from pos_apis");
                                            database.Save(wd);
                                            database.Save(op);
                                            database.Save(pt);
                                            transaction.Complete();
                                        }
                                    }
                                }
                                ShowToastNotify(this, registqueue.Item2);

                                // Runs after the commit so initialisation reads the new records.
                                // API credentials are then refreshed and Global reloads authc and
                                // store info before Registed is raised.
                                Core.Utils.InitUtils.Instance.Init(authc.TenantId, authc.StoreId, hasTenantChanged, hasStoreChanged);
                                Common.Utils.OpenApiUtils.Instance.Refresh();
                                Global.Instance.InitAuthc();
                                Global.Instance.InstallStoreInfo();
                                OnRegisted(new RegistedEventArgs(authc));
                            }
                            else
                            {
                                ShowToastNotify(this, registqueue.Item2);
                            }



                        }

                    }
                    else
                    {
                        ShowToastNotify(this, code.Msg);
                    }
                }
            }
            catch (Exception ex)
            {
                
                // Any exception from the request, parsing or the database lands here, and the user
                // sees only a generic message.
                LOGGER.Error(ex, "保存POS注册信息异常");
                ShowToastNotify(this, "授权操作发生错误!");
            }
            finally
            {
                btnRegist.Enabled = true;
                btnRegist.Text = "确定";
            }
        }

        /// <summary>
        /// A tap does nothing while chkActivation is unchecked.
        /// </summary>
        private void OnRegistTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (chkActivation.Checked)
            {
                Activation();
            }
        }

        /// <summary>
        /// Registers the terminal through pos.regist with the AppKey and AppSecret from the
        /// activation response, sending posId, posNo, authCode and the device identifiers. Code 0
        /// returns (true, Msg, authc updated with the new ids). Any other code returns (false, Msg,
        /// null). Exceptions are logged and returned as (false, message, null), so Activation sees
        /// them only as a failed result.
        /// </summary>
        private Tuple<bool, string, Authc> PosRegist(RegistrationCode code, Authc authc)
        {
            try
            {

                var webapi = Common.Utils.OpenApiUtils.Instance.NextApi(ApiType.OpenInfo);
                webapi.AppKey = code.AppKey;
                webapi.AppSecret = code.AppSecret;
                var parameters = Common.Utils.OpenApiUtils.Instance.NewParameters(webapi);
                parameters.Add("name", "pos.regist");
                var data = new { posId = code.PosId, posNo = code.PosNo, appSign = "estore", terminalType = "POS-X86", authCode = code.AuthCode, computerName = authc.CompterName, serialNumber = authc.DiskSerialNumber, cpuNumber = authc.CpuSerialNumber, macAddress = authc.MacAddress, appVersion = Application.ProductVersion };
                // The device payload is sent as one JSON string in data, and the signature is
                // computed afterwards so it covers that string.
                parameters.Add("data", Common.Utils.DynamicJson.Serialize(data));
                parameters.Add("sign", Common.Utils.OpenApiUtils.Instance.Sign(webapi, parameters));
                var result = Common.Utils.HttpClientUtils.PostAsync(webapi, webapi.Url, parameters, 20);
                EntityResponse<PosRegist> posreg = Common.Utils.JsonUtils.Deserialize<EntityResponse<PosRegist>>(result);
                if (posreg.Code == 0)
                {
                    authc.TenantId = code.TenantId;
                    authc.PosNo = posreg.Data.PosNo;
                    authc.PosId = posreg.Data.PosId;

                    return new Tuple<bool, string, Authc>(true, posreg.Msg, authc);
                }
                else
                {
                    return new Tuple<bool, string, Authc>(false, posreg.Msg, null);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "POS注册发生异常");
                return new Tuple<bool, string, Authc>(false, "POS注册异常", null);
            }
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            // Visible is set true after base.OnResize, so a resize also shows the control if it
            // had been hidden.
            Visible = false;
            base.OnResize(e);
            Visible = true;
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Only the value "close" raises Closed; any other value is ignored.
            if (e.Value == "close")
            {
                OnClosed(new RegistedEventArgs(null));
            }
        }

 


        private void OnCheckedChanged(object sender, EventArgs e)
        {
            CheckBoxX c_sender = sender as CheckBoxX;
            // Controls without a non-blank Tag are ignored, because the Tag selects the mode to
            // switch to.
            if (c_sender.Tag == null || string.IsNullOrEmpty(c_sender.Tag.ToString().Trim()))
                return;

            switch (c_sender.Tag.ToString())
            {
                case "Activation":
                    {
                        // Activation mode re-enables the tenant box, focuses it and relabels the
                        // button.
                        txtTenantId.Enabled = true;
                        ActiveControl = txtTenantId;
                        txtTenantId.Focus();
                        btnRegist.Text = "立即激活";
                        break;
                    }
                case "TrialVersion":
                    {
                        txtTenantId.Enabled = false;
                        btnRegist.Text = "马上申请";
                        break;
                    }
            }
        }

        /// <summary>
        /// Enter in either box starts activation directly, without the chkActivation check that a
        /// button tap applies.
        /// </summary>
        private void OnAuthCodeEnterClick(object sender, EnterEventArg e)
        {
            Activation();
        }
    }
}
