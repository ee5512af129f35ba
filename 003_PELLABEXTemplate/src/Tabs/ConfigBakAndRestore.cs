/*
 * Hosts a two-label header that switches the fill panel between a cloud backup view and a cloud
 * restore view. RenderingBackColor gives both labels the theme's unselected look, wires their
 * touch handler and then selects the backup label; it runs on load and again on every theme-change
 * message. OnTitleTouchClick clears the highlight from the previously selected label, highlights
 * the touched one and calls ShowTarget, which picks the view by the label's control Name.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Settings;
using System;
using System.Drawing;
using System.Windows.Forms;
using static PELLABEX.Common.Constant;

namespace PELLABEX.Template.Tabs {

    public partial class ConfigBakAndRestore: AbstractTabItem {
        /// <summary>
        /// Currently highlighted label; null until the first selection, after which
        /// OnTitleTouchClick resets its look before highlighting another.
        /// </summary>
        private TouchLabelX _lastLabel = null;
        public ConfigBakAndRestore(): base() {
            InitializeComponent();
            this.controlBox.Text = "设置备份还原";
            this.controlBox.BackToClick += BackToTouchClick;
            // Because RenderingBackColor always re-selects the backup label, a theme change also
            // switches the view back to backup.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        public override void BackToTouchClick(object sender, EventArgs e) {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, PELLABEX.Core.MainMenuItem.Setting);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args) {
            RenderingBackColor();
        }

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            if(this.DesignMode)
                return;

            // The backup view appears here, because RenderingBackColor selects the backup label at
            // the end of styling.
            RenderingBackColor();
        }

        /// <summary>
        /// 渲染底色
        /// </summary>
        public void RenderingBackColor() {
            foreach(Control c in this.titleContainer.Controls) {
                if(c is TouchLabelX) {
                    var label = c as TouchLabelX;

                    // Unselected look: small black text and a bottom border of width 0 in the
                    // theme's main color, so only the selected label shows an underline.
                    label.Font = SMALL_FONT;
                    label.ForeColor = Color.Black;
                    label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Core_SplitMainHeader, "main_color");
                    label.BackgroundStyle.BorderBottomWidth = 0;
                    label.BackColor1 = Color.Transparent;
                    label.BackColor2 = Color.Transparent;

                    // Removing before adding keeps a single handler per label, since this method
                    // runs again on each theme change.
                    label.TouchClick -= OnTitleTouchClick;
                    label.TouchClick += OnTitleTouchClick;

                    //调起默认的标签
                    if(c.Name == "labelBak")
                        this.OnTitleTouchClick(label, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Also called directly by RenderingBackColor. A sender that is not a TouchLabelX only
        /// resets the previous label and leaves _lastLabel pointing at it.
        /// </summary>
        private void OnTitleTouchClick(object sender, EventArgs e) {
            //还原上一次的状态
            if(_lastLabel != null) {
                _lastLabel.Font = SMALL_FONT;
                _lastLabel.ForeColor = Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Core_SplitMainHeader, "main_color");
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0;
            }

            if(sender is TouchLabelX) {
                var label = sender as TouchLabelX;
                label.Font = NORMAL_FONT_BOLD;
                label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Core_SplitMainHeader, "main_color");
                label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Core_SplitMainHeader, "main_color");
                // Width 2 with bold font and the main color marks the selected label, against
                // width 0 for the unselected ones.
                label.BackgroundStyle.BorderBottomWidth = 2;
                _lastLabel = label;
                ShowTarget(label);
             }
        }

        /// <summary>
        /// View most recently placed in doubleBufferPanelX1 by ShowTarget.
        /// </summary>
        AbstractTabItem _currentTabItem;
        private void ShowTarget(TouchLabelX label) {
            //在Tabs左边命名使用Name 而不是Text
            string content = label.Name;
            // A label whose Name matches neither case shows nothing and leaves _currentTabItem as
            // it was.
            switch(content) {
                case "labelBak":
                    _currentTabItem = Report.ReportCacheManager.ShowItem<Settings.CloudBakControl>(doubleBufferPanelX1, null);
                    break;
                case "labelRestore":
                    _currentTabItem = Report.ReportCacheManager.ShowItem<Settings.CloudRestoreControl>(doubleBufferPanelX1, null);
                    break;
            }
        }
    }
}
