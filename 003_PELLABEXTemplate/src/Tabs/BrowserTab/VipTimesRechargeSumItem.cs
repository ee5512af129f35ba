/*
 * Shows the count-based recharge summary report as a web page in a browser control placed inside
 * mainPanel, below the reportTopControl header. The constructor creates the browser, hooks the
 * header's back and refresh buttons and subscribes to BROWSER_REFERESHTITLE messages. Reload
 * passes the fixed VIP_TIMES_RECHARGE_SUM code to LoadBrowser, which keeps it in _code and loads
 * the page at most once per instance. RefereshBrow loads the page again on every click using
 * _code, so it depends on LoadBrowser having run earlier.
 */
using PELLABEX.Core.Utils;
using System;
using System.Windows.Forms;

using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.NUI.Adapter;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;

namespace PELLABEX.Template.Tabs.BrowserTab
{
    /// <summary>
    /// 计次充值汇总
    /// </summary>
    public partial class VipTimesRechargeSumItem : AbstractTabItem
    {
        public VipTimesRechargeSumItem()
        {
            InitializeComponent();

            // The designer hides the refresh button; it is shown here before its click is bound to
            // RefereshBrow.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += new EventHandler(this.OnRefereshClick);                        
            string name = "webBrowserControl";
            // Removes any child already keyed "webBrowserControl" so the panel keeps one browser
            // under that name.
            if (this.mainPanel.Controls.ContainsKey(name)) this.mainPanel.Controls.RemoveByKey(name);
            this._webBrowserControl = GetWebBrowserControl(name, ModuleKeyCode.VIP_TIMES_RECHARGE_SUM);
            this.mainPanel.Controls.Add(this._webBrowserControl);
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
            // The listener is also removed when the tab is disposed, besides the removal made just
            // before registering.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            this.LoadBrowser(ModuleKeyCode.VIP_TIMES_RECHARGE_SUM);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // Code, title and header text are updated before the checks, so the module name
            // appears even if loading is refused.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            // Offline or without a configured URL, a toast is shown and _isExist stays false, so a
            // later Reload retries.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // After a call has passed both checks, Reload returns here every time; only
            // RefereshBrow loads the page again.
            if (_isExist)
            {
                return;
            }
            // The flag is set before the Chromium runtime check, so with that runtime off nothing
            // is loaded and later calls still stop above.
            _isExist = true;
            //加载页面
            if (Global.Instance.ChromiumRuntime)
            {
                string weburl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(weburl);
            }
        }

        /// <summary>
        /// 点击刷新
        /// </summary>
        private void OnRefereshClick(object sender, EventArgs e)
        {
            this.RefereshBrow();
        }

        /// <summary>
        /// 点击刷新
        /// </summary>
        public void RefereshBrow()
        {
            // Uses the same online and URL checks as LoadBrowser but skips the _isExist guard, so
            // each click reloads.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            //CEF刷新
            if (Global.Instance.ChromiumRuntime)
            {
                string weburl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(weburl);
            }
        }

        /// <summary>
        /// 刷新标题
        /// </summary>
        protected void BrowserRefereshTitle(Object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                string title = args.Data as string;
                if (title != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(title))
                        {                            
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("寄存报表-刷新标题解析参数失败");
                    }
                }
            });
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the parent panel returns to the VIP report menu under
            // MENU_REPORT_TOTAL.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.MENU_REPORT_TOTAL);
        }
    }
}
