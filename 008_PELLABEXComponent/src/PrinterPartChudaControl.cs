/*
 * A settings panel that loads KitPlan rows into a checkable list, reads on/off flags from global
 * config keyed by each checkbox's Tag, and marks the plans already linked to a printer through
 * PrinterTicket rows of the Chuda ticket type. NewValues and EnableValues turn the current screen
 * state back into new PrinterTicket and Config objects for the caller to store. RefreshUi must run
 * before those are read, because list positions are matched to kitPlanList by index. The refresh
 * button asks for confirmation, calls PrintHelper.RefreshChuDaPlan and then reloads the panel for
 * the last printer shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NPoco;
using CheckBoxX = DevComponents.DotNetBar.Controls.CheckBoxX;
using ComboBoxEx = DevComponents.DotNetBar.Controls.ComboBoxEx;
using Font = System.Drawing.Font;

namespace PELLABEX.Component
{
    /// <summary>
    ///     打印机-厨打控件
    /// </summary>
    [ToolboxItem(true)]
    public class PrinterPartChudaControl : BaseControl
    {
        /// <summary>
        /// Printer last given to RefreshUi, reused by the refresh button; it can be null.
        /// </summary>
        private PrinterItem _item;
        private IContainer components;
        private LabelX labelX14;
        private TouchButtonX ButtonSave;
        private LabelX labelX1;
        private ComboBoxEx cbxCheckOutQuantity;
        private LabelX labelX2;
        private ListBoxAdv listBoxAdv1;
        private CheckBoxX cbxChudaWm;
        private CheckBoxX cbxChudaTd;
        private CheckBoxX cbxChuda;
        private CheckBoxX cbxChudaGd;
        /// <summary>
        /// Kept in the same order as the list items, so an index into this list is also an index
        /// into listBoxAdv1.
        /// </summary>
        private List<KitPlan> kitPlanList = new List<KitPlan>();
        /// <summary>
        /// Each entry's index equals its value, which lets RefreshUi set the copies count through
        /// SelectedIndex; only 0 to 5 copies can be shown.
        /// </summary>
        private readonly string[] _quantitys = { "0", "1", "2", "3", "4", "5" };

        public PrinterPartChudaControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            // The combo gets its own copy of the array; index 1 picks "1" copy by default.
            cbxCheckOutQuantity.DataSource = _quantitys.Clone();
            cbxCheckOutQuantity.SelectedIndex = 1;

            // Only direct child checkboxes are read; each one's Tag is a config key and an unset
            // key counts as false.
            foreach (var item in Controls)
            {
                var cbx = item as CheckBoxX;
                if (cbx == null) continue;
                cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString(), false);
            }
        }

        public void InitUi()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // NPoco takes the SQL fragment as given, so plans come back sorted by No; the list
                // is replaced on each call.
                kitPlanList = db.Fetch<KitPlan>("order by no");
            }
            listBoxAdv1.Items.Clear();
            if (kitPlanList != null)
            {
                foreach (var plan in kitPlanList)
                {
                    var item = new ListBoxItem();
                    item.Name = plan.Id;
                    item.Tag = plan;
                    // Enum.Parse turns the stored Type string into a KitcherPrintType member for
                    // display, and throws if the string names no member.
                    item.Text = $"{plan.No}-{plan.Name}({Enum.Parse(typeof(KitcherPrintType), plan.Type)})";
                    listBoxAdv1.Items.Add(item);
                }
            }
        }

        public void RefreshUi(PrinterItem item)
        {
            try
            {
                // Reloading first clears every check, so only the plans linked to this printer end
                // up checked.
                InitUi();
                _item = item;
                if (item == null)
                    return;
                //是否允许厨打
                foreach (var so in Controls)
                {
                    var cbx = so as CheckBoxX;
                    if (cbx == null) continue;
                    cbx.Checked = Global.Instance.GlobalConfigBoolValue(cbx.Tag.ToString());
                }

                //厨打方案
                List<PrinterTicket> planList = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Only tickets of the Chuda type count; the null check guards the filter.
                    planList = db.Fetch<PrinterTicket>("where printerId = @0", item.Id)?.FindAll(x => x.PrintTicket == PrintTicketEnum.Chuda.Name());
                }
                if (planList == null || planList.Count == 0) return;

                foreach (var plan in planList)
                {
                    // Every ticket sets the same combo, so the last one wins: copies 2 then 3
                    // leave 3 shown.
                    cbxCheckOutQuantity.SelectedIndex = plan.Copies;
                    var index = kitPlanList.FindIndex(x => x.Id == plan.PlanId);
                    if (index >= 0)
                    {
                        listBoxAdv1.SetItemCheckState(index, CheckState.Checked);
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "刷新异常");
                // Logged, then rethrown so the caller still sees the failure.
                throw;
            }
        }

        public List<PrinterTicket> NewValues()
        {
            var items = new List<PrinterTicket>();
            // Each checked plan gives a new ticket with a fresh id, and all of them share the one
            // copies value; the string "2" becomes 2.
            foreach (var so in Controls)
            {
                var item = so as ListBoxAdv;
                if (item == null) continue;
                foreach (ListBoxItem checkedItem in item.CheckedItems)
                {
                    var plan = new PrinterTicket();
                    plan.Id = IdWorkerUtils.Instance.NextId();
                    plan.TenantId = Global.Instance.Authc.TenantId;
                    var p = checkedItem.Tag as KitPlan;
                    plan.PlanId = p.Id;
                    plan.PrinterType = p.Type;
                    plan.PrintTicket = PrintTicketEnum.Chuda.Name();
                    plan.Copies = Convert.ToInt32(cbxCheckOutQuantity.SelectedValue);
                    items.Add(plan);
                }
            }
            return items;
        }

        public List<Config> EnableValues()
        {
            var items = new List<Config>();
            foreach (var so in Controls)
            {
                var item = so as CheckBoxX;
                if (item == null) continue;
                var vc = new Config();
                // A checkbox without a Tag still adds an empty Config to the result.
                if (item.Tag != null && !string.IsNullOrEmpty(item.Tag.ToString()))
                {
                    // Stored under group "chudaGroup" as "1" when checked and "0" when not.
                    vc = ConfigUtils.BuildConfigValue("chudaGroup", item.Tag.ToString(), item.Checked ? "1" : "0");
                }
                items.Add(vc);
            }
            return items;
        }

        // 刷新方案
        private void OnRefreshTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Cancelling the prompt leaves everything as it was.
                if (!DialogForm.ShowConfirm(this, "操作提示", "刷新后会重新加载厨打方案，后台删除的方案将会被删除！"))
                {
                    return;
                }

                // Item1 reports success; Item2 holds the message shown when it fails.
                var tuple = PrintHelper.RefreshChuDaPlan();

                if (tuple.Item1)
                {
                    // Reloads the plans and checks for the printer shown before.
                    RefreshUi(_item);
                    DialogForm.ShowAlert(this, "操作提示", "更新完成", MessageBoxButtons.OK);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", tuple.Item2, MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "刷新厨打方案异常");
                DialogForm.ShowAlert(this, "操作提示", "刷新异常", MessageBoxButtons.OK);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the checkbox Tags set here are the config keys used by OnLoad,
        /// RefreshUi and EnableValues, and the button's TouchClick is wired to the refresh handler.
        /// </summary>
        private void InitializeComponent()
        {
            labelX14 = new LabelX();
            ButtonSave = new TouchButtonX();
            labelX1 = new LabelX();
            cbxCheckOutQuantity = new ComboBoxEx();
            labelX2 = new LabelX();
            listBoxAdv1 = new ListBoxAdv();
            cbxChudaWm = new CheckBoxX();
            cbxChudaTd = new CheckBoxX();
            cbxChuda = new CheckBoxX();
            cbxChudaGd = new CheckBoxX();
            SuspendLayout();
            //
            // labelX14
            //
            labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            labelX14.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            labelX14.Location = new Point(9, 12);
            labelX14.Margin = new Padding(3, 4, 3, 4);
            labelX14.Name = "labelX14";
            labelX14.Size = new Size(95, 33);
            labelX14.TabIndex = 9;
            labelX14.Text = "打印份数：";
            //
            // ButtonSave
            //
            ButtonSave.BackColor1 = Color.FromArgb(26, 179, 148);
            ButtonSave.BackColor2 = Color.SandyBrown;
            ButtonSave.CanvasColor = SystemColors.Control;
            ButtonSave.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            ButtonSave.Cursor = Cursors.Hand;
            ButtonSave.DisabledBackColor = Color.Empty;
            ButtonSave.KeyCode = "";
            ButtonSave.Location = new Point(296, 14);
            ButtonSave.Lock = false;
            ButtonSave.LockSize = new Size(26, 26);
            ButtonSave.Name = "ButtonSave";
            ButtonSave.Notify = false;
            ButtonSave.NotifyColor = Color.Red;
            ButtonSave.NotifySize = new Size(30, 16);
            ButtonSave.NotifyText = "99+";
            ButtonSave.Size = new Size(84, 33);
            ButtonSave.Style.Alignment = StringAlignment.Center;
            ButtonSave.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            ButtonSave.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            ButtonSave.Style.Border = eBorderType.SingleLine;
            ButtonSave.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            ButtonSave.Style.ForeColor.Color = Color.White;
            ButtonSave.Style.GradientAngle = 90;
            ButtonSave.SymbolColor = SystemColors.ControlDarkDark;
            ButtonSave.SymbolSize = 0F;
            ButtonSave.TabIndex = 14;
            ButtonSave.Text = "刷新方案";
            ButtonSave.TouchClick += new TouchButtonX.EventHandler(OnRefreshTouchClick);
            //
            // labelX1
            //
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(237, 19);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(36, 23);
            labelX1.TabIndex = 24;
            labelX1.Text = "张";
            //
            // cbxCheckOutQuantity
            //
            cbxCheckOutQuantity.DisplayMember = "Text";
            cbxCheckOutQuantity.DrawMode = DrawMode.OwnerDrawFixed;
            cbxCheckOutQuantity.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxCheckOutQuantity.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbxCheckOutQuantity.ForeColor = Color.Black;
            cbxCheckOutQuantity.FormattingEnabled = true;
            cbxCheckOutQuantity.ItemHeight = 21;
            cbxCheckOutQuantity.Location = new Point(110, 18);
            cbxCheckOutQuantity.Name = "cbxCheckOutQuantity";
            cbxCheckOutQuantity.Size = new Size(121, 27);
            cbxCheckOutQuantity.Style = eDotNetBarStyle.StyleManagerControlled;
            cbxCheckOutQuantity.TabIndex = 23;
            //
            // labelX2
            //
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            labelX2.Location = new Point(9, 53);
            labelX2.Margin = new Padding(3, 4, 3, 4);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(95, 33);
            labelX2.TabIndex = 25;
            labelX2.Text = "打印方案：";
            //
            // listBoxAdv1
            //
            listBoxAdv1.AutoScroll = true;
            listBoxAdv1.BackgroundStyle.Class = "ListBoxAdv";
            listBoxAdv1.BackgroundStyle.CornerType = eCornerType.Square;
            listBoxAdv1.CheckBoxesVisible = true;
            listBoxAdv1.CheckStateMember = null;
            listBoxAdv1.ContainerControlProcessDialogKey = true;
            listBoxAdv1.DragDropSupport = true;
            listBoxAdv1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            listBoxAdv1.Location = new Point(110, 62);
            listBoxAdv1.Name = "listBoxAdv1";
            listBoxAdv1.SelectionMode = eSelectionMode.MultiExtended;
            listBoxAdv1.Size = new Size(270, 98);
            listBoxAdv1.TabIndex = 26;
            listBoxAdv1.Text = "listBoxAdv1";
            //
            // cbxChudaWm
            //
            cbxChudaWm.BackgroundStyle.CornerType = eCornerType.Square;
            cbxChudaWm.CheckBoxImageChecked = Properties.Resources.复选_选中;
            cbxChudaWm.CheckBoxImageUnChecked = Properties.Resources.复选_未选中;
            cbxChudaWm.CheckSignSize = new Size(15, 15);
            cbxChudaWm.FocusCuesEnabled = false;
            cbxChudaWm.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbxChudaWm.Location = new Point(476, 127);
            cbxChudaWm.Name = "cbxChudaWm";
            cbxChudaWm.Size = new Size(125, 28);
            cbxChudaWm.Style = eDotNetBarStyle.StyleManagerControlled;
            cbxChudaWm.TabIndex = 41;
            cbxChudaWm.Tag = "chudaWmEnable";
            cbxChudaWm.Text = "允许外卖厨打";
            //
            // cbxChudaTd
            //
            cbxChudaTd.BackgroundStyle.CornerType = eCornerType.Square;
            cbxChudaTd.CheckBoxImageChecked = Properties.Resources.复选_选中;
            cbxChudaTd.CheckBoxImageUnChecked = Properties.Resources.复选_未选中;
            cbxChudaTd.CheckSignSize = new Size(15, 15);
            cbxChudaTd.FocusCuesEnabled = false;
            cbxChudaTd.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbxChudaTd.Location = new Point(476, 91);
            cbxChudaTd.Name = "cbxChudaTd";
            cbxChudaTd.Size = new Size(125, 28);
            cbxChudaTd.Style = eDotNetBarStyle.StyleManagerControlled;
            cbxChudaTd.TabIndex = 40;
            cbxChudaTd.Tag = "chudaTdEnable";
            cbxChudaTd.Text = "允许退单厨打";
            //
            // cbxChuda
            //
            cbxChuda.BackgroundStyle.CornerType = eCornerType.Square;
            cbxChuda.CheckBoxImageChecked = Properties.Resources.复选_选中;
            cbxChuda.CheckBoxImageUnChecked = Properties.Resources.复选_未选中;
            cbxChuda.CheckSignSize = new Size(15, 15);
            cbxChuda.FocusCuesEnabled = false;
            cbxChuda.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbxChuda.Location = new Point(476, 19);
            cbxChuda.Name = "cbxChuda";
            cbxChuda.Size = new Size(125, 28);
            cbxChuda.Style = eDotNetBarStyle.StyleManagerControlled;
            cbxChuda.TabIndex = 38;
            cbxChuda.Tag = "chudaEnable";
            cbxChuda.Text = "允许厨打";
            //
            // cbxChudaGd
            //
            cbxChudaGd.BackgroundStyle.CornerType = eCornerType.Square;
            cbxChudaGd.CheckBoxImageChecked = Properties.Resources.复选_选中;
            cbxChudaGd.CheckBoxImageUnChecked = Properties.Resources.复选_未选中;
            cbxChudaGd.CheckSignSize = new Size(15, 15);
            cbxChudaGd.FocusCuesEnabled = false;
            cbxChudaGd.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cbxChudaGd.Location = new Point(476, 55);
            cbxChudaGd.Name = "cbxChudaGd";
            cbxChudaGd.Size = new Size(125, 28);
            cbxChudaGd.Style = eDotNetBarStyle.StyleManagerControlled;
            cbxChudaGd.TabIndex = 39;
            cbxChudaGd.Tag = "chudaGdEnable";
            cbxChudaGd.Text = "允许挂单厨打";
            //
            // PrinterPartChudaControl
            //
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(listBoxAdv1);
            Controls.Add(labelX2);
            Controls.Add(cbxChudaWm);
            Controls.Add(labelX1);
            Controls.Add(cbxChudaTd);
            Controls.Add(cbxCheckOutQuantity);
            Controls.Add(cbxChudaGd);
            Controls.Add(cbxChuda);
            Controls.Add(ButtonSave);
            Controls.Add(labelX14);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Margin = new Padding(3, 4, 3, 4);
            Name = "PrinterPartChudaControl";
            Size = new Size(642, 163);
            ResumeLayout(false);
        }
    }
}
