/*
 * Hosts the web module P7_OPERATEMENT_SUPPLIER_SETTLE inside a tab, with a header bar above a
 * panel that holds a browser control opened on about:blank. Reload calls LoadBrowser, which sets
 * the title and, when the app is online and a URL is configured, navigates on its first pass that
 * gets past those checks. The refresh button calls RefereshBrow, which repeats the checks with the
 * _code stored by LoadBrowser and navigates on every call. The title-refresh listener is added in
 * the constructor and removed by a Disposed handler, and the back button shows the
 * BusinessMenuItem view.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    /// <summary>
    /// Tab for the supplier settlement module; it follows the same load and refresh flow as
    /// DepositPeopleItem.
    /// </summary>
    public class SupplierSattleItem : AbstractTabItem
    {
        /// <summary>
        /// 标题
        /// </summary>
        private string _title = "";

        /// <summary>
        /// 是否存在
        /// </summary>
        private bool _isExist = false;

        /// <summary>
        /// Menu entry handed to CacheManager.ShowMainMenuItem on back.
        /// </summary>
        private const MainMenuItem MENU_ITEM = MainMenuItem.SUPPLIER_SETTLE;

        /// <summary>
        /// Written by LoadBrowser, read by RefereshBrow.
        /// </summary>
        private ModuleKeyCode _code;

        /// <summary>
        /// 初始化一下Browser
        /// </summary>
        private PELLABEX.NUI.Adapter.WebBrowserControl _webBrowserControl;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 供应商结算单
        /// </summary>
        public SupplierSattleItem()
        {
            this.InitializeComponent();

            // InitializeComponent sets this to false, but this line runs afterwards, so the
            // refresh button is shown.
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;

            var name = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(name))
            {
                this.mainPanel.Controls.RemoveByKey(name);
            }
            // Starts blank; LoadBrowser or RefereshBrow loads the module's page later.
            this._webBrowserControl = GetWebBrowserControl(name, ModuleKeyCode.P7_OPERATEMENT_SUPPLIER_SETTLE, null, null, "about:blank", System.Windows.Forms.DockStyle.Fill);
            this.mainPanel.Controls.Add(this._webBrowserControl);


            // Removing before adding avoids a double registration of this handler.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE,BrowserRefereshTitle);
            // This Dispose override does not unsubscribe, so this Disposed handler is what removes
            // the listener.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);


        }


        /// <summary>
        /// 重新加载
        /// </summary>
        /// <param name="args"></param>
        override public void Reload(object args = null)
        {
            // The args parameter is ignored and the module is fixed.
            var code = ModuleKeyCode.P7_OPERATEMENT_SUPPLIER_SETTLE;
            LoadBrowser(code);

        }

        /// <summary>
        /// 加载browser
        /// </summary>
        /// <param name="code"></param>
        public void LoadBrowser(ModuleKeyCode code)
        {
            // The title is set before the checks, so it updates even if loading stops below.
            _code = code;
            this._title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            // When offline, a toast is shown and nothing is flagged, so a later call can retry.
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

            // Only the first call that gets past the checks navigates; later calls return here.
            if (_isExist) return;
            
            // Set even when ChromiumRuntime is false, in which case the page stays blank and later
            // LoadBrowser calls stop at the check above.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                var loadUrl = WebBrowUtils.GetUrl(url);
                this._webBrowserControl.LoadUrl(loadUrl);
            }
                


        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefereshClick(object sender ,EventArgs e)
        {
            RefereshBrow();
        }

        /// <summary>
        /// Unlike LoadBrowser, there is no _isExist guard, so every call reloads the page.
        /// </summary>
        public void RefereshBrow()
        {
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
            

            if (Global.Instance.ChromiumRuntime)
            {
                var loadUrl = WebBrowUtils.GetUrl(url);
                this._webBrowserControl.LoadUrl(loadUrl);
            }
        }


        /// <summary>
        /// 刷新title
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                // Non-string or null data ends the handler.
                string title = args.Data as string;
                if (title == null) return;

                try
                {
                    if (!string.IsNullOrEmpty(title))
                    {
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("供应商结算单-刷新标题解析参数失败");
                    return;
                }
            });
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // If the parent is not a DoubleBufferPanelX, the as cast passes null.
            CacheManager.ShowMainMenuItem<Tabs.BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MENU_ITEM);
        }

        #region 基本方式

        /// <summary>
        /// 清空对象
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a 40 px header on top and the panel filling the rest of the 962×685 control; the
        /// title is later replaced by LoadBrowser.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new DoubleBufferPanelX();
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
            this.mainPanel.Size = new System.Drawing.Size(962, 645);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
            this.reportTopControl.Title = "供应商结算单";
            // 
            // SupplierSattleItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "SupplierSattleItem";
            this.Size = new System.Drawing.Size(962, 685);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The panel holds the browser; the header provides the title and the back and refresh
        /// buttons.
        /// </summary>
        private DoubleBufferPanelX mainPanel;
        private PELLABEX.Component.ReportTopControl reportTopControl;
        #endregion


    }

}
