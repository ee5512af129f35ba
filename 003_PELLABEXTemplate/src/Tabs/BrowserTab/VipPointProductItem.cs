/*
 * Shows the product points detail module's web page in a tab, under a header bar with back and
 * refresh buttons. The constructor lays out the header and panel, puts one browser control on
 * about:blank, and subscribes to the title-refresh message. Reload always asks LoadBrowser for the
 * same module. LoadBrowser records that module, updates the header, and loads the resolved URL
 * only on the first call that gets past its checks. Refresh clicks go through RefereshBrow, which
 * reloads without that one-time limit. Back opens the member report menu in the parent panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Component;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Tabs.BrowserTab
{
    /// <summary>
    /// 积分查询
    /// </summary>
    public class VipPointProductItem : AbstractTabItem
    {
        /// <summary>
        /// Flips to true at most once. After that, LoadBrowser still updates the title but returns
        /// before loading anything.
        /// </summary>
        private bool _isExist;

        /// <summary>
        /// RefereshBrow reads this field, so a refresh before any LoadBrowser call uses the enum's
        /// default value.
        /// </summary>
        private Entity.ModuleKeyCode _code;

        private NUI.Adapter.WebBrowserControl _webBrowserControl;

        private System.ComponentModel.IContainer components;

        private ReportTopControl reportTopControl;

        private DoubleBufferPanelX mainPanel;

        private string _title = "";


        public VipPointProductItem()
        {
            InitializeComponent();

            // InitializeComponent sets this to false, so it has to be set after that call for the
            // refresh button to show.
            reportTopControl.ShowBtnReferesh = true;
            reportTopControl.BackToClick += BackToTouchClick;
            reportTopControl.RefereshClick += OnRefereshClick;

            const string name = "webBrowserControl";
            // Controls are keyed by Name, so this removal leaves no earlier child under the name
            // that GetWebBrowserControl is given.
            if (mainPanel.Controls.ContainsKey(name))
            {
                mainPanel.Controls.RemoveByKey(name);
            }

            // The browser starts on about:blank and shows nothing until LoadBrowser or
            // RefereshBrow loads a URL.
            _webBrowserControl = GetWebBrowserControl(name, Entity.ModuleKeyCode.商品积分详情, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);


            // The handler is removed again in Dispose, so a closed tab stops receiving the
            // title-refresh message.
            Common.EventsManager.MsgEvent.RemoveListener(Common.Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            Common.EventsManager.MsgEvent.Receive(Common.Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(Entity.ModuleKeyCode.商品积分详情);
        }

        #region 加载浏览器
        public void LoadBrowser(Entity.ModuleKeyCode code)
        {
            _code = code;
            _title = _code.Name();
            // The header takes the module name before any check can return early.
            this.reportTopControl.Title = _code.Name();

            if (!Common.Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            string url = Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

           

            // A failed online or URL check never reaches this point, so those failures leave the
            // flag false and allow a retry. Because the flag is set ahead of the ChromiumRuntime
            // check, a first pass with the runtime down consumes the one load; after that, only
            // RefereshBrow loads the page.
            if (_isExist)
            {
                return;
            }
            _isExist = true;
            //当浏览器运行环境启动成功才加载
            if (Common.Global.Instance.ChromiumRuntime)
            {
                string strUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(strUrl);
            }
        }
        #endregion

        #region 刷新浏览器
        private void OnRefereshClick(object sender, EventArgs e)
        {
            this.RefereshBrow();
        }

        /// <summary>
        /// The same online and URL checks as LoadBrowser, without the _isExist guard, so every
        /// refresh click that passes them loads the page again.
        /// </summary>
        public void RefereshBrow()
        {
            if (!Common.Global.Instance.Online)
            {
                this.ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }

            string url = Common.Utils.PermissionUtils.GetWebModuleUrl(_code);
            if (string.IsNullOrEmpty(url))
            {
                this.ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            //当浏览器运行环境启动成功才加载
            if (Common.Global.Instance.ChromiumRuntime)
            {
                string strUrl = WebBrowUtils.GetUrl(url);
                _webBrowserControl.LoadUrl(strUrl);
            }
        }
        #endregion


        #region 发送消息刷新标题
        protected void BrowserRefereshTitle(object sender, Common.EventsManager.MsgEventArgs args)
        {
            //浏览器发送消息刷新标题
            this.UIControlSafeInvoke(() =>
            {
                dynamic d = args.Data;
                // For a payload that is not a string, `as` yields null and the block is skipped.
                string json = d as string;
                if (json != null)
                {
                    string data = json;
                    try
                    {
                        if (!string.IsNullOrEmpty(data))
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("寄存报表-刷新标题解析参数失败");
                    }
                }
            }, true, true);
        }

        #endregion


        #region 返回当前为会员报表
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Runs after the base handler. Because the parent is cast with `as`, a parent that is
            // not a DoubleBufferPanelX is passed as null.
            CacheManager.ShowMainMenuItem<VipReportControl>(this.Parent as DoubleBufferPanelX, Core.MainMenuItem.会员报表);
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The handler is removed only when disposing is true, that is, on an explicit Dispose.
            if (disposing)
            {
                Common.EventsManager.MsgEvent.RemoveListener(Common.Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header is docked at the top and sized 962 by 40; mainPanel fills the rest. Since the
        /// header is added last, it docks first and keeps the top 40 of the 725-pixel height,
        /// leaving 685 for the browser. The header title given here is overwritten by LoadBrowser.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportTopControl = new ReportTopControl();
            this.mainPanel = new DoubleBufferPanelX();
            this.SuspendLayout();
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
            this.reportTopControl.TabIndex = 18;
            this.reportTopControl.Title = "商品积分详情";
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
            this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 31;
            // 
            // VipPointProductItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "VipPointProductItem";
            this.Size = new Size(962, 725);
            this.ResumeLayout(false);
        }
    }
}
