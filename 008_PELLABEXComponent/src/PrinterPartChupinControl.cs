/*
 * Edits one printer's kitchen-ticket settings: a checkbox list of kitchen plans, a copies
 * drop-down and four enable checkboxes whose Tag is a global config key. OnLoad fills the copies
 * choices and reads the checkboxes from config. RefreshUi reloads the plans through InitUi, then
 * checks the plans that already have kitchen tickets for the given printer. NewValues and
 * EnableValues turn the current screen state back into PrinterTicket and Config records. The
 * refresh button re-syncs plans through PrintHelper and then calls RefreshUi again with the stored
 * printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Core.Helper;
// ReSharper disable All

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class PrinterPartChupinControl : Core.BaseControl
    {
        /// <summary>
        /// Kept in the same order as the list box items, because InitUi builds both in one loop;
        /// RefreshUi relies on this and uses a list index as a list box index.
        /// </summary>
        private List<KitPlan> kitPlanList = new List<KitPlan>();
        /// <summary>
        /// Each item's index equals its value, so SelectedIndex = Copies selects the matching
        /// count; for example, Copies 3 selects "3".
        /// </summary>
        private string[] _quantitys = { "0", "1", "2", "3", "4", "5" };
        /// <summary>
        /// The printer last passed to RefreshUi, reused when the refresh button reloads the screen.
        /// </summary>
        private PrinterItem _item;

        public PrinterPartChupinControl()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer, where Global and the combo data should not be touched.
            if (DesignMode)
            {
                return;
            }

            cbxCheckOutQuantity.DataSource = ((string[])_quantitys.Clone());
            // Index 1 is "1", so one copy is the default until a saved ticket overrides it.
            cbxCheckOutQuantity.SelectedIndex = 1;

            foreach (var control in this.Controls)
            {
                if (control is CheckBoxX)
                {
                    var cbx = control as CheckBoxX;
                    // A key missing from config leaves the box unchecked.
                    cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString(), false);
                }
            }
        }

        public void InitUi()
        {
            listBoxAdv1.Items.Clear();

            using (var db = Global.Instance.OpenDataBase)
            {
                // The order by no sets the list box order and so the index used for each plan.
                kitPlanList = db.Fetch<KitPlan>("order by no");
            }

            if (kitPlanList != null)
            {
                foreach (var kitPlan in kitPlanList)
                {
                    var item = new ListBoxItem();
                    item.Name = kitPlan.Id;
                    item.Tag = kitPlan;
                    // Enum.Parse throws when Type is not a KitcherPrintType name; RefreshUi then
                    // logs the error and rethrows it.
                    item.Text = string.Format("{0}-{1}({2})", kitPlan.No, kitPlan.Name, (KitcherPrintType)Enum.Parse(typeof(KitcherPrintType), kitPlan.Type));
                    listBoxAdv1.Items.Add(item);
                }
            }
        }

        public void RefreshUi(PrinterItem item)
        {
            try
            {
                // Clearing and rebuilding the list also removes every earlier check before saved
                // tickets are applied.
                InitUi();
                _item = item;

                if (item == null)
                {
                    return;
                }

                foreach (var control in this.Controls)
                {
                    if (control is CheckBoxX)
                    {
                        var cbx = control as CheckBoxX;
                        cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString());
                    }
                }

                var printerTickets = new List<PrinterTicket>();
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Only kitchen-ticket rows are kept; the ?. gives null when Fetch returns
                    // null, which the check below handles.
                    printerTickets = db.Fetch<PrinterTicket>("where printerId = @0", item.Id)?.FindAll(x => x.PrintTicket == PrintTicketEnum.KitcherTicket.Name());
                }

                //默认未选中厨打方案
                if(printerTickets == null || printerTickets.Count == 0)
                {
                    return;
                }

                foreach (var printerTicket in printerTickets)
                {
                    // Every ticket writes the same combo, so the last one wins; for example,
                    // tickets with 2 and then 3 copies show 3.
                    cbxCheckOutQuantity.SelectedIndex = printerTicket.Copies;

                    var index = kitPlanList.FindIndex(x => x.Id == printerTicket.PlanId);

                    if (index >= 0)
                    {
                        listBoxAdv1.SetItemCheckState(index, CheckState.Checked);
                    }
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "更新异常");
                throw;
            }
        }

        public List<PrinterTicket> NewValues()
        {
            var printerTickets=new List<PrinterTicket>();
            foreach (var control in this.Controls)
            {
                var lsv = control as ListBoxAdv;
                if (lsv != null)
                {
                    // Each checked plan becomes one new ticket with a fresh id, and all of them
                    // share the copies chosen in the combo; for example, "2" gives Copies 2.
                    foreach (ListBoxItem selectedItem in lsv.CheckedItems)
                    {
                        var printerTicket = new PrinterTicket();
                        printerTicket.Id = IdWorkerUtils.Instance.NextId();
                        printerTicket.TenantId = Global.Instance.Authc.TenantId;

                        var kitplan=(selectedItem.Tag as KitPlan);
                        printerTicket.PlanId = kitplan.Id;
                        printerTicket.PrinterType = kitplan.Type;
                        printerTicket.PrintTicket = PrintTicketEnum.KitcherTicket.Name();
                        printerTicket.Copies = Convert.ToInt32(cbxCheckOutQuantity.SelectedValue);

                        printerTickets.Add(printerTicket);
                    }
                }
            }

            return printerTickets;
        }

        public List<Config> EnableValues()
        {
            var configs= new List<Config>();
            foreach (var control in this.Controls)
            {
                if (control is CheckBoxX)
                {
                    var cbx = control as CheckBoxX;
                    var config = new Config();
                    // A checkbox with an empty Tag still adds a blank Config, so the list has one
                    // entry per checkbox.
                    if (cbx.Tag != null && !string.IsNullOrEmpty(cbx.Tag.ToString()))
                    {
                        config = ConfigUtils.BuildConfigValue("chupinGroup", cbx.Tag.ToString(), cbx.Checked ? "1" : "0");
                    }
                    configs.Add(config);
                }
            }
            return configs;
        }

        private void OnRefreshTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Cancelling the confirmation leaves plans and screen untouched.
                if (!DialogForm.ShowConfirm(this,"操作提示", "刷新后会重新加载厨打方案，后台删除的方案将会被删除！"))
                {
                    return;
                }

                // Item1 reports success; Item2 carries the message shown on failure.
                var tuple = PrintHelper.RefreshChuDaPlan();

                if (tuple.Item1)
                {
                    // With _item null, this only reloads the plan list.
                    RefreshUi(_item);

                    DialogForm.ShowAlert(this, "操作提示", "更新完成");
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", tuple.Item2);
                }  
            }
            catch (Exception ex)
            {
                // Unlike RefreshUi, errors stop here and are shown as an alert instead of being
                // rethrown.
                LOGGER.Error(ex, "刷新厨打方案异常");

                DialogForm.ShowAlert(this, "操作提示", "刷新异常");
            }
        }
    }
}
