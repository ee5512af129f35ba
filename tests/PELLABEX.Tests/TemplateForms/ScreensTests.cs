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
    /// 营业日报's headline figures on their panels, 快速盘点's loaded goods with the server's stock
    /// and the assistant's registration boxes after 管理设置.
    /// </summary>
    [Collection("Core database")]
    public class ScreensTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly CoreDatabase _db;

        public ScreensTests(CoreDatabase db)
        {
            _db = db;
            _db.UseStore();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        [Fact]
        public void TheBusinessDaysFiguresAreNotPaintedInTheirPanelsColour()
        {
            var theme = Global.Instance.Theme;
            foreach (var each in new[] { ThemeEnum.YELLOW, ThemeEnum.BLUE, ThemeEnum.GREEN, ThemeEnum.BLACK })
            {
                Global.Instance.Theme = each;
                using (var screen = new BusinessDayControl())
                {
                    Assert.NotEqual(Field<TouchLabelX>(screen, "lblOrderAmount").ForeColor, Field<DoubleBufferPanelX>(screen, "panelAmount").Style.BackColor1.Color);
                    Assert.NotEqual(Field<TouchLabelX>(screen, "lblOrderCount").ForeColor, Field<DoubleBufferPanelX>(screen, "panelCount").Style.BackColor1.Color);
                }
            }
            Global.Instance.Theme = theme;
        }

        [Fact]
        public void TheLoadedStocktakeGoodsCarryTheServersStock()
        {
            var product = TillPage.AddProduct("470001", "6900000047001", 3.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update pos_store_product set stockFlag = 1 where productId = @0", product.Id);
                db.Execute("update pos_product set quickInventoryFlag = 1 where id = @0", product.Id);
            }
            OrderUtils.GetPosCanSaleProduct(true);
            bool online = Global.Instance.Online;
            Global.Instance.Online = true;
            var page = new TillPage { Dock = DockStyle.Fill };
            using (new StandIn("Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":470001,\"specId\":\"470001-s\",\"quantity\":41}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.MenuAction(ModuleKeyCode.M605, "");

                Assert.Equal(41m, page.Order.Items.Single(x => x.ProductId == product.Id).StockQuantity);
            }
            Global.Instance.Online = online;
        }

        [Fact]
        public void TheAssistantsRegistrationBoxesAreWhiteAgainAfterTheSettingsClose()
        {
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            closer.Start();
            using (var form = new global::BarcodeScale.RegisterForm())
            {
                form.Show();
                var key = typeof(global::BarcodeScale.RegisterForm).GetMethod("ProcessCmdKey", Hidden);
                foreach (var c in "SYSTEMSETKEYS")
                {
                    key.Invoke(form, new object[] { new Message(), (Keys)c });
                }
                var regist = form.Controls.OfType<RegistControl>().Single();

                Assert.Equal(System.Drawing.Color.White, Field<NumericTextBox>(regist, "txtTenantId").BackColor);
                Assert.Equal(System.Drawing.Color.White, Field<NumericTextBox>(regist, "txtStoreCode").BackColor);
            }
            closer.Stop();
        }
    }
}
