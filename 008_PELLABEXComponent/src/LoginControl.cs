/*
 * Shows the cashier login panel with worker number and password boxes, an on-screen keyboard, a
 * remember-me box, store and tenant labels and a tenant logo. RefreshUi fills the store labels and
 * any remembered credentials, downloads the logo and refreshes the stored activation key. The
 * login button, the keyboard's "accept" key and Enter in either box all reach ToLogin, which
 * validates the input and then runs Login. Login tries the server while the app is online and
 * fewer than three online attempts have failed, and otherwise falls back to the local database. A
 * successful login raises Signin; a failed one shows a message and can switch the app to offline
 * mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class LoginControl : BaseControl
    {
        private static readonly object _lock = new object();
        private static LoginControl _instance = null;
        /// <summary>
        /// Counts failed online attempts for the worker number in _lastVerifyWorkerName; Login
        /// stops calling the server once it reaches 3, and the count resets when the worker number
        /// changes or RefreshUi runs.
        /// </summary>
        private int _OnlineLoginErrorTimes = 0;
        private String _lastVerifyWorkerName;

        private LoginKeyboardControl loginKeyboardControl1;
        private Line splitLine;
        public LoginControl()
        {
            this.InitializeComponent();
            //启用双缓冲
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            this.BackColor = Color.Transparent;

            // The keyboard is added after InitializeComponent and brought to the front so it draws
            // above the designer-made controls.
            this.loginKeyboardControl1 = new LoginKeyboardControl(true);
            this.loginKeyboardControl1.Location = new Point(347, 146);
            this.Controls.Add(this.loginKeyboardControl1);
            this.loginKeyboardControl1.BringToFront();

            this.splitLine = new DevComponents.DotNetBar.Controls.Line();
            this.splitLine.VerticalLine = true;
            // With the designer size of 688 by 500, the line is 500 - 120 = 380 pixels tall.
            this.splitLine.Height = this.Height - 120;
            this.splitLine.Width = 1;
            this.splitLine.ForeColor = System.Drawing.Color.FromArgb(242, 242, 242);
            // The line sits 75 pixels right of the logo panel's right edge and level with its top:
            // with the panel at (66, 39) and 184 wide, it goes to (66 + 184 + 75, 39) = (325, 39).
            this.splitLine.Location = new System.Drawing.Point(this.doubleBufferPanelX1.Location.X + this.doubleBufferPanelX1.Width + 75, this.doubleBufferPanelX1.Location.Y);
            this.Controls.Add(this.splitLine);
            this.splitLine.BringToFront();
        }

        #region 事件
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returns early in the designer so that no Global or SkinConfig state is read while
            // the control is being edited.
            if (DesignMode)
            {
                return;
            }
            
            this.txtWorkerNo.Height = 36;
            this.txtWorkerNo.Multiline = false;
            this.txtWorkerNo.Text = "";
            this.txtWorkerNo.IsEnterInputKey = true;

            this.txtPasswd.Height = 36;
            this.txtPasswd.Multiline = false;
            this.txtPasswd.Text = "";
            this.txtPasswd.IsEnterInputKey = true;


            this.ActiveControl = this.txtWorkerNo;
            this.lblNo.Visible = this.lblPwd.Visible = false;

            
            // The button and its style share one colour, read from the skin for the configured
            // theme_type, or theme 0 when that setting is absent.
            this.btnLogin.BackColor1 = this.btnLogin.BackColor2 = this.btnLogin.Style.BackColor2.Color = this.btnLogin.Style.BackColor1.Color = this.btnLogin.Style.BorderColor.Color = SkinConfig.Instance.GetColor((ThemeEnum)Global.Instance.GlobalConfigIntValue("theme_type", 0), ThemeGroupEnum.login_form, "btn_accept_color");
            this.loginKeyboardControl1.Invalidate();

            chkRember.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Default ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            chkRember.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Default ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
            // Removing the handler before adding it keeps a single subscription if OnLoad runs
            // again.
            this.chkRember.Click -= new System.EventHandler(this.ChkRember_Click);
            this.chkRember.Click += new System.EventHandler(this.ChkRember_Click);
        }

        private void ChkRember_Click(object sender, EventArgs e)
        {
            ConfigUtils.SaveConfig("operate_remember", "login_remember_user", chkRember.Checked?"0":"1");
            // Puts focus back on the worker number box so typing can go on after the box is
            // clicked.
            txtWorkerNo.Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            // The control is hidden while the base resize runs and shown again afterwards, so its
            // children are laid out while it is not visible.
            this.Visible = false;
            base.OnResize(e);
            this.Visible = true;
        }

        public void RefreshUi()
        {
            if (Global.Instance.Authc != null)
            {
                // Prefers the loaded store's name over the one held in Authc; for StoreNo "001"
                // and store name "Main" the label reads "(001)Main".
                lblStoreName.Text = string.Format("({0}){1}", Global.Instance.Authc.StoreNo, Global.Instance.Store != null ? Global.Instance.Store.Name : Global.Instance.Authc.StoreName);
                lblTenantId.Text = Global.Instance.Authc.TenantId;
            }
            this._OnlineLoginErrorTimes = 0;

            this.ActiveControl = this.txtWorkerNo;
            txtWorkerNo.Focus();
            // Remember-me is on only when login_remember_user equals 1; a missing setting reads as
            // 0.
            chkRember.Checked = Global.Instance.GlobalConfigIntValue("login_remember_user",0)== 1;
            if (chkRember.Checked)
            {
                string loginParams = Global.Instance.GlobalConfigStringValue("system_param", string.Empty);
                if (!string.IsNullOrWhiteSpace(loginParams))
                {
                    // system_param holds the saved credentials as JSON; when they load, focus goes
                    // to the password box with the caret placed after the last character.
                    SystemLoginParam param = JsonUtils.Deserialize<SystemLoginParam>(loginParams);
                    if (param != null)
                    {
                        this.txtWorkerNo.Text = param.WorkerNo ?? "";
                        this.txtPasswd.Text = param.Password ?? "";
                        this.txtPasswd.Focus();
                        this.txtPasswd.Select(this.txtPasswd.Text.Length, 0);
                    }
                }
            }

            string lineLogoUrl = DataCacheManager.GetLineSystemSet(LineSystemSetGroupEnum.independent_web.ToString(), "tenantLogo");
            InstallTenantLogo("images/tenantLogo", lineLogoUrl, this.lblTenantLogo);
            // The activation key is refreshed every time the panel is shown, after the labels and
            // logo are set.
            UpdateCert();
            ValidCert();
        }

        private bool ValidCert()
        {
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // F1 flips remember-me and saves "1" or "0" to match; the key still goes on to the
                // base handler.
                this.chkRember.Checked = !this.chkRember.Checked;
                ConfigUtils.SaveConfig("operate_remember", "login_remember_user", chkRember.Checked ? "1" : "0");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void UpdateCert()
        {
            try
            {
                // Only runs when an activation key is already stored and the app is online, so an
                // offline start keeps the stored key.
                if (!string.IsNullOrEmpty(Global.Instance.Authc?.AuthcKey) && Global.Instance.Online)
                {
                    var args = CertificationUtils.GetActiveInfo(Global.Instance.Authc);
                    // The result tuple carries a success flag in Item1, two failure details in
                    // Item2 and Item3, and the activation record in Item4.
                    if (args.Item1)
                    {
                        AuthcKey authcKey = new AuthcKey();
                        ActiveCodeEntity ac = args.Item4;
                        authcKey.ActiveCodeId = ac.Id;
                        authcKey.ActiveCode = ac.ActiveCode;
                        authcKey.ActiveDate = ac.ActiveDate;
                        authcKey.AgentId = ac.AgentId;
                        authcKey.ExpiryDate = ac.ExpiryDate;
                        authcKey.TrialDays = ac.TrialDays;
                        authcKey.TrialDeadline = ac.TrialDeadline;
                        authcKey.TrialFlag = ac.TrialFlag;
                        authcKey.RemindDay = ac.RemindDay;
                        authcKey.MaxOfflineDay = ac.MaxOfflineDay;
                        authcKey.Version = ac.Version;
                        authcKey.Status = ac.Status;
                        // The validation key is generated only after every other field has been
                        // set, then the key is stored as JSON in Authc and written back.
                        authcKey.ValidKey = CertificationUtils.GenerateValidKey(authcKey);
                        Global.Instance.Authc.AuthcKey = JsonUtils.Serialize(authcKey);
                        CertificationUtils.UpdateAuthcKey(Global.Instance.Authc);
                    }
                    else
                    {
                        LOGGER.Error("获取认证失败:<{0}><{1}>", args.Item2, args.Item3);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so login can still go ahead with the key
                // that was already stored.
                LOGGER.Error(ex, "更新认证信息异常");
            }
        }

        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            String value = e.Value;
            switch (value)
            {
                // "accept" is the KeyCode of the login button; "close" clears whichever numeric
                // box has focus and leaves other controls alone.
                case "accept":
                    {
                        this.ToLogin();
                        break;
                    }
                case "close":
                    {
                        if (this.ActiveControl is NumericTextBox)
                        {
                            (this.ActiveControl as NumericTextBox).Text = string.Empty;
                        }
                        break;
                    }
            }
        }

        private void ToLogin()
        {
            // Empty input stops here with a message, before any certificate check or login call.
            if (!this.ValidateInputValue()) return;
            if (this.ValidCert())
            {
                this.Login();
            }
        }

        /// <summary>
        /// 收银员登录验证
        /// </summary>
        private void Login()
        {

            String passwd;
            bool isOffLine = false;
            try
            {
                string workerNo = this.txtWorkerNo.Text.Trim();
                passwd = this.txtPasswd.Text.Trim();

                // Switching to another worker number clears the failure count, so each worker gets
                // its own three online tries.
                if (workerNo != _lastVerifyWorkerName)
                {
                    _OnlineLoginErrorTimes = 0;
                    _lastVerifyWorkerName = workerNo;
                }

                // The callback receives (success, code, message, worker) and is shared by the
                // server and database login paths.
                Action<Tuple<bool, int, string, Worker>> loginResultCallback = (args =>
                {
                    if (args.Item1)
                    {
                        Worker info = args.Item4;
                        // On success the password is kept encrypted in Global, tenant details are
                        // stored, the tenant is marked normal and Signin is raised before the
                        // computer name is synced.
                        Global.Instance.WorkerPwd = DesUtils.EncryptString(passwd); ;
                        Global.Instance.AppId = info.AppId;
                        if (info.Tenant != null)
                        {
                            UpdateTenantInfo(info.Tenant);
                        }
                        UpdateTenantStatus("normal_status");
                        OnSignin(new SigninEventArgs(info, false));
                        

                        string computerName = System.Environment.MachineName;
                        // The name is synced only when online, when the server sent a non-empty
                        // name that differs from this machine's, and when a store id is known.
                        if (Global.Instance.Online && !string.IsNullOrWhiteSpace(info.ComputerName) && info.ComputerName != computerName
                            && Global.Instance.Authc != null && !string.IsNullOrWhiteSpace(Global.Instance.Authc.StoreId))
                        {
                            var result = LoginUtils.PosComputerNameUpdate(Global.Instance.Authc?.StoreId, Global.Instance.Authc?.PosNo, computerName);
                            if (result.Item1)
                            {
                                string message = "计算机名称不一致，修改名称成功，旧名称："+info.ComputerName+"，新名称：" + computerName; ;
                                LOGGER.Info(message);
                            }
                            else
                            {
                                LOGGER.Error(string.Format("同步计算机名称失败：{0}",result.Item2));
                            }
                        }

                    }
                    else
                    {
                        // Code 1 moves focus between the two boxes, 2 shows the server's message,
                        // 7 reports a bad clock and 8 marks the tenant frozen; every other code,
                        // including -1 and -9, adds one to the failure count.
                        switch (args.Item2)
                        {
                            case 1:
                                if (this.txtWorkerNo.ContainsFocus)
                                {
                                    this.txtPasswd.Focus();
                                }
                                else
                                {
                                    this.txtWorkerNo.Focus();
                                }
                                break;
                            case 2:
                                DialogForm.ShowAlert(this, "操作提示", args.Item3, MessageBoxButtons.OK);
                                break;
                            case 7:
                                DialogForm.ShowAlert(this, "操作提示", "收银机系统时间错误！请调整！", MessageBoxButtons.OK);
                                break;
                            case 8:
                                UpdateTenantStatus("freeze_status");
                                DialogForm.ShowAlert(this, "操作提示", "该租户已被冻结，请联系管理员！", MessageBoxButtons.OK);
                                break;
                            default:
                                this._OnlineLoginErrorTimes++;
                                break;
                        }
                        // A frozen tenant has already been told through a dialog, so the password
                        // label is left unchanged.
                        if (args.Item2 != 8)
                        {
                            ShowPwdInfo(args.Item3);
                        }
                        // Codes -9 and -1 take the app offline; Login then retries the same
                        // credentials against the local database.
                        if (args.Item2 == -9 || args.Item2 == -1)
                        {
                            isOffLine = true;
                            Global.Instance.Online = false;
                        }
                    }
                });

                // Three failures with ordinary codes take the count from 0 to 1, 2 and 3, so the
                // fourth attempt goes straight to the local database.
                if (Global.Instance.Online && this._OnlineLoginErrorTimes < 3)
                {
                    LoginUtils.ServerLogin(Global.Instance.Authc?.StoreId, Global.Instance.Authc?.PosNo, workerNo, passwd, loginResultCallback);
                }
                else
                {
                    OffLine(workerNo, passwd, loginResultCallback);
                }

                // isOffLine can be true here only if the callback ran before ServerLogin returned.
                if (isOffLine)
                {
                    OffLine(workerNo, passwd, loginResultCallback);
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "收银员登录验证异常");
                this.ShowPwdInfo("登录验证异常");
            }
        }

        private void OffLine(string userName, string passwd, Action<Tuple<bool, int, string, Worker>> action)
        {
            var tenantStatus = Global.Instance.GlobalConfigStringValue("tenant_status");
            // A frozen status saved by an earlier login blocks the local database login, and the
            // callback is not called.
            if (tenantStatus != null && tenantStatus == "freeze_status")
            {
                DialogForm.ShowAlert(this, "操作提示", "该租户已被冻结，请联系管理员！", MessageBoxButtons.OK);
                return;
            }
            LoginUtils.DatabaseLogin(userName, passwd, action);
        }

        private void UpdateTenantStatus(string value)
        {
            // The read and the write happen in one transaction under the shared lock: the
            // business/tenant_status row is updated if it exists and created otherwise.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var trans = db.GetTransaction())
                    {
                        var sql = string.Format("select * from pos_config where [group] = '{0}' and keys = '{1}'", "business", "tenant_status");
                        var info = db.FirstOrDefault<Config>(sql);
                        if (info != null)
                        {
                            info.Values = value;
                        }
                        else
                        {
                            info = new Config()
                            {
                                Id = IdWorkerUtils.Instance.NextId(),
                                Group = "business",
                                TenantId = Global.Instance.Authc.TenantId,
                                Keys = "tenant_status",
                                Values = value
                            };
                        }
                        db.Save(info);
                        trans.Complete();
                    }
                }
            }
            // The business group is reloaded after the lock is released, so that
            // GlobalConfigStringValue("tenant_status") in OffLine sees the new value.
            Global.Instance.ReloadConfig("business");
        }
        private void UpdateTenantInfo(object value)
        {
            TenantInfo info = null;
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var trans = db.GetTransaction())
                    {
                        var tenantInfo = db.FirstOrDefault<TenantInfo>("where tenantId = @0", Global.Instance.Authc.TenantId);
                        // Name, code and short name are saved only when the server sent tenant
                        // JSON; otherwise the stored record, if any, is reused without a write.
                        if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        {
                            var tenant = JsonUtils.Deserialize<TenantInfo>(value.ToString());
                            if (tenantInfo == null)
                            {
                                tenantInfo = new TenantInfo()
                                {
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    TenantId = Global.Instance.Authc.TenantId,
                                };
                            }
                            tenantInfo.Name = tenant.Name;
                            tenantInfo.Code = tenant.Code;
                            tenantInfo.ShortName = tenant.ShortName;
                            db.Save(tenantInfo);
                            trans.Complete();
                        }
                        info = tenantInfo;
                    }
                }
                // Global.TenantInfo is never left null: a blank TenantInfo is used when no record
                // exists.
                if (info == null)
                {
                    info = new TenantInfo();
                }
                Global.Instance.TenantInfo = info;
            }
        }

        /// <summary>
        /// 验证输入值
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputValue()
        {
            // Both error labels are hidden first, so only the message from the current check is
            // shown; the account is checked before the password, and input made only of spaces
            // counts as empty.
            this.lblNo.Visible = this.lblPwd.Visible = false;
            if (string.IsNullOrEmpty(this.txtWorkerNo.Text.Trim()))
            {
                this.ShowNoInfo("请输入账号");
                this.txtWorkerNo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(this.txtPasswd.Text.Trim()))
            {
                this.ShowPwdInfo("请输入密码");
                this.txtPasswd.Focus();
                return false;
            }
            return true;
        }
        private void ShowPwdInfo(string text)
        {
            this.lblPwd.Visible = true;
            this.lblPwd.Text = text;
        }

        private void ShowNoInfo(string text)
        {
            this.lblNo.Visible = true;
            this.lblNo.Text = text;
        }

        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            this.ToLogin();
        }

        #endregion

        #region 自定义事件

        public event SigninEventHandler Signin;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void OnSignin(SigninEventArgs e)
        {
            if (Signin != null)
            {
                Signin(this, e);
            }
        }


        #endregion

        #region 企业logo下载

        public void InstallTenantLogo(string directoryPath, string url, Control control, bool isClear = true)
        {
            try
            {
                // "images/tenantLogo" is split on either slash and joined under the application
                // base directory, giving BaseDirectory\images\tenantLogo.
                string[] directoryInfos = directoryPath.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory);
                
                foreach (var directoryInfo in directoryInfos)
                {
                    path = Path.Combine(path, directoryInfo);
                }
                if (!Directory.Exists(path))
                {
                    var dir = new DirectoryInfo(path);
                    dir.Create();
                }
                if (!string.IsNullOrEmpty(url))
                {
                    string fileName = string.Empty;
                    if (!string.IsNullOrEmpty(url))
                    {
                        // The local file takes the last path segment of the URL as its name, so a
                        // logo that is already on disk is reused without downloading it again.
                        fileName = Path.GetFileName(url);
                    }
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        var targetFileName = path + Path.DirectorySeparatorChar + fileName;
                        if (!File.Exists(targetFileName))
                        {
                            // Before a new logo is downloaded, every entry in the folder is
                            // deleted when isClear is set, so the folder keeps only the current
                            // logo.
                            if (Directory.GetFileSystemEntries(path).Length > 0 & isClear)
                            {
                                foreach (string f in Directory.GetFileSystemEntries(path))
                                {
                                    File.Delete(f);
                                }
                            }
                            using (WebClient webclient = new WebClient())
                            {
                                webclient.DownloadFile(url, targetFileName);
                            }
                            SetterImage(control, targetFileName);
                        }
                        else
                        {
                            SetterImage(control, targetFileName);
                            LOGGER.Info("图片：{0} 已存在，取消本次下载", targetFileName);
                        }
                    }
                }
                else
                {
                    // With no URL the target control is hidden, unless that control is named
                    // "LoginForm".
                    if (control.Name != "LoginForm")
                        control.Visible = false;
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "加载企业logo图片异常");
            }
        }

        /// <summary>
        /// Makes the control visible and loads the file as its background: a panel gets it
        /// stretched through its Style, a TouchLabelX through BackgroundStyle, and any other
        /// control through BackgroundImage.
        /// </summary>
        private static void SetterImage(Control control, string targetFileName)
        {
            control.Visible = true;
            if (control is DoubleBufferPanelX)
            {
                DoubleBufferPanelX panel = control as DoubleBufferPanelX;
                panel.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
                ImageExtensions.FromFile(targetFileName, img =>
                {
                    panel.Style.BackgroundImage = img;
                });
            }
            else if (control is TouchLabelX)
            {
                TouchLabelX label = control as TouchLabelX;
                ImageExtensions.FromFile(targetFileName, img =>
                {
                    label.BackgroundStyle.BackgroundImage = img;
                });
            }
            else
            {
                ImageExtensions.FromFile(targetFileName, img =>
                {
                    control.BackgroundImage = img;
                });
            }
        }
        
        #endregion
    }
}
