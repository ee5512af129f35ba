/*
 * Shows the about page as a tab: at run time it loads an AboutMenuItem into the fill panel through
 * the report cache manager, and its back button returns to the settings main menu inside the
 * parent panel.
 */
using PELLABEX.Component;

namespace PELLABEX.Template.Tabs {

    public partial class AboutUsParameter: AbstractTabItem {
        public AboutUsParameter(): base() {
            InitializeComponent();
            this.controlBox.Text = "关于我们";
            this.controlBox.BackToClick += BackToTouchClick;
        }

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            // The designer also runs OnLoad, so the cache lookup only happens at run time.
            if(this.DesignMode)
                return;
            Report.ReportCacheManager.ShowItem<AboutMenuItem>(this.doubleBufferPanelX1, null);
        }

        public override void BackToTouchClick(object sender, System.EventArgs e) {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, PELLABEX.Core.MainMenuItem.Setting);
        }
    }
}
