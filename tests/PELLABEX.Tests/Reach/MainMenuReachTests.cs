using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Pay;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Reach
{
    /// <summary>
    /// The main window reaches its screens: a press on a left tile, a screen stepping to a menu by
    /// another of its names, the 业务 menu's tabs, and the title bar's notices.
    /// </summary>
    [Collection("Core database")]
    public class MainMenuReachTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public MainMenuReachTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Store = new StoreInfo { Id = "9001", TenantId = "880001", Code = "0001", Name = "试用门店" };
            // Each test opens its own main window, as a new start of the till would: the screens
            // remembered for the menus belong to the window of an earlier test.
            CacheManager.RemoveHistory(MainMenuItem.CashierMenuItem);
            CacheManager.RemoveHistory(MainMenuItem.VipMenuItem);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// Presses the left mouse button on a tile of the main window's left panel, with the
        /// panel's MouseDown joined to OnMainItemMouseDown as OnLoad joins it (OnLoad itself starts
        /// the message and upload loops of a running till).
        /// </summary>
        private static void Press(DefaultTemplate main, string tileName)
        {
            var panel = Field<ItemPanel>(main, "mainItemPanel");
            panel.MouseDown += (MouseEventHandler)System.Delegate.CreateDelegate(typeof(MouseEventHandler), main, "OnMainItemMouseDown");
            typeof(ItemPanel).GetMethod("EnsureLayout", Any).Invoke(panel, null);
            var tile = panel.Items.Cast<BaseItem>().First(x => x.Name == tileName);
            var centre = new System.Drawing.Point(tile.Bounds.X + tile.Bounds.Width / 2, tile.Bounds.Y + tile.Bounds.Height / 2);
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, centre.X, centre.Y, 0) });
        }

        [Fact]
        public void PressingTheCashierTileShowsTheCashierInTheMainWindow()
        {
            using (var main = new DefaultTemplate())
            {
                Press(main, "metroMenuCashier");

                var container = Field<DoubleBufferPanelX>(main, "mainContainer");
                var cashier = container.Controls.OfType<CashierMenuItem>().Single();
                Assert.Same(main, cashier.FindForm());
                Assert.Same(cashier, main._activeTabItem);
            }
        }

        [Fact]
        public void TheModernThemeChosenStaysChosenWhenTheCashierShows()
        {
            // 0 经典 / 1 现代, as the cashier reads theme_type back and saves the theme it took.
            ConfigUtils.SaveConfig("operate_remember", "theme_type", "1");
            try
            {
                using (var main = new DefaultTemplate())
                {
                    Press(main, "metroMenuCashier");

                    Assert.Equal(ThemeEnum.Default, Global.Instance.Theme);
                    Assert.NotEqual(ThemeEnum.Classic, Global.Instance.Theme);
                    Assert.Equal(1, Global.Instance.GlobalConfigIntValue("theme_type", 0));
                }
            }
            finally
            {
                ConfigUtils.SaveConfig("operate_remember", "theme_type", "0");
                Global.Instance.Theme = ThemeEnum.Classic;
            }
        }

        [Fact]
        public void AScreenSteppingToTheMemberMenuByItsOtherNameGetsTheMemberPage()
        {
            using (var main = new DefaultTemplate())
            {
                // The cashier's member keys step to the menu as VIP; the tile is tagged 会员.
                var page = main.StepToMenu(MainMenuItem.VIP);

                Assert.IsType<VipMenuItem>(page);
                Assert.Contains(page, Field<DoubleBufferPanelX>(main, "mainContainer").Controls.Cast<Control>());
            }
        }

        [Fact]
        public void ANoticeReadFromTheBellIsMarkedAtTheServerAndTheBellOpensAgain()
        {
            bool wasOnline = Global.Instance.Online;
            Global.Instance.Online = true;
            try
            {
                using (new StandIn("Store/store.notice.json", "[{\"id\":\"n1\",\"recipientId\":\"r1\",\"theme\":\"盘点\",\"type\":1,\"content\":\"闭店盘点\",\"publisher\":\"总部\",\"readFlag\":0}]"))
                using (var main = new DefaultTemplate())
                {
                    // The window's handle, which the bell's answer is shown on (its OnLoad starts the till's loops).
                    _ = main.Handle;
                    var bell = typeof(DefaultTemplate).GetMethod("OnChangeNotifyStatus", Any);
                    System.Func<TransparentForm> overlay = () => Application.OpenForms.OfType<TransparentForm>().FirstOrDefault(x => Field<BaseForm>(x, "_form") is NoticeForm || Field<BaseForm>(x, "_form") is NoticeDetailListForm);
                    bell.Invoke(main, new object[] { main, System.EventArgs.Empty });
                    ScanPayTests.Pump(() => overlay() != null);
                    // The overlay shows its notice when activated, as a window manager activates it.
                    typeof(Form).GetMethod("OnActivated", Any).Invoke(overlay(), new object[] { System.EventArgs.Empty });
                    var notice = Field<NoticeForm>(overlay(), "_form");
                    ScanPayTests.Pump(() => Field<NoticeDetailInfo>(notice, "nowNotice").RecipientID == "r1");
                    // 已阅
                    typeof(NoticeForm).GetMethod("OnReadTouchClick", Any).Invoke(notice, new object[] { notice, null });
                    ScanPayTests.Pump(() => NoticeUtils.StoreNoticeList(0).Item4?.ListData?.Count == 0);

                    bell.Invoke(main, new object[] { main, System.EventArgs.Empty });
                    ScanPayTests.Pump(() => overlay() != null && Field<BaseForm>(overlay(), "_form") is NoticeDetailListForm);
                    overlay().Dispose();
                }
            }
            finally
            {
                Global.Instance.Online = wasOnline;
            }
        }

        [Fact]
        public void TheBusinessMenuOpensOnItsStockTabWithTheStockButtons()
        {
            using (var business = new BusinessMenuItem())
            {
                var tabs = Field<SuperTabControl>(business, "superTabControl1");
                var stockPage = Field<SuperTabControlPanel>(business, "stcpStock");

                Assert.Same(stockPage, tabs.SelectedTab.AttachedControl);
                Assert.True(stockPage.Visible);
                Assert.Contains(stockPage.Controls.Cast<Control>().SelectMany(g => g.Controls.Cast<Control>()), b => b.Text == "其他入库");
            }
        }

        private class Counted : AbstractTabItem
        {
            public int Loaded;
            public override void Reload(object args = null) { Loaded++; }
            public override void Unload(object args = null) { Loaded--; }
        }

        private class FirstScreen : Counted { }

        private class OpenedScreen : Counted { }

        private class OtherMenuScreen : Counted { }

        [Fact]
        public void AMenuSwitchUnloadsTheScreenThatAnotherScreenOpened()
        {
            CacheManager.RemoveHistory(MainMenuItem.Sales);
            CacheManager.RemoveHistory(MainMenuItem.BILLING);
            try
            {
                using (var panel = new DoubleBufferPanelX())
                {
                    var first = (Counted)CacheManager.ShowMainMenuItem<FirstScreen>(panel, MainMenuItem.Sales);
                    var opened = first.ShowOtherItem<OpenedScreen>(MainMenuItem.Sales);
                    CacheManager.ShowMainMenuItem<OtherMenuScreen>(panel, MainMenuItem.BILLING);

                    Assert.Equal(0, first.Loaded);
                    Assert.Equal(0, opened.Loaded);
                }
            }
            finally
            {
                CacheManager.RemoveHistory(MainMenuItem.Sales);
                CacheManager.RemoveHistory(MainMenuItem.BILLING);
            }
        }
    }
}
