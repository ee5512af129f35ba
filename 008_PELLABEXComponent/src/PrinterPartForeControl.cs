/*
 * Lets the user choose which ticket types a printer prints and, for three types, how many copies.
 * RefreshUi resets the form with InitUi, loads the printer's PrinterTicket rows from the database,
 * and checks each box whose Tag matches a row's PrintTicket. NewValues works the other way and
 * builds new PrinterTicket objects from the checked boxes. The select-all box pushes its state to
 * every other box, and SelectAllEnable sets it back to checked when all the others are checked.
 * OnLoad must bind the copy combos before InitUi or RefreshUi runs, because both set SelectedIndex
 * 1.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core;
using PELLABEX.Entity;
using NPoco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// 打印机小票类型控件
    /// </summary>
    [ToolboxItem(true)]
    public partial class PrinterPartForeControl : BaseControl
    {
        private PrinterItem _printerItem;
        /// <summary>
        /// 收银数量
        /// </summary>
        private string[] _quantitys = new string[] { "0", "1", "2", "3", "4", "5" };


        public PrinterPartForeControl()
        {
            InitializeComponent();

            // Removing the handler before adding it means CheckedChanged has exactly one
            // subscription.
            this.cbxSelectAll.CheckedChanged -= this.SelectAllCheckedChanged;
            this.cbxSelectAll.CheckedChanged += this.SelectAllCheckedChanged;
            this.RenderingBackColor();
            // Theme-change messages re-run RenderingBackColor, so the checkbox images follow the
            // current theme.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            if (this.Controls != null)
            {
                // Only direct child controls are visited; the Black theme uses a different checked
                // image, and the unchecked image is the same in both themes.
                foreach (var item in this.Controls)
                {
                    var chektemp = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                    if (chektemp != null)
                    {
                        chektemp.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Black ? Resources.复选_选中1 : Resources.复选_选中;
                        chektemp.CheckBoxImageUnChecked = Resources.复选_未选中;
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips data binding when the control is hosted in the designer.
            if (DesignMode)
                return;

            // Each combo gets its own copy of the array, so the combos do not share one currency
            // position through the BindingContext and selecting in one cannot move the others.
            this.cbxCheckOutQuantity.DataSource = this._quantitys.Clone();
            this.cmbVipRechargeQuantity.DataSource = this._quantitys.Clone();
            this.cmbWxQuantity.DataSource = this._quantitys.Clone();
        }

        /// <summary>
        /// 还原初始化UI
        /// </summary>
        public void InitUi()
        {
            // Unchecks every CheckBoxX, select-all included; if select-all was checked, its
            // handler also clears the rest.
            foreach (var item in this.Controls)
            {
                if (item is CheckBoxX)
                    (item as CheckBoxX).Checked = false;
            }
            // Throws if the combos are still unbound, that is, if this runs before OnLoad.
            this.cbxCheckOutQuantity.SelectedIndex = 1;
            this.cmbVipRechargeQuantity.SelectedIndex = 1;
            this.cmbWxQuantity.SelectedIndex = 1;
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="item"></param>
        public void RefreshUi(PrinterItem item)
        {
            // Resetting first leaves the boxes of ticket types with no stored row unchecked; a
            // null item keeps the defaults.
            this.InitUi();
            if (item == null)
                return;
            List<PrinterTicket> printerTickets = null;
            using (Database database = Global.Instance.OpenDataBase)
            {
                // The connection is disposed once the rows are read; only this printer's rows are
                // used.
                printerTickets = database.Fetch<PrinterTicket>("where printerId = @0", item.Id);
            }
            if (printerTickets == null || printerTickets.Count == 0)
                return;

            foreach (var ctl in this.Controls)
            {
                if (ctl is CheckBoxX)
                {
                    var checkBox = ctl as CheckBoxX;
                    string tag = checkBox.Tag as string;
                    if (tag != null && !string.IsNullOrEmpty(tag) && printerTickets != null)
                    {
                        // Matching is on Tag, not Text, which differ on checkBoxX20. If a type has
                        // duplicate rows, only the first is used.
                        PrinterTicket printerTicket = printerTickets.FirstOrDefault(x => x.PrintTicket == tag);
                        if (printerTicket != null)
                        {
                            checkBox.Checked = true; //激活
                            //备份数据加载到UI
                            switch (tag)
                            {
                                case "结账单":
                                    // FindString matches items whose text starts with the string.
                                    // Copies 3 finds "3" at index 3; Copies 10 finds nothing,
                                    // gives -1, and falls back to index 0, which is "0".
                                    int index1 = this.cbxCheckOutQuantity.FindString(printerTicket.Copies.ToString());
                                    this.cbxCheckOutQuantity.SelectedIndex = index1 < 0 ? 0 : index1;
                                    break;
                                case "会员卡充值":
                                    int index2 = this.cmbVipRechargeQuantity.FindString(printerTicket.Copies.ToString());
                                    this.cmbVipRechargeQuantity.SelectedIndex = index2 < 0 ? 0 : index2;
                                    break;
                                case "微信订单小票":
                                    int index3 = this.cmbWxQuantity.FindString(printerTicket.Copies.ToString());
                                    this.cmbWxQuantity.SelectedIndex = index3 < 0 ? 0 : index3;
                                    break;
                                // Any other type just stays checked, because it has no copy combo.
                                default:
                                    continue;
                            }
                        }
                    }
                }
            }
            // Runs after all boxes are restored, so select-all shows checked only if every type
            // has a stored row.
            this.SelectAllEnable();
        }

        /// <summary>
        /// 判断全选按钮为选中状态显示
        /// </summary>
        public void SelectAllEnable()
        {
            try
            {
                // Returns at the first unchecked box and leaves select-all unchanged, which is
                // unchecked after InitUi. Select-all is set to true only when every other box is
                // checked.
                bool allChecked = false;
                foreach (var ctl in this.Controls)
                {
                    if (ctl is CheckBoxX)
                    {
                        var checkBox = ctl as CheckBoxX;
                        if (checkBox.Name != "cbxSelectAll")
                        {
                            if (checkBox.Checked)
                                allChecked = true;
                            else
                            {
                                allChecked = false;
                                return;
                            }
                        }
                    }
                }
                // Setting it to true fires SelectAllCheckedChanged, which re-checks boxes that are
                // already checked.
                this.cbxSelectAll.Checked = allChecked;
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "判断是否选中全选按钮发生异常");
            }
        }

        /// <summary>
        /// 构建新的数据
        /// </summary>
        /// <returns></returns>
        public List<PrinterTicket> NewValues()
        {
            var printerTickets = new List<PrinterTicket>();
            foreach (var ctl in this.Controls)
            {
                if (ctl is CheckBoxX)
                {
                    var checkBox = ctl as CheckBoxX;
                    if (checkBox.Checked && checkBox.Tag != null && !string.IsNullOrEmpty(checkBox.Tag.ToString()))
                    {
                        PrintTicketEnum printTicket = PrintTicketEnum.无;
                        // A ticket is built only when the Tag's parsed value is not 无.
                        Enum.TryParse(checkBox.Tag.ToString(), out printTicket);

                        //新值
                        if (printTicket != PrintTicketEnum.无)
                        {
                            PrinterTicket ticket = new PrinterTicket();
                            // Each call makes fresh ids, so the returned list never carries ids of
                            // rows loaded earlier; the tenant comes from the current session.
                            ticket.Id = IdWorkerUtils.Instance.NextId();
                            ticket.TenantId = Global.Instance.Authc.TenantId;
                            ticket.PrintTicket = printTicket.Name();
                            switch (printTicket)
                            {
                                case PrintTicketEnum.结账单:
                                    // SelectedValue is a string from the copied array, for example
                                    // "2" becomes 2; if nothing is selected the value is null and
                                    // Convert.ToInt32 returns 0.
                                    ticket.Copies = Convert.ToInt32(this.cbxCheckOutQuantity.SelectedValue);
                                    break;
                                case PrintTicketEnum.会员卡充值:
                                    ticket.Copies = Convert.ToInt32(this.cmbVipRechargeQuantity.SelectedValue);
                                    break;
                                case PrintTicketEnum.微信订单小票:
                                    ticket.Copies = Convert.ToInt32(this.cmbWxQuantity.SelectedValue);
                                    break;
                                default:
                                    // Types without a copy combo always print one copy.
                                    ticket.Copies = 1;
                                    break;
                            }

                            printerTickets.Add(ticket);
                        }
                    }
                }
            }
            return printerTickets;
        }

        /// <summary>
        /// Also fires when InitUi or SelectAllEnable changes select-all in code, not only on user
        /// clicks; unchecking select-all clears every other box.
        /// </summary>
        private void SelectAllCheckedChanged(object sender, EventArgs e)
        {
            foreach (var ctl in this.Controls)
            {
                if (ctl is CheckBoxX)
                {
                    var checkBox = ctl as CheckBoxX;
                    if (checkBox.Name != "cbxSelectAll")
                    {
                        if (this.cbxSelectAll.Checked)
                            checkBox.Checked = true;
                        else
                            checkBox.Checked = false;
                    }
                }
            }
        }
    }
}
