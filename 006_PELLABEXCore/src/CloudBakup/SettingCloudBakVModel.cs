/*
 * Gathers the till's config rows, printer setup and locally set hot-selling products into one
 * object that serialises to JSON, and writes chosen parts of such an object back.
 * InitSettingDataFromLocal fills the lists from the database. ToString serialises them, and
 * ConvertToModel parses the text back. RestoreSetting sorts each config row into a part by its
 * group, using CashGroups and PrintGroups. It then replaces only the chosen parts in one
 * transaction under the shared sync lock, and reloads the global config after the commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;

namespace PELLABEX.Core.CloudBakup
{
    /// <summary>
    /// 云端备份的本机设置: the till's settings (pos_config), its printers and its locally set hot
    /// selling products, serialised as one JSON text for the cloud backup and restored by part:
    /// cashier screen settings, printing, hot selling, and the basic settings (the rest).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SettingCloudBakVModel
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 收银界面设置的参数组
        /// </summary>
        public static readonly string[] CashGroups =
        {
            "cashier_parameter_common", "payMode", "PayModeMenu", "CheckoutMenu", "ShortcutMenu", "ShortSettingGroup",
            "category", "CategorySettingGroup", "CategorySettingRowsGroup", "productStyle", "keyboardStyle", "themeStyle",
            "MENU", "moreMenu", "OtherMenu", "tabItem", "simpleItem", "OptionGroup", "make", "Reason", "maling"
        };

        /// <summary>
        /// 打印设置的参数组
        /// </summary>
        public static readonly string[] PrintGroups = { "print_option_parameter" };

        /// <summary>
        /// Holds all pos_config rows of every group; RestoreSetting splits them into parts by each
        /// row's Group.
        /// </summary>
        [JsonProperty(PropertyName = "configs")]
        public List<Config> Configs { get; set; } = new List<Config>();

        [JsonProperty(PropertyName = "printers")]
        public List<Entity.Printer> Printers { get; set; } = new List<Entity.Printer>();

        [JsonProperty(PropertyName = "printerItems")]
        public List<PrinterItem> PrinterItems { get; set; } = new List<PrinterItem>();

        [JsonProperty(PropertyName = "printerTickets")]
        public List<PrinterTicket> PrinterTickets { get; set; } = new List<PrinterTicket>();

        [JsonProperty(PropertyName = "hotSellings")]
        public List<HotSelling> HotSellings { get; set; } = new List<HotSelling>();

        /// <summary>
        /// 读取本机设置
        /// </summary>
        public void InitSettingDataFromLocal()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                Configs = db.Fetch<Config>("select * from pos_config");
                Printers = db.Fetch<Entity.Printer>("select * from pos_printer");
                PrinterItems = db.Fetch<PrinterItem>("select * from pos_printer_item");
                PrinterTickets = db.Fetch<PrinterTicket>("select * from pos_printer_ticket");
                // Only rows with localFlag = 1 are captured, the same rows RestoreSetting deletes
                // before reinserting.
                HotSellings = db.Fetch<HotSelling>("where localFlag = 1");
            }
        }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }

        public static SettingCloudBakVModel ConvertToModel(string settingData)
        {
            // Text that deserialises to null gives an empty model, and restoring it would clear
            // every chosen part.
            return JsonUtils.Deserialize<SettingCloudBakVModel>(settingData) ?? new SettingCloudBakVModel();
        }

        internal static bool IsCashGroup(string group) => CashGroups.Contains(group);

        internal static bool IsPrintGroup(string group) => PrintGroups.Contains(group);

        /// <summary>
        /// 还原所选部分; what is not chosen stays as it is. All in one transaction.
        /// </summary>
        public void RestoreSetting(bool baseRestore, bool cashRestore, bool printRestore, bool hotSellingRestore)
        {
            // Cash groups are checked first, then print groups, and any other group falls to the
            // basic part. For example, "payMode" follows cashRestore, "print_option_parameter"
            // follows printRestore, and any unlisted group follows baseRestore.
            Func<string, bool> chosen = group =>
                IsCashGroup(group) ? cashRestore : IsPrintGroup(group) ? printRestore : baseRestore;

            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                using (var trans = db.GetTransaction())
                {
                    var local = db.Fetch<Config>("select * from pos_config");
                    // Only the chosen groups' local rows are deleted, so groups that are not
                    // chosen keep their local values. Backup rows of those groups are ignored.
                    foreach (var config in local.Where(x => chosen(x.Group)))
                    {
                        db.Delete(config);
                    }
                    // A null Configs list counts as empty, so the chosen groups are left with no
                    // rows.
                    foreach (var config in (Configs ?? new List<Config>()).Where(x => chosen(x.Group)))
                    {
                        db.Insert(config);
                    }
                    if (printRestore)
                    {
                        // Tickets and items are cleared before printers, and the three lists are
                        // then reinserted printers first.
                        db.Execute("delete from pos_printer_ticket");
                        db.Execute("delete from pos_printer_item");
                        db.Execute("delete from pos_printer");
                        (Printers ?? new List<Entity.Printer>()).ForEach(x => db.Insert(x));
                        (PrinterItems ?? new List<PrinterItem>()).ForEach(x => db.Insert(x));
                        (PrinterTickets ?? new List<PrinterTicket>()).ForEach(x => db.Insert(x));
                    }
                    if (hotSellingRestore)
                    {
                        // Hot-selling rows without localFlag = 1 are left untouched.
                        db.Execute("delete from pos_product_hotselling where localFlag = 1");
                        (HotSellings ?? new List<HotSelling>()).ForEach(x => db.Insert(x));
                    }
                    // Until Complete runs, disposing the transaction undoes the deletes and
                    // inserts, so an exception midway leaves the local settings as they were.
                    trans.Complete();
                }
            }
            // Runs after the commit and outside the lock, so the reloaded config sees the restored
            // rows.
            Global.Instance.ReloadConfig();
            logger.Info("还原云端备份设置:基础{0},收银{1},打印{2},热销{3}", baseRestore, cashRestore, printRestore, hotSellingRestore);
        }
    }
}
