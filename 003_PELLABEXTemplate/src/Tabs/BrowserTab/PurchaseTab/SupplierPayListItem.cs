/*
 * Shows the web page for ModuleKeyCode.SUPPLIER_PAY_LIST in a browser control that the constructor
 * adds to mainPanel at about:blank, and hooks up the header's back and refresh buttons. Reload
 * hands that fixed code to LoadBrowser, which sets the title, checks connectivity and the
 * configured address, and navigates only on its first successful pass. RefereshBrow runs the same
 * checks and navigates on every call, using the code LoadBrowser stored.
 */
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
    public partial class SupplierPayListItem : AbstractTabItem
    {
        /// <summary>
        /// Set once LoadBrowser gets past its online and address checks; later LoadBrowser calls
        /// then return before navigating.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;
        private PELLABEX.NUI.Adapter.WebBrowserControl _webBrowserControl;
        private string _title = "";

        /// <summary>
        /// 构造
        /// </summary>
        public SupplierPayListItem()
        {
            InitializeComponent();

            // The designer leaves the refresh button hidden; it is shown here so OnRefereshClick
            // can fire.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += new EventHandler(OnRefereshClick);

            string backKey = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(backKey))
                this.mainPanel.Controls.RemoveByKey(backKey);
            _webBrowserControl = this.GetWebBrowserControl(backKey, ModuleKeyCode.SUPPLIER_PAY_LIST, null, null, "about:blank", DockStyle.Fill);
            this.mainPanel.Controls.Add(_webBrowserControl);

            // Removing first means this handler is not attached twice; the Disposed lambda
            // detaches it when the control goes away.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(Object args = null)
        {
            // args is not used; every reload targets SUPPLIER_PAY_LIST.
            this.LoadBrowser(ModuleKeyCode.SUPPLIER_PAY_LIST);
        }
        //=============================================================================================================
        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();

            // Returning here, before _isExist is set, leaves the first navigation available to a
            // later call once online.
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string webUrl = PELLABEX.Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (String.IsNullOrEmpty(webUrl))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            // The flag is set ahead of the ChromiumRuntime test, so with that runtime off the
            // first pass still counts and later LoadBrowser calls do not navigate.
            if (_isExist)
                return;
            _isExist = true;
            if (PELLABEX.Common.Global.Instance.ChromiumRuntime)
            {
                string url = PELLABEX.Core.Utils.WebBrowUtils.GetUrl(webUrl);
                _webBrowserControl.LoadUrl(url);

            }
        }

        private void OnRefereshClick(object sender, EventArgs e)
        {
            this.RefereshBrow();
        }

        /// <summary>
        /// There is no _isExist gate here, so every click navigates again to the address looked up
        /// for _code.
        /// </summary>
        public void RefereshBrow()
        {
            if (!PELLABEX.Common.Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            string webUrl = PELLABEX.Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (String.IsNullOrEmpty(webUrl))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if (PELLABEX.Common.Global.Instance.ChromiumRuntime)
            {
                string url = PELLABEX.Core.Utils.WebBrowUtils.GetUrl(webUrl);
                _webBrowserControl.LoadUrl(url);
            }
        }
        //===========================================================================================================
        /// <summary>
        /// 浏览器刷新标题
        /// </summary>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                // A payload that is not a string becomes null through "as" and is ignored, and so
                // is an empty string.
                var jsonString = args.Data as string;
                if (jsonString == null) return;
                try
                {
                    if (string.IsNullOrEmpty(jsonString))
                        return;


                }
                catch (Exception)
                {
                    MessageBox.Show("供应商往来账款-刷新标题解析参数失败");
                }
            });
        }

        //===========================================================================================
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // The base handler runs first; the "as" cast gives null if the parent is not a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.PurchasingBusiness);
        }
    }
}
