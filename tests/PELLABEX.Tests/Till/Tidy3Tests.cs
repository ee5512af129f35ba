using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// 寄存's 按商品寄存: the goods taken by 全选 show ticked under 已选择, and the tab underline
    /// follows the mode.
    /// </summary>
    [Collection("Core database")]
    public class Tidy3Tests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public Tidy3Tests(CoreDatabase db)
        {
            db.UseStore();
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Hidden).GetValue(target);
        }

        [Fact]
        public void GoodsTakenForDepositShowTickedUnderTheGoodsTab()
        {
            TillPage.AddProduct("t54-dep", "6900000054101", 5.00m);
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new DepositAddDialogForm())
            {
                form.Show(host);
                var cmd = typeof(DepositAddDialogForm).GetMethod("DoCmdKey", Hidden);
                // 按商品寄存 (F3), the product searched, 全选 (A)
                cmd.Invoke(form, new object[] { Keys.F3 });
                Assert.Equal(eBorderSide.Bottom, Field<PanelEx>(form, "btnExchangeGoods").Style.BorderSide);
                Assert.Equal(eBorderSide.None, Field<PanelEx>(form, "btnExchangeOrder").Style.BorderSide);
                Field<Control>(form, "txtSearchGoods").Text = "6900000054101";
                typeof(DepositAddDialogForm).GetMethod("BtnSearchGoods_Click", Hidden).Invoke(form, new object[] { null, EventArgs.Empty });
                cmd.Invoke(form, new object[] { Keys.A });

                var chosen = (GridRow)Field<SuperGridControl>(form, "gridDetail").PrimaryGrid.Rows.Cast<GridRow>().Single();
                Assert.Equal(true, chosen["Check"].Value);

                cmd.Invoke(form, new object[] { Keys.F3 });
                Assert.Equal(eBorderSide.Bottom, Field<PanelEx>(form, "btnExchangeOrder").Style.BorderSide);
                Assert.Equal(eBorderSide.None, Field<PanelEx>(form, "btnExchangeGoods").Style.BorderSide);
            }
        }
    }
}
