/*
 * Builds three screens against the Core database and inspects their private controls through
 * Hidden and Field<T>. The tests change Global.Instance.Theme and Global.Instance.Online, which
 * are shared by the whole process, and each puts the old value back in a finally block. The
 * stocktake test marks two products for stock tracking and quick inventory. It opens the screen
 * through menu code M605 while a stock list is registered under "Stock/stock.record.json".
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.TemplateForms
{
    /// <summary>
    /// 营业日报's headline figures on their panels, 快速盘点's loaded goods each with its own stock
    /// and the assistant's registration boxes after 管理设置.
    /// </summary>
    [Collection("Core database")]
    public class ScreensTests
    {
        /// <summary>
        /// Non-public instance members, used for every reflected field and method in these tests.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly CoreDatabase _db;

        public ScreensTests(CoreDatabase db)
        {
            _db = db;
            _db.UseStore();
        }

        /// <summary>
        /// Throws a NullReferenceException for an unknown field name and an InvalidCastException
        /// when T does not match the field's type.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        [Fact]
        public void TheBusinessDaysFiguresAreNotPaintedInTheirPanelsColour()
        {
            // The theme is process-wide, so the original is saved here and put back after all four
            // themes are tried.
            var theme = Global.Instance.Theme;
            try
            {
                foreach (var each in new[] { ThemeEnum.YELLOW, ThemeEnum.BLUE, ThemeEnum.GREEN, ThemeEnum.BLACK })
                {
                    Global.Instance.Theme = each;
                    using (var screen = new BusinessDayControl())
                    {
                        // Each theme must give the figure's label a text colour different from its
                        // panel's first background colour.
                        Assert.NotEqual(Field<TouchLabelX>(screen, "lblOrderAmount").ForeColor, Field<DoubleBufferPanelX>(screen, "panelAmount").Style.BackColor1.Color);
                        Assert.NotEqual(Field<TouchLabelX>(screen, "lblOrderCount").ForeColor, Field<DoubleBufferPanelX>(screen, "panelCount").Style.BackColor1.Color);
                    }
                }
            }
            finally
            {
                Global.Instance.Theme = theme;
            }
        }

        [Fact]
        public void TheLoadedStocktakeGoodsCarryEachTheirOwnStockFromTheServer()
        {
            var milk = TillPage.AddProduct("470001", "6900000047001", 3.00m);
            var bread = TillPage.AddProduct("540002", "6900000054002", 4.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Both flags are set to 1 on the two new products only.
                db.Execute("update pos_store_product set stockFlag = 1 where productId in (@0, @1)", milk.Id, bread.Id);
                db.Execute("update pos_product set quickInventoryFlag = 1 where id in (@0, @1)", milk.Id, bread.Id);
            }
            // Called with true after the flag updates and before the screen is built.
            OrderUtils.GetPosCanSaleProduct(true);
            bool online = Global.Instance.Online;
            Global.Instance.Online = true;
            var page = new TillPage { Dock = DockStyle.Fill };
            // The server holds a third good's stock too, listed first.
            using (new StandIn("Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":540003,\"specId\":\"540003-s\",\"quantity\":9},"
                + "{\"id\":2,\"storeId\":\"9001\",\"productId\":470001,\"specId\":\"470001-s\",\"quantity\":41},{\"id\":3,\"storeId\":\"9001\",\"productId\":540002,\"specId\":\"540002-s\",\"quantity\":17}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                try
                {
                    host.Controls.Add(page);
                    host.Show();
                    page.MenuAction(ModuleKeyCode.M605, "");

                    // Each good's stock is matched by product id, so milk (470001) gets 41 and
                    // bread (540002) gets 17. The 9 listed first belongs to 540003 and must not
                    // shift onto either of them.
                    Assert.Equal(new[] { 41m, 17m }, new[] { milk, bread }.Select(p => page.Order.Items.Single(x => x.ProductId == p.Id).StockQuantity));
                }
                finally
                {
                    Global.Instance.Online = online;
                }
            }
        }

        [Fact]
        public void TheAssistantsRegistrationBoxesAreWhiteAgainAfterTheSettingsClose()
        {
            // Enabled is true, so the timer runs from creation and closes any modal form opened
            // during the key sequence.
            using (var closer = new Timer { Interval = 200, Enabled = true })
            using (var form = new global::BarcodeScale.RegisterForm())
            {
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                form.Show();
                var key = typeof(global::BarcodeScale.RegisterForm).GetMethod("ProcessCmdKey", Hidden);
                // An uppercase letter's character code equals its Keys value (for example 'A' is
                // 65, Keys.A), so each character is sent as its key.
                foreach (var c in "SYSTEMSETKEYS")
                {
                    key.Invoke(form, new object[] { new Message(), (Keys)c });
                }
                // Single throws unless the form holds exactly one RegistControl directly among its
                // controls.
                var regist = form.Controls.OfType<RegistControl>().Single();

                Assert.Equal(System.Drawing.Color.White, Field<NumericTextBox>(regist, "txtTenantId").BackColor);
                Assert.Equal(System.Drawing.Color.White, Field<NumericTextBox>(regist, "txtStoreCode").BackColor);
            }
        }
    }
}
