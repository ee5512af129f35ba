/*
 * Hosts a web page for one module inside a tab, with a header bar holding back and refresh buttons
 * above a panel that contains a browser control. The constructor builds the browser at about:blank
 * and subscribes to the title-refresh message. Reload then calls LoadBrowser with PurchaseBill15,
 * which stores the code and sets the header title. Once online, and with a configured URL,
 * LoadBrowser loads the page a single time. The refresh button goes through RefereshBrow, which
 * repeats the checks and reloads on every click using the code LoadBrowser stored, so LoadBrowser
 * must run first; back returns to the business menu.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    /// <summary>
    /// 代销账款单
    /// </summary>
    public class PurchaseBillDXItem : AbstractTabItem
    {
        /// <summary>
        /// Set only after the online and URL checks pass, so a first attempt that fails (offline or
        /// no URL) still lets a later Reload load the page; once set, later LoadBrowser calls only
        /// update the title.
        /// </summary>
        bool _isExist = false;
        /// <summary>
        /// Module code recorded by LoadBrowser and reused by RefereshBrow to look up the URL.
        /// </summary>
        ModuleKeyCode _code;
        WebBrowserControl _webBrowserControl;
        string _title = "";
        public PurchaseBillDXItem()
        {
            InitializeComponent();
            // Overrides the designer's false so the header shows its refresh button.
            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += BackToTouchClick;
            reportTopControl.RefereshClick += OnRefereshClick;
            string controlId = "webBrowserControl";
            // Drops any control already held under the same key so the panel ends up with a single
            // browser.
            if (mainPanel.Controls.ContainsKey(controlId))
            {
                mainPanel.Controls.RemoveByKey(controlId);
            }
            // The browser starts on about:blank and fills the panel; the real page arrives later
            // through LoadBrowser or RefereshBrow.
            _webBrowserControl = GetWebBrowserControl(controlId, ModuleKeyCode.PurchaseBill15, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null, false);
            // Unsubscribes once the control is disposed so the handler is no longer registered
            // afterwards.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        /// <summary>
        /// Ignores args and always loads the fixed PurchaseBill15 module.
        /// </summary>
        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.PurchaseBill15);
        }

        /// <summary>
        /// 加载网页
        /// </summary>
        /// <param name="code"></param>
        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            _title = _code.Name(); ;
            // The title changes before any check, so it is updated even when the page cannot be
            // loaded.
            reportTopControl.Title = _code.Name();
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            //获取url
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // Already loaded once: return without reloading, so repeated Reload calls keep the
            // current page.
            if (_isExist)
            {
                return;
            }
            _isExist = true;
            // The URL is handed to the browser only when the Chromium runtime flag is set.
            if (Global.Instance.ChromiumRuntime)
            {
                string path = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(path);
            }
        }


        /// <summary>
        /// 点击刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void RefereshBrow()
        {
            // Same online and URL checks as LoadBrowser but with no _isExist guard, so every click
            // reloads the page.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            //获取url
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (Global.Instance.ChromiumRuntime)
            {
                string path = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(path);
            }
        }

        #region 回调
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(delegate ()
            {
                string query = args.Data as string;
                if (query != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(query))
                        {
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("代销账款单-刷新标题解析参数失败");
                    }
                }
            }, true);
        }
        #endregion
 
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, shows the business menu in this tab's parent panel; the
            // cast yields null if the parent is not a DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as Component.DoubleBufferPanelX, MainMenuItem.Business, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;

        private Component.DoubleBufferPanelX mainPanel;
        private Component.ReportTopControl reportTopControl;

        /// <summary>
        /// The header is docked Top at 40 pixels and the panel Fill at 962×685 below it, inside a
        /// 962×725 control. WinForms docks later-added controls first, so the header, added second,
        /// claims the top before the panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mainPanel.Location = new System.Drawing.Point(0, 40);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(962, 685);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 42;
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.White;
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.ForeColor = System.Drawing.Color.Transparent;
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl.TabIndex = 41;
            this.reportTopControl.Title = "代销账款单";
            // 
            // PurchaseBillDXItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "PurchaseBillDXItem";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);
        }
    }
}
