/*
 * Edits the kitchen-label settings of one printer: three checkboxes, each bound to a global config
 * key held in its Tag, a copy-count combo and a checkable list of kitchen print plans. OnLoad
 * fills the combo and reads the checkbox defaults. RefreshUi then rebuilds the plan list from the
 * database and re-checks the plans already linked to the printer. NewValues and EnableValues turn
 * the current UI state into PrinterTicket rows and Config rows for the caller to save. The refresh
 * button reloads the plans through PrintHelper and then re-runs RefreshUi for the printer it was
 * last given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using PELLABEX.Component.Properties;
using PELLABEX.NUI.Adapter;
using NPoco;
using DialogResult = System.Windows.Forms.DialogResult;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]
    public partial class PrinterPartChudaLabelControl : BaseControl
    {
        /// <summary>
        /// 打印机对象
        /// </summary>
        private PrinterItem _item = null;

        /// <summary>
        /// Holds the plans in the same order as listBoxAdv1's items, so a position in this list is
        /// also a list box index.
        /// </summary>
        private List<KitPlan> kitPlanList = new List<KitPlan>();

        public PrinterPartChudaLabelControl()
        {
            InitializeComponent();

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // Only the copy of the array is bound, so the shared field stays untouched.
            // SelectedIndex 1 picks "1" as the default copy count.
            this.cbxCheckOutQuantity.DataSource = _quantitys.Clone();
            this.cbxCheckOutQuantity.SelectedIndex = 1;

            foreach (var control in this.Controls)
            {
                if (control is CheckBoxX cbx)
                {
                    // Each Tag is the config key; a missing key reads as unchecked.
                    cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString(), false);
                }
            }
        }

        public void InitUi()
        {
            this.listBoxAdv1.Items.Clear();
            // Sorting by no fixes the item order; RefreshUi relies on that order when it turns a
            // plan into a list index.
            using (var database = Global.Instance.OpenDataBase)
            {
                kitPlanList = database.Fetch<KitPlan>($"order by no");
            }

            if (kitPlanList != null)
            {
                foreach (var plan in kitPlanList)
                {
                    ListBoxItem item = new ListBoxItem();
                    item.Name = plan.Id;
                    item.Tag = plan;
                    // Enum.Parse throws when Type is not a KitcherPrintType name or number; in
                    // RefreshUi that aborts the rest of the load and is logged and rethrown.
                    item.Text = string.Format("{0}-{1}({2})", plan.No, plan.Name, Enum.Parse(typeof(Entity.KitcherPrintType), plan.Type));
                    this.listBoxAdv1.Items.Add(item);
                }
            }
        }

        public void RefreshUi(PrinterItem item)
        {
            try
            {
                // The list is rebuilt before the null check, so a null printer still gets a fresh
                // plan list but keeps the checkbox states from OnLoad.
                InitUi();
                this._item = item;
                if (item == null)
                    return;

                foreach (var control in this.Controls)
                {
                    if (control is CheckBoxX cbx)
                    {
                        cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString());
                    }
                }

                //需要打印的ticket
                List<PrinterTicket> tickets = null;
                using (NPoco.Database database = Global.Instance.OpenDataBase)
                {
                    // Only chuda tickets for this printer are kept; tickets of other kinds are
                    // ignored here.
                    tickets = database.Fetch<Entity.PrinterTicket>("where printerId = @0", item.Id)?.FindAll(x => x.PrintTicket == PrintTicketEnum.ChudaTicket.Name());
                }

                //选中已经有的厨打方案
                if (tickets == null || tickets.Count == 0)
                    return;

                // Every ticket sets the combo, so the last ticket's Copies wins. Copies is used as
                // an index, which works because _quantitys holds "0" to "5" at indexes 0 to 5; for
                // example, Copies 3 selects "3".
                foreach (PrinterTicket ticket in tickets)
                {
                    //打印份数
                    this.cbxCheckOutQuantity.SelectedIndex = ticket.Copies;
                    //选中菜单
                    int index = this.kitPlanList.FindIndex(x => x.Id == ticket.PlanId);
                    // A ticket whose plan is no longer in kitPlanList gets index -1 and is
                    // skipped.
                    if (index >= 0)
                    {
                        this.listBoxAdv1.SetItemCheckState(index, CheckState.Checked);
                    }
                }
            }
            catch (Exception e)
            {
                this.LOGGER.Error(e, "更新异常");
                // After logging, the exception is rethrown, so the caller (including
                // OnRefreshTouchClick) must handle it.
                throw;
            }
        }

        public List<Entity.PrinterTicket> NewValues()
        {
            List<Entity.PrinterTicket> items = new List<Entity.PrinterTicket>();
            // Builds one new ticket per checked plan, each with a fresh Id. With nothing checked,
            // the list comes back empty.
            foreach (var control in this.Controls)
            {
                if (control is ListBoxAdv listBoxAdv)
                {
                    foreach (ListBoxItem checkedItem in listBoxAdv.CheckedItems)
                    {
                        Entity.PrinterTicket target = new Entity.PrinterTicket();
                        target.Id = IdWorkerUtils.Instance.NextId();
                        target.TenantId = Global.Instance.Authc.TenantId;
                        var kitPlan = checkedItem.Tag as KitPlan;

                        target.PlanId = kitPlan.Id;
                        target.PrinterType = kitPlan.Type;
                        target.PrintTicket = PrintTicketEnum.ChudaTicket.Name();
                        // With no ValueMember, SelectedValue is the chosen string, so "2" becomes
                        // 2. All tickets share this count.
                        target.Copies = Convert.ToInt32(this.cbxCheckOutQuantity.SelectedValue);
                        items.Add(target);
                    }
                }
            }
            return items;
        }

        public List<Config> EnableValues()
        {
            List<Config> list = new List<Config>();
            // Emits one Config per checkbox, in Controls order, with the value "1" or "0" under
            // the group "chudaLabelGroup".
            foreach (var control in this.Controls)
            {
                if (control is CheckBoxX cbx)
                {
                    Config config = new Config();
                    // A checkbox with no Tag still adds an entry, but it is a default Config with
                    // no key.
                    if (cbx.Tag != null && !string.IsNullOrEmpty(cbx.Tag.ToString()))
                    {
                        config = ConfigUtils.BuildConfigValue("chudaLabelGroup", cbx.Tag.ToString(), (cbx.Checked ? "1" : "0"));
                    }
                    list.Add(config);
                }
            }
            return list;
        }



        #region 厨打方案
		/// <summary>
		/// Each entry's index equals its number, which is what lets RefreshUi use Copies directly
		/// as SelectedIndex.
		/// </summary>
		private readonly string[] _quantitys = new string[] { "0", "1", "2", "3", "4", "5" };

        /// <summary>
        /// 更新厨打方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefreshTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var confirmed = DialogForm.ShowConfirm(this, "操作提示", "刷新后会重新加载厨打方案，后台删除的方案将会被删除！", null);
                if (!confirmed)
                    return;

                // Item1 reports success; on failure, Item2 is the message shown to the user.
                Tuple<bool, string> result = PrintHelper.RefreshChuDaPlan();
                if (result.Item1)
                {
                    // This reloads with the printer from the last RefreshUi call. If that call had
                    // no printer, only the plan list is rebuilt.
                    RefreshUi(this._item);
                    DialogForm.ShowAlert(this, "操作提示", "更新完成", MessageBoxButtons.OK, null);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", result.Item2, MessageBoxButtons.OK, null);
                }
            }
            catch (Exception exception)
            {
                // Errors from PrintHelper and those rethrown by RefreshUi both end here, so the
                // user sees a generic alert.
                this.LOGGER.Error(exception, "刷新厨打方案异常");
                DialogForm.ShowAlert(this, "操作提示", "刷新异常", MessageBoxButtons.OK, null);
            }
        }
        #endregion
    }
}
