/*
 * Shows the web page configured for ModuleKeyCode.促销方案 inside a tab, below a header bar with back
 * and refresh buttons. The constructor adds a browser that starts on about:blank and subscribes to
 * the title-refresh message. Reload calls LoadBrowser, which stores the module code and loads its
 * URL only the first time checks pass. RefereshBrow reloads on demand from the stored _code.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using Newtonsoft.Json;
using NLog;
using DevComponents.DotNetBar.Rendering;
namespace PELLABEX.Template.Tabs.BrowserTab
{
    public partial class PromotionSchemeItem : AbstractTabItem
    {
        #region 字段/属性
        /// <summary>
        /// Becomes true once LoadBrowser passes the online and URL checks. Later LoadBrowser calls
        /// then return early, and only RefereshBrow reloads the page.
        /// </summary>
        private bool _isExist = false;
        /// <summary>
        /// Keeps the enum default until LoadBrowser runs, so RefereshBrow depends on an earlier
        /// Reload.
        /// </summary>
        private ModuleKeyCode _code;
        private WebBrowserControl _webBrowserControl;
        private string _title = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PromotionSchemeItem()
        {
            InitializeComponent();
            // Shows the refresh button, which reaches RefereshBrow through OnRefereshClick.
            this.reportTopControl.ShowBtnReferesh = true;  //是否显示刷新按钮
            this.reportTopControl.BackToClick += new EventHandler(BackToTouchClick);    //返回按钮事件
            this.reportTopControl.RefereshClick += this.OnRefereshClick;
            #region 创建浏览器
            string key = "webBrowserControl";
            // Keeps mainPanel holding at most one browser under this key.
            if (mainPanel.Controls.ContainsKey(key))
                mainPanel.Controls.RemoveByKey(key);
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.促销方案, null, null, "about:blank", DockStyle.Fill);
            this.mainPanel.Controls.Add(_webBrowserControl);
            #endregion
            // Removing first keeps the handler registered at most once on the shared event.
            EventsManager.MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null);
            EventsManager.MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null);
            // Unsubscribing on dispose stops the shared event from calling into a disposed
            // control.
            this.Disposed += (s, e) => EventsManager.MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            
        }
        #endregion

        #region 载入指定类型的Report
        /// <summary>
        /// 装载和显示
        /// </summary>
        /// <param name="args"></param>
        public override void Reload(object args = null)
        {
            this.LoadBrowser(ModuleKeyCode.促销方案);
        }
        #endregion

        #region 加载浏览器
        /// <summary>
        /// 记载浏览器
        /// </summary>
        /// <param name="code"></param>
        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            // Set before the checks, so the header is named and the code is kept even when loading
            // fails.
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            // A null or empty URL shows a toast and leaves _isExist false, so the next Reload
            // retries.
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if (_isExist)
            {
                return;
            }
            // Set ahead of the Chromium runtime check, so a pass with that runtime off still
            // counts as loaded.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                var redirectUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(redirectUrl);
            }
        }


        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefereshClick(object sender, System.EventArgs e)
        {
            this.RefereshBrow();
        }
        /// <summary>
        /// 刷新浏览器
        /// </summary> 
        public void RefereshBrow()
        {
            // Same checks as LoadBrowser, without _isExist, so every click reloads the page.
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
            //重新加载浏览器
            if (Global.Instance.ChromiumRuntime)
            {
                var redirectUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(redirectUrl);
            }
        }


        #endregion
        /// <summary>
        /// 刷新标题
        /// </summary>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                // Null or non-string Data becomes null and the message is dropped.
                string argStr = args.Data as string;
                if (argStr == null) return;
                try
                {
                    if (!string.IsNullOrEmpty(argStr))
                    {
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("寄存报表-刷新标题解析参数失败");
                }
            }, true, true);
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Runs after the base handling; the cast gives null if the parent is not a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.存值业务, false);
        }
    }
}
