/*
 * Shows the purchase receipt report in an embedded browser control beneath a header bar with back
 * and refresh buttons. The constructor builds the layout, places one browser control in the main
 * panel and subscribes to the title-refresh message. Reload hands the report's module code to
 * LoadBrowser, which stores it, sets the header title and loads the module's web address only on
 * the first successful pass. RefereshBrow reloads the address for the stored code whenever refresh
 * is clicked, and the back button returns to the purchasing business menu. Dispose removes the
 * message subscription.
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
    /// 采购入库
    /// </summary>
    public class PurchaseReceiptItem : AbstractTabItem
    {
        private string _title = "";
        /// <summary>
        /// Becomes true once a load passes the online and address checks; later LoadBrowser calls
        /// then return early and only refresh the title.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;//模块编码
        private WebBrowserControl _webBrowserControl;//浏览器控件

        private System.ComponentModel.IContainer components = null;
        private DoubleBufferPanelX mainPanel;
        private ReportTopControl reportTopControl;

        public PurchaseReceiptItem()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets this button to hidden.
            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += BackToTouchClick;
            reportTopControl.RefereshClick += OnRefereshClick;

            string cn = "webBrowserControl";
            // Removes any control already under that key so only one browser control sits in the
            // panel.
            if (mainPanel.Controls.ContainsKey(cn))
            {
                mainPanel.Controls.RemoveByKey(cn);
            }
            _webBrowserControl = GetWebBrowserControl(cn, ModuleKeyCode.BO_报表_采购入库);
            mainPanel.Controls.Add(_webBrowserControl);

            // Removing the handler before adding it avoids a double registration for this message
            // key; the matching removal happens in Dispose.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.BO_报表_采购入库);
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
            // A call that fails here returns before _isExist is set, so the page stays unloaded
            // and a later Reload retries. Example: if the address is not configured, a toast
            // appears, and once it is configured the next Reload loads the page.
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
            // Because the flag is set before checking ChromiumRuntime, a pass without that runtime
            // loads nothing, yet later calls still return at the guard.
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
            // No _isExist guard here: each click reloads after the same checks, using the _code
            // stored by an earlier LoadBrowser call.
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
                        MessageBox.Show("采购入库-刷新标题解析参数失败");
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

            // With the as cast, a parent of another type passes null to ShowMainMenuItem.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.菜单_进货业务, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes only on explicit disposal, before the container and base control
                // are released.
                MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill panel is added before the top-docked header so the header claims the top 40
        /// pixels and the panel occupies the remaining 962 by 685.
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
            this.reportTopControl.Title = "采购入库";
            // 
            // PurchaseReceiptItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "PurchaseReceiptItem";
            this.Size = new Size(962, 725);
            this.ResumeLayout(false);
        }

    }
}
