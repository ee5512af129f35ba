/*
 * Shows the web page configured for ModuleKeyCode.Module361 under a controlBox header and lets
 * that page rename the header. The constructor builds the layout and adds the browser control. It
 * routes back clicks and subscribes to BROWSER_REFERESHTITLE until disposal. LoadBrowser loads
 * once, guarded by _isExist. BrowserRefereshTitle takes a JSON object from the message and copies
 * its pageSign into controlBox.Tag and its title into the header. BackToTouchClick uses that tag:
 * a MODULE tag leaves for the Setting menu, while any other tag restores the header and reloads
 * the module's start page.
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
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 新品申请
    /// </summary>
    public class NewProductItem : AbstractTabItem
    {
        /// <summary>
        /// Cleared only by BackToTouchClick before it reloads; otherwise LoadBrowser calls after
        /// the first successful one return early.
        /// </summary>
        bool _isExist = false;
        private string _title = "新品申请";
        ModuleKeyCode _code;
        private WebBrowserControl _webBrowserControl;
        private IContainer components = null;
        private ControlBox controlBox;
        private DoubleBufferPanelX mainPanel;

        public NewProductItem()
        {
            InitializeComponent();
            controlBox.Title = _title;
            // Marks the module's start page; BrowserRefereshTitle may replace it with a page sign
            // from the web content.
            controlBox.Tag = Pagetype.MODULE.ToString();

            string key = "webBrowserControl";
            if (mainPanel.Controls.ContainsKey(key))
            {
                mainPanel.Controls.RemoveByKey(key);
            }
            _webBrowserControl = GetWebBrowserControl(key, ModuleKeyCode.Module361, null, null, "about:blank", DockStyle.Fill);
            mainPanel.Controls.Add(_webBrowserControl);


            // Removing before Receive keeps this handler registered once even if the registration
            // runs again.
            MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);
            MsgEvent.Receive(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle, false);
            // Removes the handler when the tab is disposed so messages stop reaching a disposed
            // control.
            this.Disposed += (s, e) => MsgEvent.RemoveListener(Constant.BROWSER_REFERESHTITLE, BrowserRefereshTitle);

            this.controlBox.BackToClick += this.BackToTouchClick;

        }

        public override void Reload(object args = null)
        {
            LoadBrowser(ModuleKeyCode.Module361);
        }

        public void LoadBrowser(ModuleKeyCode code)
        {
            // Recorded before the checks so BackToTouchClick reloads the same module even after a
            // failed attempt.
            _code = code;
            if (!Global.Instance.Online)
            {
                ShowToastNotify(this, "网络异常，请检查网络");
                return;
            }
            string urlContent = PermissionUtils.GetWebModuleUrl(code);
            if (string.IsNullOrEmpty(urlContent))
            {
                ShowToastNotify(this, "请求失败，没有配置访问地址");
                return;
            }

            // Trace: the first successful call sets the flag and loads; later calls stop here
            // until BackToTouchClick resets the flag.
            if(_isExist)
            {
                return;
            }
            _isExist = true;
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
                // Non-string data yields null and is skipped; an empty string fails the inner
                // check and changes nothing.
                var jsonStr = args.Data as string;
                if (jsonStr != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(jsonStr))
                        {
                            // Only a flat JSON object of string values fits this dictionary. Any
                            // exception from parsing or from using the result is caught below and
                            // shown as a message box.
                            var data = JsonUtils.Deserialize<Dictionary<string, string>>(jsonStr);
                            if (data.ContainsKey("pageSign"))
                            {
                                // Example: {"pageSign":"detail","title":"X"} sets Tag to "detail"
                                // and the header to "X". The next back click then reloads the
                                // start page instead of leaving.
                                controlBox.Tag = data["pageSign"];
                            }
                            if (data.ContainsKey("title"))
                            {
                                controlBox.Title = data["title"];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("会员报表-刷新标题解析参数失败");
                    }

                }
            });
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // Tag may hold a page sign from BrowserRefereshTitle; the comparison ignores case, and
            // a null or non-string tag is treated as a sub-page.
            string tag = controlBox.Tag as string;
            if (Pagetype.MODULE.ToString().Equals(tag, StringComparison.OrdinalIgnoreCase))
            {
                base.BackToTouchClick(sender, e);
                CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.Setting, false);
            }
            else
            {
                // Restoring the title and MODULE tag first means the following back click leaves
                // the tab.
                controlBox.Title = _title;
                controlBox.Tag = Pagetype.MODULE.ToString();
                // Must be cleared before LoadBrowser, which would otherwise return at its _isExist
                // check without reloading.
                _isExist = false;
                LoadBrowser(_code);
            }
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
        /// The Fill panel is added before the Top-docked controlBox, so the 48-pixel header docks
        /// first and mainPanel fills the 677 pixels below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox = new ControlBox();
            this.mainPanel = new DoubleBufferPanelX();
            this.SuspendLayout();
            // 
            // controlBox
            // 
            this.controlBox.Dock = DockStyle.Top;
            this.controlBox.Location = new Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new Size(962, 48);
            this.controlBox.TabIndex = 6;
            this.controlBox.Title = "会员报表";
            // 
            // mainPanel
            // 
            this.mainPanel.CanvasColor = SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.DisabledBackColor = Color.Empty;
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mainPanel.Location = new Point(0, 48);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(962, 677);
            this.mainPanel.Style.Alignment = StringAlignment.Center;
            this.mainPanel.Style.BackColor1.Color = Color.Transparent;
            this.mainPanel.Style.Border = eBorderType.SingleLine;
            this.mainPanel.Style.BorderColor.Color = SystemColors.ActiveBorder;
            this.mainPanel.Style.BorderSide = eBorderSide.Left;
            this.mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 10;
            // 
            // NewProductItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.controlBox);
            this.Name = "ReportVipMenuItem2";
            this.Size = new Size(962, 725);
            this.ResumeLayout(false);
        }
    }
}
