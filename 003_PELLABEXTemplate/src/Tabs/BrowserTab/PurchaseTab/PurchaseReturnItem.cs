/*
 * Shows the purchase return web module in a tab. The constructor docks a blank browser in the main
 * panel and hooks the header's back and refresh buttons. Reload sends the fixed module code to
 * LoadBrowser, which records code and title and loads the page only on its first successful pass.
 * RefereshBrow reloads from the recorded code whenever the refresh button is clicked. Both loading
 * paths stop with a toast when offline or when no module URL is configured, and they load only
 * when the Chromium runtime flag is on.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    public partial class PurchaseReturnItem : AbstractTabItem
    {
        /// <summary>
        /// This flag becomes true once LoadBrowser passes its online and URL checks. Later
        /// LoadBrowser calls stop right after those checks.
        /// </summary>
        private bool _isExist;
        /// <summary>
        /// This holds the code from the last LoadBrowser call. RefereshBrow reads it, so refresh
        /// depends on LoadBrowser having run.
        /// </summary>
        private ModuleKeyCode _code;
        private string _title = "";
        WebBrowserControl _webBrowserControl;
        public PurchaseReturnItem()
        {
            this.InitializeComponent();
            // This turns on the refresh button that the designer leaves hidden, so OnRefereshClick
            // can fire.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;

            // Any earlier control under this key is dropped, so only the new browser sits under
            // that name in the panel.
            var webname = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(webname))
            {
                this.mainPanel.Controls.RemoveByKey(webname);
            }
            // The page starts on about:blank until LoadBrowser or RefereshBrow sets a module URL.
            _webBrowserControl = GetWebBrowserControl(webname, ModuleKeyCode.PurchaseReturnItem, null, null, "about:blank", DockStyle.Fill);
            this.mainPanel.Controls.Add(_webBrowserControl);
            // The handler is unregistered before it is registered, and unregistered again on
            // Disposed, so each Receive is paired with a RemoveListener.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }
        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.PurchaseReturnItem);
        }
        /// <summary>
        /// 加载网页
        /// </summary>
        /// <param name="code"></param>
        public void LoadBrowser(ModuleKeyCode code)
        {
            // These are stored before the checks, so a failed load still shows the module name and
            // leaves a code for refresh.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url)) {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // This sits after the checks, so offline or unconfigured attempts do not block a later
            // successful Reload.
            if (_isExist)
            {
                return;
            }
            // The flag is set even when the Chromium runtime flag is off, so later LoadBrowser
            // calls skip loading as well.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                var _url = Core.Utils.WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(_url);
            }
        }
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }
        /// <summary>
        /// 刷新网页
        /// </summary>
        public void RefereshBrow()
        {
            // Refresh repeats LoadBrowser's checks without the once-only flag, so every click
            // loads the URL.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (Global.Instance.ChromiumRuntime)
            {
                var _url = Core.Utils.WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(_url);
            }
        }
        /// <summary>
        /// 网页刷新标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            // The body runs via UIControlSafeInvoke. Non-string or empty Data leads to no action.
            this.UIControlSafeInvoke(() =>
            {
                String data = args.Data as String;
                if (data != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(data))
                        {
                            //数据
                        }
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("采购退货-刷新标题解析参数失败");
                    }
                }
            });
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The as-cast gives null when Parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as Component.DoubleBufferPanelX, Core.MainMenuItem.BusinessMenu);
        }
    }
}
