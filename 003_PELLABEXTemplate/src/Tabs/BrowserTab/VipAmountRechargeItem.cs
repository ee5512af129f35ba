/*
 * Places a web report inside a tab and drives its loading. The constructor creates a single
 * browser control in the main panel at about:blank and subscribes to the title-refresh message,
 * unsubscribing on dispose. Reload calls LoadBrowser, which records the module code and title and
 * then loads the page once. RefereshBrow reuses that recorded code to reload whenever the refresh
 * button is pressed. Each load first needs the app online and a configured address, and happens
 * only under the Chromium runtime flag.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab
{
    /// <summary>
    /// 个人储值详情汇总
    /// </summary>
    public partial class VipAmountRechargeItem : AbstractTabItem
    {
        private string _title = "";
        /// <summary>
        /// Turns true on the first LoadBrowser that gets past the online and address checks, even
        /// if the Chromium flag then blocks loading; after that, only RefereshBrow reloads the
        /// page.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;
        private NUI.Adapter.WebBrowserControl _webBrowserControl;
        public VipAmountRechargeItem()
        {
            InitializeComponent();
            reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;

            // An old control under the same key is removed first, so the panel never gains a
            // second one by that name.
            string key = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(key))
                this.mainPanel.Controls.RemoveByKey(key);
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.个人储值详情汇总, null, null, "about:blank");
            this.mainPanel.Controls.Add(_webBrowserControl);

            // Unsubscribing before subscribing keeps one registration, and the Disposed handler
            // removes it with the control.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }
        public override void Reload(object args = null)
        {
            // Ignores args and always loads this tab's own module code.
            LoadBrowser(ModuleKeyCode.个人储值详情汇总);
        }
        /// <summary>
        /// 加载
        /// </summary>
        public void LoadBrowser(ModuleKeyCode code)
        {
            // Assigned before the checks so a later refresh and the header both use this code even
            // if this call stops early.
            this._code = code;
            this._title = this._code.Name();
            reportTopControl.Title = this._code.Name();
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(this._code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // Checked only after both checks pass, so an offline or unconfigured attempt does not
            // consume the one-time load.
            if (_isExist)
                return;
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                string getUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(getUrl);
            }
        }
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }
        /// <summary>
        /// Repeats LoadBrowser's checks without the _isExist gate, so every call reloads the page
        /// for _code.
        /// </summary>
        public void RefereshBrow()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(this._code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (Global.Instance.ChromiumRuntime)
            {
                string getUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(getUrl);
            }
        }
        /// <summary>
        /// 刷新标题
        /// </summary>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            // UIControlSafeInvoke runs the body on the UI thread; non-string payloads skip it, and
            // an empty string returns early.
            this.UIControlSafeInvoke(() =>
            {
                if (args.Data is string titles)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(titles))
                            return;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("寄存报表-刷新标题解析参数失败");
                    }
                }
            }, true);
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The as-cast yields null when the parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.会员统计报表);
        }
    }
}
