/*
 * Shows a touch keypad dialog in which a second worker authorizes an operation, either by typing a
 * worker number and password or by scanning a four-part authorization code into the worker box.
 * The caller creates the form, sets the required permission and optional discount or free-amount
 * limits through ExpectValidate, and shows it. Accepting runs ValidateInputValue first and then
 * Login. ValidateInputValue parses and checks a scanned code, or else only requires a password.
 * Login resolves the worker, checks the permission, writes an authorization log, closes the form
 * and raises an accept event that carries the permission result. authCodeList links the two steps:
 * Login switches to scanned-code mode only when it holds exactly four entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component.Forms
{
    /// <summary>
    /// 修改功能权限
    /// </summary>
    public partial class AuthDialogForm : BaseForm
    {
        /// <summary>
        /// 当前操作的单据(退单的时候会用到此ID，由其他界面转跳过来时，可以会赋值)
        /// </summary>
        private OrderObject _orderObject = null;

        /// <summary>
        /// 模块键（操作日志需要用到）
        /// </summary>
        private ModuleKeyCode _keyCode;

        /// <summary>
        /// 授权码列表
        /// </summary>
        private readonly List<string> authCodeList = new List<string>();

        /// <summary>
        /// 权限码
        /// </summary>
        private string _permissionCode = "__PC__";
        
        /// <summary>
        /// 期望折扣 不填折扣比则默认操作不做折扣比判断
        /// </summary>
        private decimal _discountRate = decimal.MaxValue;

        /// <summary>
        /// 期望赠送额
        /// </summary>
        private decimal _freeAmount = decimal.MaxValue;

        public AuthDialogForm(string title)
        {
            InitializeComponent();
            // A title such as "X" becomes "授权 [ X ]". A null or empty title leaves "授权 " with a
            // trailing space.
            newTopControl1.Title = string.Format("授权 {0}", string.IsNullOrEmpty(title) ? "" : string.Format("[ {0} ]", title));
            newTopControl1.CloseClick += OnCloseClick;
        }

        /// <summary>
        /// Use this overload when the authorization concerns an order. Login writes the order's
        /// TradeNo and the order object itself into the authorization log.
        /// </summary>
        public AuthDialogForm(string title, OrderObject orderObject):this(title)
        {
            this._orderObject = orderObject;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Theme colors from SkinConfig replace the colors set in the designer, so they are
            // applied before the form is used.
            RenderingBackColor();

            txtWorkerNo.Focus();
            // With the IME disabled and Caps Lock forced off, letters typed or scanned into the
            // worker box arrive without IME composition or case inversion.
            txtWorkerNo.ImeMode = ImeMode.Disable;
            InputSimulatorUtils.SetState(InputSimulatorUtils.VirtualKeys.Capital, false);
            txtWorkerNo.CheckValidation = false;
        }
        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return runs the same path as the accept button and Escape runs CloseForm. In both
            // cases the key is still passed on to the base class afterwards.
            if (keyData == Keys.Return)
            {
                OnTouchClick(this, new TouchButtonXEventArgs("accept"));
            }
            else if (keyData == Keys.Escape)
            {
                CloseForm();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 期望的权限
        /// </summary>
        /// <param name="permissionCode">权限代码</param>
        /// <param name="expectDiscountRate">期望折扣 不填折扣比则不判断折扣比例范围</param>
        /// <param name="expectFreeAmount">期望免单金额 不填则不判断免单金额范围</param>
        public void ExpectValidate(ModuleKeyCode keyCode, string permissionCode = "__PC__", decimal expectDiscountRate = decimal.MaxValue, decimal expectFreeAmount = decimal.MaxValue)
        {
            // Call this before the user accepts. Otherwise Login checks against the default
            // "__PC__" code and logs the default key code. The decimal.MaxValue defaults mean no
            // discount or free-amount limit is checked.
            this._keyCode = keyCode;
            this._permissionCode = permissionCode;
            this._discountRate = expectDiscountRate;
            this._freeAmount = expectFreeAmount;
        }

        private void Init()
        {
            // Only the worker box and the parsed code list are cleared. The password box keeps its
            // text.
            txtWorkerNo.Text = string.Empty;
            authCodeList.Clear();
        }

        /// <summary>
        /// Returns true only when Login may run, and writes every failure reason to lblInfo. Input
        /// with exactly three '&amp;' separators counts as a scanned code. For example,
        /// "t=T1&amp;n=1001&amp;p=abc&amp;s=&lt;time&gt;" yields [T1, 1001, abc, &lt;time&gt;].
        /// Entry 0 must equal the logged-in tenant id, entry 1 must match a cached worker's No, and
        /// entry 2 must equal that worker's password ignoring case. Entry 3 must be no more than
        /// 60000 ms old. Any other input, such as a plain worker number, only needs a non-empty
        /// password here; the account itself is checked later in Login.
        /// </summary>
        private bool ValidateInputValue()
        {
            if (string.IsNullOrEmpty(txtWorkerNo.Text.Trim()))
            {
                ShowMessage(lblInfo, "工号不能为空,请输入...", false);
                txtWorkerNo.Focus();
                return false;
            }

            // Clearing here stops entries left from an earlier attempt from putting Login into
            // scanned-code mode.
            authCodeList.Clear();

            string[] result = txtWorkerNo.Text.Split('&');
            if (result.Length == 4)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    // Only the piece after the first '=' is kept, so "p=a=b" stores "a". A part
                    // without '=' rejects the whole code and clears the input through Init.
                    string[] strArray = result[i].Split('=');
                    if (strArray.Length < 2)
                    {
                        Init();
                        ShowMessage(lblInfo, "解析授权码错误...", false);
                        return false;
                    }
                    authCodeList.Add(strArray[1]);
                }

                if (authCodeList.Any() && authCodeList.Count == 4)
                {
                    if (authCodeList[0] != Global.Instance.Worker.TenantId)
                    {
                        Init();
                        ShowMessage(lblInfo, "商编不能授权当前登录账户...", false);
                        return false;
                    }

                    string no = authCodeList[1];
                    Worker workerInfo =  DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker).Find(x => x.No == no);
                    if (workerInfo == null)
                    {
                        Init();
                        ShowMessage(lblInfo, "当前门店不存在该用户...", false);
                        return false;
                    }
                    if (workerInfo.Passwd.ToUpper() != authCodeList[2].ToUpper())
                    {
                        Init();
                        ShowMessage(lblInfo, "密码错误", false);
                        return false;
                    }
                    // The timestamp text is converted by DateTimeUtils. A code whose time is older
                    // than 60 seconds is rejected and the input is cleared.
                    DateTime dt = DateTimeUtils.ToDateTime(authCodeList[3]);
                    if ((DateTime.Now - dt).TotalMilliseconds > 60000)
                    {
                        Init();
                        ShowMessage(lblInfo, "授权码已过期，请刷新二维码重试...", false);
                        return false;
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtPasswd.Text.Trim()))
                {
                    ShowMessage(lblInfo, "密码不能为空,请输入...", false);
                    txtPasswd.Focus();
                    return false;
                }
            }

            // This message stays on screen while Login runs and is replaced by Login's own result
            // message.
            ShowMessage(lblInfo, "提交认证中,请稍候...", false);
            return true;
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owner form first, if there is one. It then raises a Close event with "cancel"
        /// and finally closes this form. Login also comes here on success, so subscribers get the
        /// Close event before the Accept event.
        /// </summary>
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Close, "cancel", ""));

            this.Close();
        }

        /// <summary>
        /// Resolves the authorizing worker in one of two ways. In scanned-code mode it takes the
        /// cached worker from the parsed number and treats the login as already succeeded. In
        /// account mode it calls LoginUtils.DatabaseLogin with the typed number and password. The
        /// worker's permissions are then checked against the expectations set in ExpectValidate.
        /// Any exception is logged and shown as a failed verification instead of being thrown.
        /// </summary>
        private void Login()
        {
            try
            {
                string no = txtWorkerNo.Text.Trim();
                string passwd = txtPasswd.Text.Trim();

                //验证账号和密码
                Tuple<bool, string, Worker> dirtyOrLogin = null;
                if (authCodeList.Any() && authCodeList.Count == 4) //商编二维码授权
                {
                    // In scanned-code mode the worker box is cleared, so the code text is not left
                    // on screen. The lookup below relies on ValidateInputValue having already
                    // confirmed that this worker exists.
                    txtWorkerNo.Text = string.Empty;
                    dirtyOrLogin = new Tuple<bool, string, Worker>(true, "", DataCacheManager.GetCacheList<Worker>(DataCacheEnum.Worker).Find(x => x.No == authCodeList[1]));
                }
                else
                {
                    //账号模式
                    dirtyOrLogin = LoginUtils.DatabaseLogin(no, passwd);
                }

                if (!dirtyOrLogin.Item1)
                {
                    // In account mode Item2 holds the login failure message returned by
                    // DatabaseLogin.
                    ShowMessage(lblInfo, dirtyOrLogin.Item2, true);
                    return;
                }

                //获取权限点
                var permission = OrderUtils.Instance.GetPermission(dirtyOrLogin.Item3);

                //进行权限匹配 
                var checkResult = AuthzUtils.Instance.CheckPermission(_permissionCode, permission, _discountRate, _freeAmount);
                // When the check fails, the worker text is selected so the next worker number or
                // scan replaces it.
                if (!checkResult.Item1)
                {
                    ShowMessage(lblInfo, checkResult.Item2, false);
                    txtWorkerNo.SelectAll();
                    txtWorkerNo.Focus();
                    return;
                }

                //授权日志
                string operateRecord = string.Format("门店:{0},操作由[{1}]授权", Global.Instance.Store.Name, permission.Item4.Name);
                // Item4 of the permission result is the authorizing worker recorded in the log.
                // The discount is logged as 0 when no limit was requested, and the trade number is
                // empty when there is no order.
                LogUtils.WriteLog(LogAction.Authorized, _keyCode, operateRecord, permission.Item4.No, this._orderObject == null ? string.Empty : this._orderObject.TradeNo, this._discountRate == decimal.MaxValue ? 0 : this._discountRate, operateDesc: "", orderObject: this._orderObject);

                // Order on success: close the form (raising the Close event), wait 100 ms, then
                // raise Accept with the permission tuple as its payload.
                OnCloseClick(this, EventArgs.Empty);
                System.Threading.Thread.Sleep(100);
                OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Accept, "accept", permission));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "收银员登录验证异常");
                ShowMessage(lblInfo, "收银员登录验证未通过", true);
            }
        }

        /// <summary>
        /// Keypad dispatcher shared by every grid button and by the Return key. "clear" empties the
        /// focused box only when it is a NumericTextBox, such as txtPasswd. Digits are looked up in
        /// KeyCodes.Map and sent as simulated keystrokes to whichever box has focus.
        /// </summary>
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            switch (e.Value)
            {
                case "clear":
                    if (ActiveControl is NumericTextBox)
                    {
                        (ActiveControl as NumericTextBox).Text = string.Empty;
                    }
                    break;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    break;
                case "accept":
                    if (!ValidateInputValue())
                    {
                        break;
                    }
                    Login();
                    break;
                default:
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        private void OnBackTouchClick(object sender, EventArgs e)
        {
            // The label in the top-right cell of the grid acts as backspace by sending the key
            // mapped to "back".
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        /// <summary>
        /// Handler for the password box's own Enter-key event. It validates and logs in directly.
        /// </summary>
        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            if (ValidateInputValue())
            {
                Login();
            }
        }

        /// <summary>
        /// Every color is read from SkinConfig for the current theme under the AuthForm group. The
        /// keys named here must therefore exist in each theme.
        /// </summary>
        public void RenderingBackColor(bool showBorder = false)
        {
            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "back_trans_color");
            newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "top_back_color");

            panelMain.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "back_color2");
            panelMain.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "back_color2");
            panelMain.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "back_color2");
            panelMain.Style.Border = eBorderType.None;
            panelMain.Style.CornerType = eCornerType.Rounded;
            panelMain.Style.CornerDiameter = 4;

            panelInput.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
            panelInput.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
            panelInput.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");

            panelKeyword.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "vip_keyboard_background_color");
            panelKeyword.Style.BorderColor.Color = panelKeyword.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "text_border_light_color");

            doubleBufferPanelX1.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "vip_keyboard_background_color");
            doubleBufferPanelX1.Style.BorderColor.Color = doubleBufferPanelX1.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "text_border_light_color");


            tableLayoutPanel.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");

            //加载 接受 清空 取消
            foreach (Control item in tableLayoutPanel.Controls)
            {
                TouchButtonX btn = item as TouchButtonX;
                if (btn != null)
                {
                    btn.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                    btn.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "btn_accept_color");
                    btn.Style.BackColor1.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                    btn.Style.BackColor2.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                    btn.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "text_font_color2");
                    btn.Style.CornerType = eCornerType.Square;
                    btn.Style.BorderColor.Color = ColorTranslator.FromHtml("#F1F1F1");
                    btn.Style.ForeColor.Color = Color.FromArgb(80, 85, 92);
                }
                else
                {
                    // Other grid children are styled only if they are LabelX instances; any other
                    // control type is left as the designer set it.
                    LabelX label = item as LabelX;
                    if (label != null)
                    {
                        label.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                        label.BackgroundStyle.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                        label.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "module_back_color");
                        label.ForeColor = Color.FromArgb(80, 85, 92);
                        label.BackgroundStyle.BorderColor = label.BackgroundStyle.BorderColor2 = ColorTranslator.FromHtml("#F1F1F1");
                    }
                }
            }
            // Must run after the loop, because the loop gave btnAccept the plain module colors.
            btnAccept.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "font_white_color");
            btnAccept.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "btn_accept_color");
            btnAccept.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.AuthForm, "btn_accept_color2");
        }


        /// <summary>
        /// Wired in the designer to txtWorkerNo.Enter, which WinForms raises when the box gains
        /// focus. It goes through the same accept branch as the button.
        /// </summary>
        private void OnInputEnterClick(object sender, EventArgs e)
        {
            OnTouchClick(this, new TouchButtonXEventArgs("accept"));
        }

        private void AuthDialogForm_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the form is visible, since a focus request made in OnLoad
            // can be lost before the form is shown.
            txtWorkerNo.Focus();
        }
    }
}
