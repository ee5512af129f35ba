/*
 * Hosts the inventory check machine upload screen in a shown form, with StandIn serving the check
 * batches and their goods, and drives its private methods by reflection. The combo and the saved
 * sheet only appear after the message loop has run. WaitFor therefore pumps events for up to 30
 * seconds and returns silently on a timeout, so the assertions that follow are what report a
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Assistant;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Programs
{
    /// <summary>
    /// The assistant's inventory-check machine upload: the counts read from the machine against the
    /// batch's goods, saved as a stocktake sheet of the batch.
    /// </summary>
    [Collection("Core database")]
    public class InventoryCheckMachineTests
    {
        public InventoryCheckMachineTests(CoreDatabase db)
        {
            db.UseStore();
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Ends on success or after 30 seconds, without throwing in either case.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void The_counts_read_from_the_machine_are_saved_as_a_stocktake_sheet_of_the_batch()
        {
            // Two batches are served, ck-1 with status 1 and ck-0 with status 2. The combo must
            // list only ck-1, and both goods belong to it.
            using (new StandIn(
                "Inventory/inventory.apply.json", "[{\"id\":\"ck-1\",\"no\":\"PD001\",\"status\":1},{\"id\":\"ck-0\",\"no\":\"PD000\",\"status\":2}]",
                "Inventory/inventory.goods.json", "[{\"id\":\"30001\",\"checkId\":\"ck-1\",\"productNo\":\"690001\",\"productName\":\"水\",\"specId\":\"31001\"}," +
                    "{\"id\":\"30002\",\"checkId\":\"ck-1\",\"productNo\":\"690002\",\"productName\":\"茶\",\"specId\":\"31002\"}]"))
            using (var form = new Form())
            {
                var screen = new InventoryCheckMachineUploadParameter();
                form.Controls.Add(screen);
                form.Show();
                // Searching all children finds the combo wherever it sits in the screen's control
                // tree.
                var combo = (ComboBox)screen.Controls.Find("cmbCheckNo", true).Single();
                WaitFor(() => combo.Items.Count > 0);
                Assert.Equal(1, combo.Items.Count);
                Assert.Equal("ck-1", combo.SelectedValue);

                // The rows give product number, name, unit and count, with 690001 read twice, 12
                // and 3. ReadResults merges them into one "已盘" result of 15. The batch's other
                // product, 690002, is absent from the read and comes out as "未盘" with 0.
                var results = (List<InventoryMachineResult>)Call(screen, "ReadResults", "ck-1", new List<string[]>
                {
                    new[] { "690001", "水", "瓶", "12" },
                    new[] { "690001", "水", "瓶", "3" },
                });
                Assert.Equal(new[] { "已盘:15", "未盘:0" }, results.Select(x => x.CheckFlagDesc + ":" + x.CheckQuantity));

                // DoSave works from the private machineResultList, so the results are planted
                // there before it is called.
                screen.GetType().GetField("machineResultList", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, results);
                Call(screen, "DoSave");
                // The sheets are asked for by batch ck-1, page 1 of size 10. The null-conditional
                // lets WaitFor keep polling while no list exists yet.
                Func<List<PELLABEX.Entity.Inventory.InventoryCheckLists>> sheets = () =>
                    StockUtils.Instance.InventoryCheckLists(null, -1, "ck-1", null, null, null, 1, 10, -1, null, null).Item4?.ListData;
                WaitFor(() => sheets()?.Count > 0);
                // The one saved sheet must carry the description "盘点机上传".
                Assert.Equal("盘点机上传", sheets().Single().Description);
            }
        }
    }
}
