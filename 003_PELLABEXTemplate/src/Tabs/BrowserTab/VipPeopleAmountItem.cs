/*
 * Shows a web report page for a member module inside a tab, with a title bar above a panel that
 * hosts an embedded browser. The constructor builds the controls, starts the browser on a blank
 * page and subscribes to title-refresh messages. Reload calls LoadBrowser, which stores the module
 * code and loads its URL once. The bar's refresh button calls RefereshBrow, which reloads that
 * stored code each time. The back button returns to the member report menu.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs.BrowserTab
{
   public class VipPeopleAmountItem : AbstractTabItem
    {
        /// <summary>
        /// Set only after the online and URL checks pass, so a failed attempt can be retried, but
        /// any later LoadBrowser call returns early.
        /// </summary>
        private bool _isExist=false;
        /// <summary>
        /// Module code stored by LoadBrowser and reused by RefereshBrow, so a refresh loads the
        /// same module as the last load.
        /// </summary>
        private ModuleKeyCode _code;
        private NUI.Adapter.WebBrowserControl _webBrowserControl;

        #region 未添加控件注释
        private string _title = "";
        #endregion

        #region 控件

        private IContainer components;
        private Component.ReportTopControl reportTopControl;
        private Component.DoubleBufferPanelX mainPanel;
        #endregion

        public VipPeopleAmountItem()
        {
            // Must run first, because reportTopControl and mainPanel are only created inside
            // InitializeComponent.
            InitializeComponent();

            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            reportTopControl.RefereshClick += new EventHandler(OnRefereshClick);

            var key = "webBrowserControl";
            // Removing any control under the same key first keeps the panel from holding two
            // browsers with one name.
            if (mainPanel.Controls.ContainsKey(key))
            {
                mainPanel.Controls.RemoveByKey(key);
            }

            // The browser starts on a blank page; the real module URL is only loaded later by
            // LoadBrowser or RefereshBrow.
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.MemberManage_DayotherIData, null, null, "about:blank");
            mainPanel.Controls.Add(_webBrowserControl);


            // Removing before subscribing keeps BrowserRefereshTitle from being registered twice,
            // and the Disposed hook unsubscribes so the message bus stops calling a disposed
            // control.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.MemberManage_DayotherIData);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            _code = code;
            // The title is set before the checks, so it updates even when the load is refused for
            // being offline or having no URL.
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
            if(!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = PermissionUtils.GetWebModuleUrl(_code);
            if(string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            if(_isExist)
            {
                return;
            }
            _isExist = true;
            // _isExist is already true here, so if the Chromium runtime is off the page counts as
            // loaded and later LoadBrowser calls still return early.
            if(Global.Instance.ChromiumRuntime)
            {
                var u = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(u);
            }
        }


        private void OnRefereshClick(object sender, EventArgs e)
        {
            RefereshBrow();
        }
        
        /// <summary>
        /// Unlike LoadBrowser, this ignores _isExist and reloads on every call, using the _code
        /// kept by the last LoadBrowser.
        /// </summary>
        public void RefereshBrow()
        {
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            var url = PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }


            if (Global.Instance.ChromiumRuntime)
            {
                var u = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(u);
            }
        }

        /// <summary>
        /// 刷新标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            // Runs the body through UIControlSafeInvoke, so the handler can be raised from another
            // thread; a null or non-string Data payload is ignored.
            this.UIControlSafeInvoke((Action)(() =>
            {
                var msg = args.Data as string;
                if (msg != null)
                {
                    try
                    {
                        if (!String.IsNullOrEmpty(msg))
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("寄存报表-刷新标题解析参数失败");
                    }
                }
            }));
        }

        /// <summary>
        /// 获取重写返回操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // The parent is cast with as, so it is null when this tab is not hosted in a
            // DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as Component.DoubleBufferPanelX, MainMenuItem.MemberManage_Reportform, false);


        }


        #region 控件

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, when disposing is true,
            // not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer title here is replaced by the module name once LoadBrowser runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportTopControl = new PELLABEX.Component.ReportTopControl();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.SuspendLayout();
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
            this.reportTopControl.TabIndex = 17;
            this.reportTopControl.Title = "个人储值详情汇总";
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
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 27;
            // 
            // VipPeopleAmountItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "VipPeopleAmountItem";
            this.Size = new System.Drawing.Size(962, 725);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
