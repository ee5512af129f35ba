/*
 * Drives two keys of a cashier line on a live TillPage hosted in a form. The first opens the make
 * dialog twice on the same line; the second takes a deposit from the line for the order's member.
 * The constructor switches to store data and MENU mode and gives the worker only the M111 and M127
 * permissions. The fields capture the online flag and the earlier permission list when the
 * instance is created, and Dispose puts both back after each test. Opened finds the dialog that a
 * key placed inside a TransparentFormExt overlay and runs the overlay's activation, so the tests
 * can then call the dialog's private handlers directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The keys of a cashier line: 做法, whose single-choice group keeps one option and whose options
    /// show each time it opens, and 寄存, which deposits the line's good for the order's member.
    /// </summary>
    [Collection("Core database")]
    public class TillLineKeysTests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly bool _wasOnline = Global.Instance.Online;
        /// <summary>
        /// This is null when no worker is set. Field initialisers run before the constructor body,
        /// so this is the list that was in place before the M111/M127 list replaces it.
        /// </summary>
        private readonly List<string> _permission = Global.Instance.Worker?.Permission;

        public TillLineKeysTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            // Each module key is turned into its permission string. M111 and M127 are the two keys
            // these tests press.
            Global.Instance.Worker.Permission = new[] { ModuleKeyCode.M111, ModuleKeyCode.M127 }.Select(PermissionUtils.GetModulePermission).ToList();
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
            // A test may leave no worker behind; in that case there is nothing to restore the list
            // onto.
            if (Global.Instance.Worker != null)
            {
                Global.Instance.Worker.Permission = _permission;
            }
        }

        /// <summary>
        /// The dialog the cashier's key opened, shown as its overlay shows it: once the window
        /// manager activates the overlay, after the messages the key left have run.
        /// </summary>
        private static T Opened<T>() where T : Form
        {
            var field = typeof(TransparentFormExt).GetField("_form", Hidden);
            // The newest overlay whose hosted form is a T. Last throws if there is none, which
            // fails the test at once.
            var overlay = Application.OpenForms.Cast<Form>().OfType<TransparentFormExt>().Last(x => field.GetValue(x) is T);
            // A fixed 300 ms pause and one DoEvents pass. Anything the dialog loads after this
            // must be waited for by the caller, as the make test does with PumpUntil.
            Thread.Sleep(300);
            Application.DoEvents();
            // OnActivated is protected on Form, so it is invoked by reflection on the overlay
            // rather than waiting for a real window activation.
            typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
            return (T)field.GetValue(overlay);
        }

        [Fact]
        public void MakeKeepsOneOptionOfASingleChoiceGroupAndListsItsOptionsWhenOpenedAgain()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Old t66 rows are deleted first so reruns can insert the same ids. The category
                // is a radio group (IsRadio 1) with two options.
                db.Execute("delete from pos_make_info where id like 't66-%'");
                db.Execute("delete from pos_make_category where id = 't66-sweet'");
                db.Insert(new MakeCategory { Id = "t66-sweet", Name = "甜度", IsRadio = 1 });
                db.Insert(new MakeInfo { Id = "t66-less", CategoryId = "t66-sweet", Description = "少糖" });
                db.Insert(new MakeInfo { Id = "t66-none", CategoryId = "t66-sweet", Description = "无糖" });
            }
            // Called after the inserts, with true, so the cached make list is read while the new
            // rows are in the table.
            DataCacheManager.GetCacheList<MakeInfo>(DataCacheEnum.Make, true);
            TillPage.AddProduct("t66-make", "6900000066101", 8.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (TillPage.Confirming())
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan("6900000066101");
                // 做法 → 少糖 → 确定, then 做法 again → 无糖 → 确定
                foreach (var option in new[] { "少糖", "无糖" })
                {
                    // The make key is pressed afresh on each pass, so the second pass checks that
                    // a newly opened dialog lists the options again.
                    page.MenuAction(ModuleKeyCode.M111, "");
                    var form = Opened<SelectMakeForm>();
                    var options = (MakeControl)typeof(SelectMakeForm).GetField("makeControl1", Hidden).GetValue(form);
                    var panel = (ItemPanel)typeof(MakeControl).GetField("itemPanel", Hidden).GetValue(options);
                    // Searches the panel's ItemContainers for the tile whose text is this pass's
                    // option. It returns null until the options are drawn, and PumpUntil waits for
                    // that.
                    Func<MetroTileItem> tile = () => panel.Items.OfType<ItemContainer>().SelectMany(x => x.SubItems.OfType<MetroTileItem>()).FirstOrDefault(x => x.Text == option);
                    StockDocumentTests.PumpUntil(() => tile() != null);
                    // A left-button mouse-down on the tile picks the option, and Accept then
                    // confirms the dialog.
                    typeof(MakeControl).GetMethod("OnMakeMouseDown", Hidden).Invoke(options, new object[] { tile(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    typeof(SelectMakeForm).GetMethod("OnAcceptTouchClick", Hidden).Invoke(form, new object[] { null, null });
                }

                // After picking 少糖 and then 无糖 in one radio group, the only line must carry just
                // 无糖. Single also fails if a second line was added.
                Assert.Equal(new[] { "无糖" }, page.Order.Items.Single().Flavors.Select(x => x.Name));
            }
        }

        [Fact]
        public void DepositFromALineSavesThatGoodForTheOrdersMember()
        {
            var wine = TillPage.AddProduct("t66-dep", "6900000066102", 30.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                // stockFlag is set to 1 on the store product row t66-dep-sp. The sellable products
                // are then reloaded with true so the till sees the flag.
                db.Execute("update pos_store_product set stockFlag = 1 where id = 't66-dep-sp'");
            }
            OrderUtils.GetPosCanSaleProduct(true);
            // The till goes online for this test; Dispose restores the earlier value.
            Global.Instance.Online = true;
            var page = new TillPage { Dock = DockStyle.Fill };
            // The StandIn scope is given a member list at MemberServer_Member/member.json that
            // holds member m66, the member the order is given below.
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m66\",\"no\":\"V066\",\"name\":\"王五\",\"mobile\":\"13800000066\",\"cardList\":[{\"cardNo\":\"C66\",\"cardFaceNo\":\"C66\"}]}]"))
            using (TillPage.Confirming())
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan("6900000066102");
                // The member is set directly on the order after the scan, with the same id and
                // mobile as the member list above.
                page.Order.Member = new Member { Id = "m66", Name = "王五", Mobile = "13800000066" };
                // 寄存 on the line, then 寄存(Enter) as the dialog opens
                page.MenuAction(ModuleKeyCode.M127, "");
                var form = Opened<DepositAddDialogForm>();
                typeof(DepositAddDialogForm).GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });
            }

            DepositOrder deposit;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Single throws unless exactly one deposit exists for m66. The row is deleted
                // before the checks, so a failed assertion leaves nothing behind.
                deposit = db.Single<DepositOrder>("where memberId = 'm66'");
                db.Execute("delete from pos_deposit_order where id = @0", deposit.Id);
            }
            // OrderJson holds the deposited lines. Exactly one is expected: the scanned good,
            // quantity 1.
            var item = JsonUtils.Deserialize<List<DepositOrderItem>>(deposit.OrderJson).Single();
            Assert.Equal(wine.SpecId, item.SpecId);
            Assert.Equal(1m, item.Quantity);
            Assert.Equal("13800000066", deposit.Mobile);
        }
    }
}
