using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Settings;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// Weighed goods on the cashier as it opens with the scale enabled (设置 → 外设 → 电子秤): the
    /// scale's frames handed to the engine as its port reads them, the goods typed in the search box.
    /// </summary>
    [Collection("Core database")]
    public class TillScaleTests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly CoreDatabase _db;

        public TillScaleTests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        public void Dispose()
        {
            _db.SetConfig("SteelyardEnable", null);
            _db.SetConfig("SteelyardDeviceParameter", null);
            _db.SetConfig("enableWeightContinue", null);
        }

        /// <summary>The frames one by one, as the port hands them to the engine.</summary>
        private static void Frames(string frames)
        {
            foreach (var frame in frames.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                WeightUtils.Instance.OnReceived(Encoding.ASCII.GetBytes(frame + "\n"));
            }
        }

        /// <summary>A weight the scale holds still: three frames alike.</summary>
        private static string Steady(string kg)
        {
            return string.Concat(Enumerable.Repeat("ST,GS,   +" + kg + "kg\r\n", 3));
        }

        /// <summary>
        /// Opens the cashier with the scale on a port this machine lacks (its engine's start ends at
        /// 异常), then for each step hands the scale the frame and types the code; gives the order.
        /// </summary>
        private OrderObject Weigh(bool continuous, params string[] framesAndCodes)
        {
            _db.SetConfig("SteelyardEnable", "1");
            _db.SetConfig("SteelyardDeviceParameter", "{\"name\":26,\"port\":\"COM65\",\"baud\":9600}");
            _db.SetConfig("enableWeightContinue", continuous ? "1" : null);
            Frames("OL,GS,+  OL  kg\r\n");
            using (var cashier = new CashierMenuItem())
            {
                Assert.True(SpinWait.SpinUntil(() => WeightUtils.Instance.Status == WeightStatusEnum.异常, 5000));
                var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", Hidden).GetValue(cashier);
                for (int i = 0; i < framesAndCodes.Length; i += 2)
                {
                    Frames(framesAndCodes[i]);
                    box.Text = framesAndCodes[i + 1];
                    typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                }
                return cashier.Order;
            }
        }

        [Fact]
        public void AWeighedGoodTakesTheWeightTheScaleSends()
        {
            var apple = TillPage.AddProduct("t-scale-apple", "65001", 8.80m, weightFlag: 1);

            var order = Weigh(false, Steady("1.250"), apple.BarCode);

            Assert.Equal(1.250m, Assert.Single(order.Items).Quantity);
            Assert.Equal(11.00m, order.ReceivableAmount);
        }

        [Fact]
        public void AWeightIsNotTakenWhileTheScaleIsUnstable()
        {
            var apple = TillPage.AddProduct("t-scale-wobble", "65011", 8.80m, weightFlag: 1);

            var order = Weigh(false, "US,GS,   +0.500kg\r\nUS,GS,   +0.501kg\r\nUS,GS,   +0.500kg\r\n", apple.BarCode);

            Assert.Empty(order.Items);
        }

        [Fact]
        public void UnderContinuousWeighingTheSecondGoodTakesOnlyTheAddedWeight()
        {
            var apple = TillPage.AddProduct("t-scale-c1", "65021", 8.80m, weightFlag: 1);
            var banana = TillPage.AddProduct("t-scale-c2", "65022", 6.50m, weightFlag: 1);

            var order = Weigh(true, Steady("1.250"), apple.BarCode, Steady("2.095"), banana.BarCode);

            Assert.Equal(new[] { 1.250m, 0.845m }, order.Items.Select(x => x.Quantity));
            Assert.Equal(16.49m, order.ReceivableAmount);
        }

        /// <summary>
        /// 电子秤 switched on shows the weight control above the key column, which then holds fewer
        /// keys; switched off and on again, the column holds as many keys as it did each time.
        /// </summary>
        [Fact]
        public void TheKeyColumnHoldsAsManyKeysEachTimeTheScaleIsSwitchedOnOrOff()
        {
            // the weight control in the main region, above the key column, as the default style puts it
            _db.SetConfig("ProductStyleEnable", null);
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                host.Controls.Add(cashier);
                host.Show();
                var keys = (ShortcutMenuControl)typeof(CashierMenuItem).GetField("shortcutControl", Hidden).GetValue(cashier);
                var counts = new[] { "1", null, "1", null }.Select(enable =>
                {
                    _db.SetConfig("SteelyardEnable", enable);
                    cashier.Unload();
                    cashier.Reload();
                    Application.DoEvents();
                    return keys.ShortcutMaxCount;
                }).ToList();
                cashier.Unload();

                Assert.NotEqual(counts[0], counts[1]);
                Assert.Equal(new[] { counts[0], counts[1], counts[0], counts[1] }, counts);
            }
        }

        /// <summary>
        /// 设置 → 外设 → 电子秤: 启用 on a port and 保存, then the cashier shown again shows its weight
        /// control, a weighed good takes the scale's weight and its 单价 and 金额 show on the control;
        /// 取消启用 and 保存 hide it again.
        /// </summary>
        [Fact]
        public void TheScaleSavedOnItsPageShowsOnTheCashierShownAgain()
        {
            _db.UseStore();
            var apple = TillPage.AddProduct("t-scale-page", "65031", 8.80m, weightFlag: 1);
            Frames("OL,GS,+  OL  kg\r\n");
            using (var host = new Form())
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            using (var page = new SteelyardControl())
            {
                host.Controls.Add(page);
                host.Controls.Add(cashier);
                host.Show();
                cashier.Reload();
                try
                {
                    var weight = (WeightControlBase)typeof(CashierMenuItem).GetField("weightControl", Hidden).GetValue(cashier);
                    Assert.False(weight.Visible);

                    page.Reload();
                    ((CheckBox)typeof(SteelyardControl).GetField("cbxEnable", Hidden).GetValue(page)).Checked = true;
                    var brand = (ComboBox)typeof(SteelyardControl).GetField("cmbSteelyardBrand", Hidden).GetValue(page);
                    brand.SelectedIndex = brand.FindString(SteelyardBrandEnum.顶尖PS1X.Name());
                    ((ComboBox)typeof(SteelyardControl).GetField("cmbCom", Hidden).GetValue(page)).SelectedItem = "COM16";
                    Assert.Equal("保存成功", page.Save().Item2);
                    cashier.Unload();
                    cashier.Reload();

                    Assert.True(weight.Visible);
                    Assert.True(SpinWait.SpinUntil(() => WeightUtils.Instance.Status == WeightStatusEnum.异常, 5000));
                    Frames(Steady("1.500"));
                    var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", Hidden).GetValue(cashier);
                    box.Text = apple.BarCode;
                    typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                    Assert.Equal("8.8", ((Control)typeof(WeightControlBase).GetField("lblPrice", Hidden).GetValue(weight)).Text);
                    Assert.Equal("13.20", ((Control)typeof(WeightControlBase).GetField("lblAmount", Hidden).GetValue(weight)).Text);

                    page.Reload();
                    ((CheckBox)typeof(SteelyardControl).GetField("cbxEnable", Hidden).GetValue(page)).Checked = false;
                    Assert.Equal("保存成功", page.Save().Item2);
                    cashier.Unload();
                    cashier.Reload();
                    Assert.False(weight.Visible);
                }
                finally
                {
                    cashier.Unload();
                    Frames("ST,GS,   +0.000kg\r\n");
                }
            }
        }

        /// <summary>
        /// 改价 (F10) on the selected weighed line with a second-item promotion in the order (which
        /// rebuilds the cart): the line stays selected and the weight control shows its new 单价 and 金额.
        /// </summary>
        [Fact]
        public void ARepricedWeighedLineStaysSelectedWithItsNewPriceOnTheWeightControl()
        {
            using (new PromotionsTests(_db))
            using (PromotionsTests.Promotions())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M107) };
                TillPage.AddProduct("t-scale-price", "65041", 8.80m, weightFlag: 1);
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("update pos_store_product set promotionFlag = 1 where id = 't-scale-price-sp'");
                }
                OrderUtils.GetPosCanSaleProduct(true);
                _db.SetConfig("SteelyardEnable", "1");
                _db.SetConfig("SteelyardDeviceParameter", "{\"name\":26,\"port\":\"COM65\",\"baud\":9600}");
                Frames("OL,GS,+  OL  kg\r\n");
                using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
                {
                    host.Controls.Add(cashier);
                    host.Show();
                    Assert.True(SpinWait.SpinUntil(() => WeightUtils.Instance.Status == WeightStatusEnum.异常, 5000));
                    var box = (Control)typeof(CashierMenuItem).GetField("txtSearchCode", Hidden).GetValue(cashier);
                    Frames(Steady("1.250"));
                    // 矿泉水, in the promotion, then the apple at 1.250 kg
                    foreach (var code in new[] { "530000000002", "65041" })
                    {
                        box.Text = code;
                        typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                    }

                    PromotionsTests.TypeQuantity(cashier, "10", ModuleKeyCode.M107);
                    var grid = (SuperGridControl)typeof(CashierMenuItem).GetField("gridControl", Hidden).GetValue(cashier);
                    var weight = (WeightControlBase)typeof(CashierMenuItem).GetField("weightControl", Hidden).GetValue(cashier);
                    cashier.Unload();
                    Frames("ST,GS,   +0.000kg\r\n");

                    var apple = cashier.Order.Items.Last();
                    Assert.Same(apple.GridRow, grid.PrimaryGrid.ActiveRow);
                    Assert.Equal("10", ((Control)typeof(WeightControlBase).GetField("lblPrice", Hidden).GetValue(weight)).Text);
                    Assert.Equal("12.50", ((Control)typeof(WeightControlBase).GetField("lblAmount", Hidden).GetValue(weight)).Text);
                }
            }
        }
    }
}
