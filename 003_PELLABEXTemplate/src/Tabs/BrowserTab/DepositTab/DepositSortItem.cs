/*
 * Shows the deposit sort web module inside a tab, with a header bar above and a browser control
 * below. It follows the same load and refresh flow as the shift tab: Reload calls LoadBrowser,
 * which loads the URL once, and the refresh button reloads it on every click. It listens for
 * BROWSER_RETURN instead, and a string payload on that message sends the user back to the
 * appointment menu item. Dispose removes that handler.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;

namespace PELLABEX.Template.Tabs.BrowserTab.DepositTab
{
    /// <summary>
    /// 预约排序
    /// </summary>
    public class DepositSortItem : AbstractTabItem
    {
        private string _title = "";
        /// <summary>
        /// Set by the first LoadBrowser call that passes the online and URL checks; later Reload
        /// calls then skip reloading the page.
        /// </summary>
        private bool _isExist;
        /// <summary>
        /// Kept from LoadBrowser for RefereshBrow, which reloads whatever module this field holds.
        /// </summary>
        private ModuleKeyCode _code;
        private WebBrowserControl _webBrowserControl;
        private System.ComponentModel.IContainer components;
        private DoubleBufferPanelX mainPanel;
        private ReportTopControl reportTopControl;
        public DepositSortItem()
        {
            InitializeComponent();
            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += BackToTouchClick;
            reportTopControl.RefereshClick += OnRefereshClick;
            var _to = "webBrowserControl";
            // Clearing any same-keyed child first keeps exactly one browser control in mainPanel.
            if (mainPanel.Controls.ContainsKey(_to))
                mainPanel.Controls.RemoveByKey(_to);
            this._webBrowserControl = GetWebBrowserControl(_to, ModuleKeyCode.DepositSort, dock: System.Windows.Forms.DockStyle.Fill);
            this.mainPanel.Controls.Add(this._webBrowserControl);
            // The handler is removed and then registered, so this instance is subscribed once;
            // Dispose removes it again.
            MsgEvent.RemoveListener(Constant.BROWSER_RETURN, BrowserRefereshTitle, null);
            MsgEvent.Receive(Constant.BROWSER_RETURN, BrowserRefereshTitle, null);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.DepositSort);
        }

        #region 加载WEB
        /// <summary>获取浏览器 </summary>
        public void LoadBrowser(ModuleKeyCode code)
        {
            this._code = code;
            this._title = this._code.Name();
            // This replaces the designer title "预约记录" with the module name, even if loading then
            // stops at the checks below.
            this.reportTopControl.Title = this._code.Name();

            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = PermissionUtils.GetWebModuleUrl(code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // An attempt that fails because the app is offline or has no URL leaves the flag
            // false, so the next Reload tries again.
            if (_isExist) return;
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                var httpUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(httpUrl);
            }
        }
        /// <summary>
        /// 刷新功能
        /// </summary>
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }

        /// <summary>
        /// 刷新浏览器
        /// </summary>
        public void RefereshBrow()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = PermissionUtils.GetWebModuleUrl(this._code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // No once-only flag here, so every refresh click reloads the URL.
            if (Global.Instance.ChromiumRuntime)
            {
                var httpUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(httpUrl);
            }
        }
        /// <summary>
        /// 浏览器返回
        /// </summary>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                // A message carrying a string payload makes the tab navigate back, as if the
                // header's back button were pressed; other payload types are ignored.
                if (args.Data is string _data)
                {
                    try
                    {
                        BackToTouchClick(null, null);
                    }
                    catch (Exception ex)
                    {
                        // Navigation errors are logged with the exception and then shown to the
                        // user as a message box.
                        this.LOGGER.Error(ex, $"技师管理-刷新标题解析参数失败");
                        MessageBox.Show($"技师管理-刷新标题解析参数失败");
                    }
                }
            });
        }

        #endregion

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After base handling, the appointment module control is shown in the parent panel;
            // the "as" cast gives null if the parent is another type.
            CacheManager.ShowMainMenuItem<BespeakModuleControl>(this.Parent as DoubleBufferPanelX, MainMenuItem.Appointment);
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing here keeps BROWSER_RETURN from reaching a disposed control.
            if (disposing)
                MsgEvent.RemoveListener(Constant.BROWSER_RETURN, BrowserRefereshTitle, null);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 自动生成代码
        /// <summary>
        /// The Fill panel is added before the Top header, so the 40-pixel header is laid out first
        /// and the panel takes the remaining 962x685.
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
            this.mainPanel.TabIndex = 52;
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
            this.reportTopControl.TabIndex = 51;
            this.reportTopControl.Title = "预约记录";
            // 
            // DepositSortItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "DepositSortItem";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
