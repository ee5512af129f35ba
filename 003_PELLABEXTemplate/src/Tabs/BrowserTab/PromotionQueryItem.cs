/*
 * Embeds a web module page in a tab beneath a header bar, using a single browser control held in
 * the main panel. The constructor builds the controls, connects the back and refresh buttons, and
 * subscribes to the title-refresh message, which it drops again on dispose. Reload passes this
 * tab's module code to LoadBrowser, which sets a fixed title and loads the page once the online
 * and URL checks pass. RefereshBrow repeats the load for the stored code on each refresh click.
 * Pages are loaded only when the Chromium runtime flag is set.
 */
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab
{
    public class PromotionQueryItem : AbstractTabItem
    {
        /// <summary>
        /// Guards the initial load. It is set only after both checks succeed, so refused attempts
        /// can be retried by a later Reload.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;//模块标识
        private string _title = "";
        private WebBrowserControl _webBrowserControl;

        public PromotionQueryItem()
        {
            // Has to come first, because it creates the two controls used below.
            InitializeComponent();
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += OnRefereshClick;
            string name = "webBrowserControl";
            // Removing a control keyed by this name before adding the new one keeps a single
            // browser in mainPanel.
            if (mainPanel.Controls.ContainsKey(name))
                mainPanel.Controls.RemoveByKey(name);
            _webBrowserControl = GetWebBrowserControl(name, ModuleKeyCode.M_PromotionQuery, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);
            // Removing the handler before receiving keeps it registered once for this instance.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle, null);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null, false);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.M_PromotionQuery);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            // Unlike the code-derived titles, this one is a fixed string, set before the checks so
            // the header is labelled even if loading is refused.
            _title = "促销查询";
            this.reportTopControl.Title = _title;
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string webUrl = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(webUrl))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (_isExist) return;
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                var url = WebBrowUtils.GetUrl(webUrl);
                _webBrowserControl.LoadUrl(url);
            }
        }

        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }

        public void RefereshBrow()
        {
            // Skips the _isExist guard, so each refresh that passes the checks reloads the page.
            // It depends on _code from a prior LoadBrowser.
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string webUrl = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(webUrl))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            if (Global.Instance.ChromiumRuntime)
            {
                var url = WebBrowUtils.GetUrl(webUrl);
                _webBrowserControl.LoadUrl(url);
            }
        }
        /// <summary>
        /// 非UIThread无法设置Text属性
        /// </summary>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            // The lambda runs on the UI thread. A payload that is not a non-empty string is
            // ignored, and any exception in the body is shown in a message box.
            this.UIControlSafeInvoke(() =>
            {
                if (args.Data is string str)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        try
                        {
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("寄存报表-刷新标题解析参数失败");
                        }
                    }
                }
            });
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The base handler runs before the business menu is shown. A parent that is not a
            // DoubleBufferPanelX becomes null through the as cast.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as PELLABEX.Component.DoubleBufferPanelX, MainMenuItem.BUSINESS_BUTTON, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private PELLABEX.Component.DoubleBufferPanelX mainPanel;
        private PELLABEX.Component.ReportTopControl reportTopControl;

        /// <summary>
        /// The top bar is 40 high and is added after mainPanel, so it docks first and mainPanel
        /// fills the rest of the 725-high control. Unlike the other tabs, no padding or
        /// ShowBtnReferesh value is set here; the constructor turns the refresh button on.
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
            this.mainPanel.TabIndex = 32;
            // 
            // reportTopControl
            // 
            this.reportTopControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.reportTopControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.reportTopControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportTopControl.ForeColor = System.Drawing.Color.Transparent;
            this.reportTopControl.Location = new System.Drawing.Point(0, 0);
            this.reportTopControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reportTopControl.Name = "reportTopControl";
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl.TabIndex = 31;
            this.reportTopControl.Title = "促销查询";
            // 
            // PromotionQueryItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "PromotionQueryItem";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);

        }
    }
}
