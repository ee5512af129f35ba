/*
 * Hosts the web page for ModuleKeyCode.ReportSaleKLDX in a tab: a ReportTopControl header sits
 * above a panel holding one WebBrowserControl. The constructor starts the browser on about:blank
 * and hooks up the back and refresh buttons and a title-refresh bus listener. Reload passes the
 * fixed code to LoadBrowser, which loads the page once. RefereshBrow reloads it on demand using
 * the code LoadBrowser saved. Both paths need the app to be online and a module URL to be
 * configured.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.Windows.Forms;
using PELLABEX.Common.Utils;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    /// <summary>
    /// 扣率代销销售查询
    /// </summary>
    public partial class ReportSaleKLDXItem : AbstractTabItem
    {
        /// <summary>
        /// Guards the one-time first load: once it is set, LoadBrowser only updates the title and
        /// returns.
        /// </summary>
        private bool _isExist;

        /// <summary>
        /// Written by LoadBrowser and read by RefereshBrow, so a refresh always targets the module
        /// that was loaded last.
        /// </summary>
        private ModuleKeyCode _code;

        private WebBrowserControl _webBrowserControl;

        private string _title = "";

        public ReportSaleKLDXItem()
        {
            InitializeComponent();

            // Turns on the refresh button that the designer leaves hidden, so RefereshClick can
            // reach OnRefereshClick.
            this.reportTopControl.ShowBtnReferesh = true;

            this.reportTopControl.BackToClick += BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;

            var key = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(key))
            {
                this.mainPanel.Controls.RemoveByKey(key);
            }

            // The browser is created on about:blank. The module URL comes later, through Reload
            // and LoadBrowser.
            _webBrowserControl = this.GetWebBrowserControl(key, ModuleKeyCode.ReportSaleKLDX, null, null, "about:blank");
            this.mainPanel.Controls.Add(_webBrowserControl);

            // Removing the listener and then adding it again avoids a double subscription. The
            // Disposed hook detaches it when the control goes away.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            this.LoadBrowser(ModuleKeyCode.ReportSaleKLDX);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();

            // Offline or unconfigured modules show a toast and return before _isExist is set, so a
            // later call can still do the first load.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");

                return;
            }

            var url = PermissionUtils.GetWebModuleUrl(_code);

            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");

                return;
            }

            if (_isExist)
            {
                return;
            }

            _isExist = true;

            if (Global.Instance.ChromiumRuntime)
            {
                // The configured URL goes through WebBrowUtils.GetUrl before it is loaded, the
                // same way as in RefereshBrow.
                url = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(url);
            }
        }

        private void OnRefereshClick(object sender, EventArgs e)
        {
            this.RefereshBrow();
        }
        /// <summary>
        /// Unlike LoadBrowser, this does not check _isExist, so every refresh click reloads the
        /// page if the online and URL checks pass.
        /// </summary>
        public void RefereshBrow()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");

                return;
            }

            var url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if (Global.Instance.ChromiumRuntime)
            {
                url = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(url);
            }
        }
        #region 刷新标题

        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            // Marshals the work through UIControlSafeInvoke and acts only on payloads that are
            // non-empty strings.
            this.UIControlSafeInvoke(() =>
            {
                if (args.Data is string codes)
                {
                    if (!string.IsNullOrEmpty(codes))
                    {
                        try
                        {
                                        
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("扣率代销销售查询-刷新标题解析参数失败");
                        }
                    }
                }
            });
        }
        #endregion
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // The base back handling runs first. Then the Business main menu is shown in the
            // parent panel, taken as a DoubleBufferPanelX.
            base.BackToTouchClick(sender, e);

            var parent = this.Parent as DoubleBufferPanelX;
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(parent, MainMenuItem.Business);
        }
    }
}
