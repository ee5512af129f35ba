/*
 * Hosts a reporting web page inside a tab: a top control box and a panel that fills the rest with
 * an embedded browser. LoadBrowser looks up the module URL and loads it. Two broadcast messages
 * drive navigation: one reports the current page sign and title, the other asks the tab to go
 * back. The control box Tag carries the current page sign, and BackToTouchClick uses it to choose
 * between leaving the tab and reloading the module's start page.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.NUI.Adapter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public class ReportVipMenuItem2 : AbstractTabItem
    {
        private string _title = "储值报表";

        private bool _isExist;

        private ModuleKeyCode _code;

        private WebBrowserControl _webBrowserControl;

        private IContainer components;

        private PELLABEX.Component.ControlBox controlBox;

        private PELLABEX.Component.DoubleBufferPanelX mainPanel;

        public ReportVipMenuItem2()
        {
            InitializeComponent();
            // The MODULE sign in Tag marks the module's start page. BackToTouchClick compares
            // against it to decide whether back leaves the tab.
            controlBox.Tag = Pagetype.MODULE.ToString();
            string key = "webBrowserControl";
            // Removing any control already registered under this key keeps exactly one browser
            // control named "webBrowserControl" in the panel.
            if (mainPanel.Controls.ContainsKey(key))
            {
                mainPanel.Controls.RemoveByKey(key);
            }
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.VIP_SYS_REPORT, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);
            // Both listeners are removed again when the tab is disposed, so a message does not
            // reach a closed tab and trigger the back action twice.
            MsgEvent.RemoveListener(Constant.BROWSER_RETURN, BrowserReturn, null);
            MsgEvent.Receive(Constant.BROWSER_RETURN, BrowserReturn, null, false);
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, null, false);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_RETURN, BrowserReturn);
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            controlBox.BackToClick += BackToTouchClick;
        }

        /// <summary>
        /// Does nothing; the page is loaded only through LoadBrowser.
        /// </summary>
        public override void Reload(object args = null)
        {
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // The code is stored before the checks, so a later back press can retry it even if
            // this call returns early.
            _code = code;
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string webModuleUrl = PELLABEX.Common.Utils.PermissionUtils.GetWebModuleUrl(code);
            if (string.IsNullOrEmpty(webModuleUrl))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }
            // Without the Chromium runtime nothing is loaded and no message is shown.
            if (Global.Instance.ChromiumRuntime)
            {
                string url = WebBrowUtils.GetUrl(webModuleUrl);
                _webBrowserControl.LoadUrl(url);
            }
        }

        protected void BrowserReturn(object sender, MsgEventArgs args)
        {
            // Message handlers may run off the UI thread, so the work is marshalled onto this
            // control's thread.
            ControlExtensions.UIControlSafeInvoke(this, delegate
            {
                BackToTouchClick(sender, args);
                // After BackToTouchClick, the member menu is shown whichever branch it took.
                CacheManager.ShowMainMenuItem<VipMenuItem>(base.Parent as PELLABEX.Component.DoubleBufferPanelX, MainMenuItem.Vip);
            }, true, true);
        }

        protected void BrowserRefereshTitle(object sender, MsgEventArgs args)
        {
            ControlExtensions.UIControlSafeInvoke(this, delegate
            {
                // Non-string payloads are ignored.
                if (args.Data is string text)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(text))
                        {
                            // Expects a flat JSON object, for example
                            // {"pageSign":"detail","title":"T"}. That sets Tag to "detail", so the
                            // next back press reloads the start page instead of leaving. A missing
                            // key leaves the matching value unchanged.
                            Dictionary<string, string> dictionary = JsonUtils.Deserialize<Dictionary<string, string>>(text);
                            if (dictionary.ContainsKey("pageSign"))
                            {
                                controlBox.Tag = dictionary["pageSign"];
                            }
                            if (dictionary.ContainsKey("title"))
                            {
                                controlBox.Title = dictionary["title"];
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Parse errors are reported to the user, not rethrown.
                        MessageBox.Show("会员报表-刷新标题解析参数失败");
                    }
                }
            }, true, true);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            string text = controlBox.Tag as string;
            // The comparison ignores case. A null or non-string Tag fails it and takes the reload
            // branch.
            if (Pagetype.MODULE.ToString().Equals(text, StringComparison.OrdinalIgnoreCase))
            {
                base.BackToTouchClick(sender, e);
                CacheManager.ShowMainMenuItem<VipMenuItem>(base.Parent as PELLABEX.Component.DoubleBufferPanelX, MainMenuItem.Vip);
            }
            else
            {
                // Restores the start-page title and sign before reloading, so the next back press
                // leaves the tab.
                controlBox.Title = _title;
                controlBox.Tag = Pagetype.MODULE.ToString();
                LoadBrowser(_code);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control box takes a 48-pixel top strip. The panel fills the remaining 725 − 48 = 677
        /// pixels of height.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.mainPanel = new PELLABEX.Component.DoubleBufferPanelX();
            base.SuspendLayout();
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 6;
            this.controlBox.Title = "会员报表";
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Font = new System.Drawing.Font("微软雅黑", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.mainPanel.Location = new System.Drawing.Point(0, 48);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(962, 677);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 10;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.Controls.Add(this.mainPanel);
            base.Controls.Add(this.controlBox);
            base.Name = "ReportVipMenuItem2";
            base.Size = new System.Drawing.Size(962, 725);
            base.ResumeLayout(false);
        }
    }
}
