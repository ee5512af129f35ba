/*
 * Shows one web module inside a tab, with a title bar holding back and refresh buttons above a
 * panel that contains a browser control. Reload gives LoadBrowser a fixed module code. LoadBrowser
 * saves that code, sets the title, checks connectivity and the configured URL, and loads the page
 * only on its first call that passes both checks. RefereshBrow performs the same checks and
 * reloads on every call, using the saved code. The tab listens for title-refresh messages until it
 * is disposed, when the listener is removed.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Common.Utils;

namespace PELLABEX.Template.Tabs.BrowserTab.PurchaseTab
{
    public class PurchaseOrderItem : AbstractTabItem
    {
        /// <summary>
        /// Turns true after the first LoadBrowser call that passes both checks. Later calls stop
        /// before loading, so RefereshBrow is the only path that reloads the page.
        /// </summary>
        private bool _isExist;
        private ModuleKeyCode _code;
        private WebBrowserControl _webBrowserControl;
        private IContainer components = null;
        private string _title = "";
        private DoubleBufferPanelX mainPanel;
        private ReportTopControl reportTopControl;

        public PurchaseOrderItem()
        {
            // Creates mainPanel and reportTopControl, so it has to run before they are touched
            // below. The 40-pixel bar docks at the top, and mainPanel fills the other 685 pixels
            // of the 725-pixel height.
            InitializeComponent();
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += BackToTouchClick;
            this.reportTopControl.RefereshClick += OnRefereshClick;
            //需向下兼容，保证浏览器创建过程中出现异常，界面仍可完整显示
            var webBrowserKey = "webBrowserControl";
            if (this.mainPanel.Controls.ContainsKey(webBrowserKey))
            {
                this.mainPanel.Controls.RemoveByKey(webBrowserKey);
            }
            _webBrowserControl = this.GetWebBrowserControl(webBrowserKey, ModuleKeyCode._8032, null);
            this.mainPanel.Controls.Add(_webBrowserControl);

            //清理缓存
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);

            //接收消息[刷新Title]
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            // The remove-then-add pair keeps a single registration of this handler. The removal on
            // Disposed keeps messages from reaching the tab after it is gone.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        /// <summary>
        /// args is not used, and the code is the same one the browser control was created with.
        /// </summary>
        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode._8032);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // The title is updated before the checks, so it shows the module name even when no
            // page can be loaded.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title =_code.Name();

            //判断网络链接
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            //判断是否有配置访问地址
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            // Because this guard follows both checks, an attempt that failed for being offline or
            // lacking a URL keeps the flag false, and a later Reload retries.
            if (_isExist)
            {
                return;
            }
            // The flag is set ahead of the runtime check, so it is true even when no Chromium
            // runtime is present and nothing was loaded.
            _isExist = true;
            if (Global.Instance.ChromiumRuntime)
            {
                // The browser receives the output of WebBrowUtils.GetUrl rather than the raw
                // configured URL.
                string token = WebBrowUtils.GetUrl(url);
                this._webBrowserControl.LoadUrl(token);
            }
        }
        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }
        /// <summary>
        /// Has the same checks as LoadBrowser but no _isExist guard, so each press of the refresh
        /// button reloads. It depends on the _code LoadBrowser saved.
        /// </summary>
        public void RefereshBrow()
        {
            //判断网络链接
            if (!Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            //判断是否有配置访问地址
            string url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if (Global.Instance.ChromiumRuntime)
            {
                string token = WebBrowUtils.GetUrl(url);
                this._webBrowserControl.LoadUrl(token);
            }
        }

        /// <summary>
        /// 刷新标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(new Action(() =>
            {
                string para = args.Data as string;
                // Messages whose Data is null or not a string stop here.
                if (para != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(para))
                        {
                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show("采购订单-刷新标题解析参数失败");
                    }

                }
            }));
        }

        /// <summary>
        /// 返回经营菜单界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base handling, the business menu is shown in the parent panel. A parent of
            // another type reaches the call as null through the as cast.
            CacheManager.ShowMainMenuItem<BusinessMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.业务管理, false);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on a managed dispose where it exists, and base.Dispose
            // still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 32;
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
            this.reportTopControl.TabIndex = 31;
            this.reportTopControl.Title = "采购订单";
            // 
            // PurchaseOrderItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "PurchaseOrderItem";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
