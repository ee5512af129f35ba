using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Inventory;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// 盘点机: the serial machine set on 盘点机设置 (port, baud rate, brand) and the stocktake
    /// batches (盘点中) its goods come from. The machine's own protocol is not in the tree: a plain
    /// form stands in for it, one record per line with the fields tab-separated.
    /// </summary>
    internal static class InventoryCheckMachine
    {
        public const string STATUS_NOTIFY = "inventorycheck_status:notify";

        /// <summary>
        /// Fills the batch combo with the batches being counted (No, 批号 and warehouse shown, Id as
        /// value) and hands them to loaded.
        /// </summary>
        public static void LoadBatches(AbstractTabItem owner, ComboBoxEx combo, Action<List<InventoryApplyLists>> loaded)
        {
            Task.Factory.StartNew(() => StockUtils.Instance.InventoryApplyLists(null, -1, null, null, 1, 1000, 1, null, null)).ContinueWith(task =>
            {
                owner.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted || !task.Result.Item1)
                    {
                        owner.ShowToastNotify(owner, task.IsFaulted ? "查询盘点批次失败" : task.Result.Item3);
                        return;
                    }
                    var batches = task.Result.Item4?.ListData ?? new List<InventoryApplyLists>();
                    var table = new DataTable();
                    table.Columns.Add("No");
                    table.Columns.Add("Text");
                    table.Columns.Add("Id");
                    foreach (var batch in batches)
                    {
                        table.Rows.Add(batch.No, batch.No + " " + batch.WarehouseName, batch.Id);
                    }
                    combo.ValueMember = "Id";
                    combo.DataSource = table;
                    loaded?.Invoke(batches);
                }, true);
            });
        }

        /// <summary>
        /// The machine saved on 盘点机设置, or null when none is set.
        /// </summary>
        public static InventoryCheckMachineItem Setting()
        {
            var config = Global.Instance.GlobalConfigStringValue("inventoryCheckMachineParameter");
            var item = string.IsNullOrEmpty(config) ? null : JsonUtils.Deserialize<InventoryCheckMachineItem>(config);
            return item == null || item.BrandName == InventoryCheckBrandEnum.None || string.IsNullOrEmpty(item.Port) ? null : item;
        }

        private static SerialPort Open(InventoryCheckMachineItem setting)
        {
            var port = new SerialPort(setting.Port, setting.BaudRate, Parity.None, 8, StopBits.One) { Encoding = Encoding.UTF8, NewLine = "\r\n", ReadTimeout = 3000 };
            port.Open();
            return port;
        }

        /// <summary>
        /// Writes the records to the machine, one line each.
        /// </summary>
        public static void Write(InventoryCheckMachineItem setting, IEnumerable<string[]> records)
        {
            using (var port = Open(setting))
            {
                foreach (var record in records)
                {
                    port.WriteLine(string.Join("\t", record.Select(x => (x ?? string.Empty).Replace('\t', ' '))));
                }
            }
        }

        /// <summary>
        /// Reads the records the machine sends, one line each, until it stays silent.
        /// </summary>
        public static List<string[]> Read(InventoryCheckMachineItem setting)
        {
            var records = new List<string[]>();
            using (var port = Open(setting))
            {
                try
                {
                    while (true)
                    {
                        string line = port.ReadLine().Trim();
                        if (line.Length > 0)
                        {
                            records.Add(line.Split('\t'));
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
            }
            return records;
        }
    }
}
