/*
 * Shows the web page configured for ModuleKeyCode.Module156 under a ReportTopControl header that
 * has back and refresh buttons. The constructor builds the layout and adds the browser control. It
 * wires both header buttons and subscribes to the BROWSER_REFERESHTITLE message until the tab is
 * disposed. Reload goes through LoadBrowser, which loads only once, guarded by _isExist.
 * RefereshBrow repeats the same online and address checks but skips that guard, so every refresh
 * click reloads the page. Back always returns to the Business menu.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 寄存报表
    /// </summary>
    public class DepositTab : AbstractTabItem
    {
        /// <summary>
        /// Set when LoadBrowser passes its checks. Nothing in this class clears it, so LoadBrowser
        /// loads at most once per instance, and reloading is left to RefereshBrow.
        /// </summary>
        bool _isExist = false;
        private string _title = "寄存报表";
        ModuleKeyCode _code;
        private WebBrowserControl _webBrowserControl;
        private IContainer components = null;
        private DoubleBufferPanelX mainPanel;
        private ReportTopControl reportTopControl;

        public DepositTab()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the refresh button shows even though the designer
            // code sets ShowBtnReferesh to false.
            reportTopControl.Title = "寄存报表";
            reportTopControl.ShowBtnReferesh = true;

            this.reportTopControl.BackToClick += this.BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;

            string key = "webBrowserControl";
            if (mainPanel.Controls.ContainsKey(key))
            {
                mainPanel.Controls.RemoveByKey(key);
            }
            // Starts on about:blank; the module address is loaded later by LoadBrowser or
            // RefereshBrow.
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.Module156, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);

            // Removing the same handler before Receive keeps a repeated registration from adding
            // it a second time.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, false);
            // Unsubscribes on Disposed so the message registry no longer refers to this instance's
            // handler.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.Module156);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            // Reads _code, which was assigned just above from the argument.
            string urlContent = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(urlContent))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if(_isExist)
            {
                return;
            }
            // Set even when the Chromium runtime is off, in which case nothing is loaded and later
            // LoadBrowser calls still return early.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                string url = WebBrowUtils.GetUrl(urlContent);
                _webBrowserControl.LoadUrl(url);
            }
        }
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }
        /// <summary>
        /// Loads whatever module _code holds. If LoadBrowser has not run yet, _code is the enum's
        /// default value. A click while offline or without an address only shows the notice.
        /// </summary>
        public void RefereshBrow()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string urlContent = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(urlContent))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (Global.Instance.ChromiumRuntime)
            {
                string url = WebBrowUtils.GetUrl(urlContent);
                _webBrowserControl.LoadUrl(url);
            }
        }

        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                // Data that is not a string becomes null and is ignored.
                var jsonStr = args.Data as string;
                if (jsonStr != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(jsonStr))
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("寄存报表-刷新标题解析参数失败");
                    }

                }
            });
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // This tab has no sub-page tag to test, so back always goes to the Business menu after
            // the base handling.
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Business, false);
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
        /// The Fill panel is added before the Top-docked header, so the header docks first and
        /// mainPanel takes the remaining 685 pixels below its 40-pixel height.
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
            this.mainPanel.TabIndex = 10;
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
            this.reportTopControl.TabIndex = 14;
            this.reportTopControl.Title = "寄存报表";
            // 
            // DepositTab
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "DepositTab";
            this.Size = new Size(962, 725);
            this.ResumeLayout(false);
        }

    }
}
