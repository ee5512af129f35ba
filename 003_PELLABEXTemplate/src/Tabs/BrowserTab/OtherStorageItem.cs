/*
 * Hosts a web module page inside a tab, with a header bar on top and a panel holding one embedded
 * browser control. The constructor builds the layout, wires the header's back and refresh buttons,
 * and subscribes to the title-refresh message, which is unsubscribed again when the control is
 * disposed. Reload passes this tab's fixed module code to LoadBrowser, which records the code and
 * loads the page once. RefereshBrow reuses the stored code to load the page again on demand. Both
 * loaders need the app to be online and a URL configured for the module, and they load only when
 * the Chromium runtime flag is set.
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
    public class OtherStorageItem : AbstractTabItem
    {
        /// <summary>
        /// Set only after the online and URL checks pass. A refused first attempt therefore lets
        /// the next Reload try again, while later calls skip loading and only update the title.
        /// </summary>
        private bool _isExist = false;
        private ModuleKeyCode _code;//模块标识
        private string _title = "";
        private WebBrowserControl _webBrowserControl;

        public OtherStorageItem()
        {
            // Must run first, because it creates mainPanel and reportTopControl, which the
            // following lines use.
            InitializeComponent();
            this.reportTopControl.ShowBtnReferesh = true;
            this.reportTopControl.BackToClick += new EventHandler(this.BackToTouchClick);
            this.reportTopControl.RefereshClick += OnRefereshClick;
            string name = "webBrowserControl";
            // Removing any control already keyed by this name keeps a single browser in the panel.
            if (mainPanel.Controls.ContainsKey(name))
                mainPanel.Controls.RemoveByKey(name);
            _webBrowserControl = GetWebBrowserControl(name, ModuleKeyCode.M_OtherStorage, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);
            // Removing the listener before adding it stops the handler from being registered twice
            // for the same instance.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, this.BrowserRefereshTitle, null);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null, false);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.M_OtherStorage);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // The code and title are stored before the checks, so the header shows the module name
            // even when loading is refused.
            _code = code;
            _title = _code.Name();
            this.reportTopControl.Title = _code.Name();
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
            // Unlike LoadBrowser, this ignores _isExist, so each click that passes the checks
            // reloads the page. It relies on _code having been set by an earlier LoadBrowser.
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
            // Runs the body on the UI thread. Only a non-empty string payload gets past the
            // checks, and any exception inside shows a message box instead of propagating.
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
                            MessageBox.Show("其他入库-刷新标题解析参数失败");
                        }
                    }
                }
            });
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Base handling runs first. The parent is cast with as, so a parent of another type
            // passes null to ShowMainMenuItem.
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
        /// Designer layout: the top bar is 40 high, and mainPanel starts at y 40 with 10 of
        /// padding. reportTopControl is added last, so WinForms docks it to the top first and
        /// mainPanel fills what remains. ShowBtnReferesh is set false here and then turned on by
        /// the constructor.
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
            this.mainPanel.Padding = new System.Windows.Forms.Padding(10);
            this.mainPanel.Size = new System.Drawing.Size(962, 645);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 29;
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
            this.reportTopControl.ShowBtnReferesh = false;
            this.reportTopControl.ShowFunction = false;
            this.reportTopControl.Size = new System.Drawing.Size(962, 40);
            this.reportTopControl.TabIndex = 28;
            this.reportTopControl.Title = "其他入库";
            // 
            // OtherStorageItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.reportTopControl);
            this.Name = "OtherStorageItem";
            this.Size = new System.Drawing.Size(962, 685);
            this.ResumeLayout(false);

        }
    }
}
