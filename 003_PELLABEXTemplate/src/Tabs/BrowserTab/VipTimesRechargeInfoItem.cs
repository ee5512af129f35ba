/*
 * Shows the count-based recharge detail report as a web page in a browser control placed inside
 * mainPanel, below the reportTopControl header. The constructor creates the browser, wires the
 * header's back and refresh buttons and subscribes to BROWSER_REFERESHTITLE messages. Reload calls
 * LoadBrowser with the fixed VIP_TIMES_RECHARGE_INFO code; LoadBrowser stores it in _code and
 * loads the page at most once per instance. RefereshBrow loads the page again on each click and
 * reads _code, so LoadBrowser must have run first.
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
    /// 计次充值明细
    /// </summary>
    public partial class VipTimesRechargeInfoItem : AbstractTabItem
    {
        public VipTimesRechargeInfoItem()
        {
            InitializeComponent();

            // Turns on the refresh button that the designer leaves hidden, so its click can reach
            // RefereshBrow.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += new EventHandler(this.OnRefereshClick);                        
            string name = "webBrowserControl";
            // Clears any child already keyed "webBrowserControl" so only one browser sits in the
            // panel under that name.
            if (this.mainPanel.Controls.ContainsKey(name)) this.mainPanel.Controls.RemoveByKey(name);
            this._webBrowserControl = GetWebBrowserControl(name, ModuleKeyCode.VIP_TIMES_RECHARGE_INFO);
            this.mainPanel.Controls.Add(this._webBrowserControl);
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
            // Detaches the listener when the tab is disposed, on top of the removal done just
            // before registering.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            this.LoadBrowser(ModuleKeyCode.VIP_TIMES_RECHARGE_INFO);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // These fields and the header text change before any check, so the module name shows
            // even when the page is not loaded.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            // When offline or when no URL is configured, a toast is shown and _isExist stays
            // false, so a later Reload can try again.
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
            // Once a call has passed both checks, later Reload calls stop here; RefereshBrow is
            // the way to load the page again.
            if (_isExist)
            {
                return;
            }
            // Set ahead of the Chromium runtime check, so with that runtime off nothing is loaded
            // and later calls still return at the check above.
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
            // Repeats the online and URL checks of LoadBrowser without the _isExist guard, so
            // every click reloads the page.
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
            // After the base handling, the parent panel goes back to the VIP report menu under
            // MENU_REPORT_TOTAL.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.MENU_REPORT_TOTAL);
        }
    }
}
