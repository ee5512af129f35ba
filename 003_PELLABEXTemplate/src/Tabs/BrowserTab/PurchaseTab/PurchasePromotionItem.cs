/*
 * Shows a report page in an embedded browser control beneath a header bar with back and refresh
 * buttons. The constructor builds the layout, puts a single browser control into the main panel
 * and subscribes to the title-refresh message. Reload passes this report's module code to
 * LoadBrowser, which records the code, sets the header title and loads the module's web address
 * only the first time. RefereshBrow reloads the address for the recorded code on every click, and
 * the back button returns to the purchasing business menu. The message subscription is removed
 * when the control is disposed.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using PELLABEX.Template;
using PELLABEX.Common.Utils;
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    /// <summary>
    /// 促销进价单
    /// </summary>
    public class PurchasePromotionItem : AbstractTabItem
    {
        private string _title = "";
        /// <summary>
        /// Set only once a load gets past the online and address checks; after that LoadBrowser
        /// returns before loading, so repeated Reload calls only update the title.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;//模块编码
        private WebBrowserControl _webBrowserControl;//浏览器控件

        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX mainPanel;
        private ReportTopControl reportTopControl;

        public PurchasePromotionItem()
        {
            InitializeComponent();
            // Turns on the refresh button that InitializeComponent hides, so it has to run after
            // InitializeComponent.
            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += BackToTouchClick;
            reportTopControl.RefereshClick += OnRefereshClick;

            string cn = "webBrowserControl";
            // Clears any control already stored under that key so the panel holds just one browser
            // control.
            if (mainPanel.Controls.ContainsKey(cn))
            {
                mainPanel.Controls.RemoveByKey(cn);
            }
            _webBrowserControl = GetWebBrowserControl(cn, ModuleKeyCode.BO_报表_促销进价单);
            mainPanel.Controls.Add(_webBrowserControl);

            // Removing the handler before adding it keeps it from being registered twice for the
            // same message key, and the Disposed hook removes it again when the control goes away.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.BO_报表_促销进价单);
        }

        /// <summary>
        /// 加载浏览器
        /// </summary>
        /// <param name="code"></param>
        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            _title = code.Name();
            reportTopControl.Title = code.Name();
            // These checks run before _isExist is set, so a call that stops here leaves the page
            // unloaded and the next Reload tries again. Example: a first call made offline only
            // shows a toast, and a later online call loads the page and sets the flag.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            //存在了，不重复加载
            if (_isExist)
            {
                return;
            }
            // The flag is set before the runtime check, so when ChromiumRuntime is false no URL is
            // loaded and later calls still stop at the guard above.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                url = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(url: url);
            }
        }

        #region 刷新功能
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void RefereshBrow()
        {
            // There is no _isExist guard here, so every click reloads the page after the same
            // online and address checks. The module code comes from _code, which is recorded by an
            // earlier LoadBrowser call.
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string url = PermissionUtils.GetWebModuleUrl(_code);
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

        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {

                var val = args.Data as string;
                if (val != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(val))
                        {
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("促销进价单-刷新标题解析参数失败");
                    }
                }
            });

        }

        #endregion 刷新功能


        /// <summary>
        /// 返回
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            // Parent is cast with as, so a parent that is not a DoubleBufferPanelX passes null to
            // ShowMainMenuItem.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.菜单_进货业务, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding the fill panel before the top-docked header lets the header take the top 40
        /// pixels first, and the panel then fills the remaining 962 by 685 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DoubleBufferPanelX();
            this.reportTopControl = new ReportTopControl();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = Color.Empty;
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mainPanel.Location = new Point(0, 40);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(962, 685);
            this.mainPanel.Style.Alignment = StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = Color.Transparent;
            this.mainPanel.Style.Border = eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 37;
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = Color.White;
            this.reportTopControl.Dock = DockStyle.Top;
            this.reportTopControl.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.ForeColor = Color.Transparent;
            this.reportTopControl.Location = new Point(0, 0);
            this.reportTopControl.Margin = new Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new Size(962, 40);
            this.reportTopControl.TabIndex = 36;
            this.reportTopControl.Title = "促销进价单";
            // 
            // PurchasePromotionItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "PurchasePromotionItem";
            this.Size = new Size(962, 725);
            this.ResumeLayout(false);
        }

    }
}
