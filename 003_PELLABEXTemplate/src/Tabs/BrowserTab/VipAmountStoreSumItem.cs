/*
 * Shows the personal stored-value summary report as a web page in a browser control placed inside
 * mainPanel, below the reportTopControl header. The constructor builds the browser, wires the
 * header's back and refresh buttons and subscribes to BROWSER_REFERESHTITLE messages. Reload calls
 * LoadBrowser with the fixed VIP_AMOUNT_STORE_SUM code, which stores that code in _code and loads
 * the page at most once per instance. RefereshBrow loads the page again on every click and reads
 * _code, so it relies on LoadBrowser having run first.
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
    /// 个人储值详情汇总
    /// </summary>
    public partial class VipAmountStoreSumItem : AbstractTabItem
    {
        public VipAmountStoreSumItem()
        {
            InitializeComponent();

            // The designer hides the refresh button, so it is turned on here before its click is
            // wired to RefereshBrow.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += new EventHandler(this.OnRefereshClick);                        
            string name = "webBrowserControl";
            // Removes any child already keyed "webBrowserControl" so the panel holds one browser
            // under that name.
            if (this.mainPanel.Controls.ContainsKey(name)) this.mainPanel.Controls.RemoveByKey(name);
            this._webBrowserControl = GetWebBrowserControl(name,ModuleKeyCode.VIP_AMOUNT_STORE_SUM);
            this.mainPanel.Controls.Add(this._webBrowserControl);
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE,this.BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
            // The listener is detached again when the tab is disposed, in addition to the removal
            // made just before registering.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            this.LoadBrowser(ModuleKeyCode.VIP_AMOUNT_STORE_SUM);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // The code, title and header text are set before any check, so the header shows the
            // module name even when the load is refused below.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();            
            // When offline, or when no URL is configured for the module, a toast is shown and
            // _isExist stays false, so a later Reload tries again.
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
            // After one pass that gets this far, Reload no longer loads the page; only
            // RefereshBrow loads it again.
            if (_isExist)
            {
                return;
            }
            // The flag is set before the Chromium runtime check, so with that runtime off nothing
            // is loaded and later calls still stop at the check above.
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
            // Runs the same online and URL checks as LoadBrowser but has no _isExist guard, so
            // each click loads the page again.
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
            // After the base handling, the parent panel is switched back to the VIP report menu
            // under MENU_REPORT_TOTAL.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.MENU_REPORT_TOTAL);                       
        }
    }
}
