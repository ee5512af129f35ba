/*
 * Settings page for receipt printing options, where each check box keeps its config key in its
 * Tag. BindUi walks the direct child controls, sets every CheckBoxX from the global config by that
 * key and records its label and state in SettingConfigs. Save walks the same controls, builds one
 * Config row per check box in the "print_option_parameter" group with the value "1" or "0", and
 * writes all rows in a single transaction. After the write it reloads that group and sends
 * "setting:change", so later reads see the new values. To add an option, give a new CheckBoxX a
 * Tag and add it to Controls; both loops pick it up.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    public partial class PrintOptionParameterControl : AbstractTabItem
    {
        public PrintOptionParameterControl()
        {
            InitializeComponent();
            RenderingBackColor();
            // A theme change re-runs RenderingBackColor so the check boxes pick up the new back
            // colour.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _ = DesignMode;
        }

        private void InitUi()
        {
            _initIng = true;

            BindUi();

            _initIng = false;
        }

        public override void BindUi()
        {
            try
            {
                base.SettingConfigs.Clear();
                string strEnable = "已勾选";
                string strDisEnable = "未勾选";

                // Only direct children are visited, in Controls order, which is the reverse of the
                // on-screen order: chkMakeNotPrintAmount comes first and cbxShowKg last.
                foreach (Control control in base.Controls)
                {
                    if (control is CheckBoxX item)
                    {
                        // A CheckBoxX without a Tag would throw here, and the catch below would
                        // end the loop, so later boxes would stay unbound.
                        item.Checked = Global.Instance.GlobalConfigBoolValue(item.Tag.ToString());
                        base.SettingConfigs.Add(item.Text, item.Checked ? strEnable : strDisEnable);
                    }
                }
            }
            catch (Exception ex)
            {
                base.LOGGER.Error(ex, "打印选项参数设置显示发生异常");
                Global.Instance.BugReport(ex, "打印选项参数设置显示发生异常");
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Each Reload re-reads the stored flags through InitUi.
            this.InitUi();
        }

        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;

            try
            {
                List<Config> configList = new List<Config> { };
                foreach (Control control in base.Controls)
                {
                    if (control is CheckBoxX item)
                    {
                        // Each row gets a new Id from IdWorkerUtils and the current tenant, and it
                        // is keyed by the box's Tag.
                        Config config = new Config
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Group = "print_option_parameter",
                            TenantId = Global.Instance.Authc.TenantId,
                            Keys = item.Tag.ToString(),
                            Values = item.Checked ? "1" : "0",
                        };

                        configList.Add(config);
                    }
                }

                if (configList.Count > 0)
                {
                    // Holding SyncLock makes this write wait for any other code that locks the
                    // same object around database access.
                    lock (Global.Instance.SyncLock)
                    {
                        using (IDatabase db = Global.Instance.OpenDataBase)
                        {
                            using (var transaction = db.GetTransaction())
                            {
                                configList.ForEach(config =>
                                {
                                    db.Save(config);
                                });

                                // Without Complete, disposing the NPoco transaction rolls back, so
                                // an exception during any db.Save leaves none of the rows written.
                                transaction.Complete();
                            }
                        }
                    }

                    // BindUi and other readers use Global's config, so that group has to be
                    // reloaded here before the new values show.
                    Global.Instance.ReloadConfig("print_option_parameter");
                    MsgEvent.Send("setting:change");
                }

                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                // A failure is reported only through the returned tuple and the log, and MsgEvent
                // is not sent.
                result = new Tuple<bool, string>(false, "保存打印选项参数设置显示发生异常");
                base.LOGGER.Error(ex, "保存打印选项参数设置显示发生异常");
            }

            return result;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// True only while InitUi is running BindUi.
        /// </summary>
        private bool _initIng = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays the eight boxes out in one column at x 20, from y 20 to 292, about 39 pixels apart,
        /// each with its config key in Tag. The Controls.Add order below decides the order the
        /// loops in BindUi and Save visit them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxShowKg = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoPrintQtyAndPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintSalePrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxPrintUnit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPrintSubcode = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkMakeNotPrintAmount = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // cbxShowKg
            // 
            this.cbxShowKg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxShowKg.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxShowKg.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxShowKg.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxShowKg.FocusCuesEnabled = false;
            this.cbxShowKg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxShowKg.Location = new System.Drawing.Point(20, 20);
            this.cbxShowKg.Name = "cbxShowKg";
            this.cbxShowKg.Size = new System.Drawing.Size(251, 23);
            this.cbxShowKg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxShowKg.TabIndex = 49;
            this.cbxShowKg.Tag = "show_kg_enable";
            this.cbxShowKg.Text = "称重商品打印小票时数量显示kg";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX1.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX1.CheckSignSize = new System.Drawing.Size(15, 15);
            this.checkBoxX1.FocusCuesEnabled = false;
            this.checkBoxX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX1.Location = new System.Drawing.Point(20, 59);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(251, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.checkBoxX1.TabIndex = 50;
            this.checkBoxX1.Tag = "show_discount_enable";
            this.checkBoxX1.Text = "优惠商品打印小票显示(折扣)字样";
            // 
            // chkNoPrintQtyAndPrice
            // 
            this.chkNoPrintQtyAndPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNoPrintQtyAndPrice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkNoPrintQtyAndPrice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkNoPrintQtyAndPrice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkNoPrintQtyAndPrice.FocusCuesEnabled = false;
            this.chkNoPrintQtyAndPrice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkNoPrintQtyAndPrice.Location = new System.Drawing.Point(20, 137);
            this.chkNoPrintQtyAndPrice.Name = "chkNoPrintQtyAndPrice";
            this.chkNoPrintQtyAndPrice.Size = new System.Drawing.Size(251, 23);
            this.chkNoPrintQtyAndPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkNoPrintQtyAndPrice.TabIndex = 50;
            this.chkNoPrintQtyAndPrice.Tag = "not_print_qty_price_enable";
            this.chkNoPrintQtyAndPrice.Text = "称重商品不打印数量和单价";
            // 
            // chkPrintSalePrice
            // 
            this.chkPrintSalePrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintSalePrice.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPrintSalePrice.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPrintSalePrice.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPrintSalePrice.FocusCuesEnabled = false;
            this.chkPrintSalePrice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintSalePrice.Location = new System.Drawing.Point(20, 176);
            this.chkPrintSalePrice.Name = "chkPrintSalePrice";
            this.chkPrintSalePrice.Size = new System.Drawing.Size(251, 23);
            this.chkPrintSalePrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkPrintSalePrice.TabIndex = 50;
            this.chkPrintSalePrice.Tag = "print_product_price_enable";
            this.chkPrintSalePrice.Text = "称重商品单价打印档案售价";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.checkBoxX2.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.checkBoxX2.CheckSignSize = new System.Drawing.Size(15, 15);
            this.checkBoxX2.FocusCuesEnabled = false;
            this.checkBoxX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxX2.Location = new System.Drawing.Point(20, 98);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(251, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.checkBoxX2.TabIndex = 51;
            this.checkBoxX2.Tag = "show_gift_enable";
            this.checkBoxX2.Text = "优惠商品打印小票显示(赠送)字样";
            // 
            // cbxPrintUnit
            // 
            this.cbxPrintUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxPrintUnit.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxPrintUnit.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxPrintUnit.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxPrintUnit.FocusCuesEnabled = false;
            this.cbxPrintUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxPrintUnit.Location = new System.Drawing.Point(20, 215);
            this.cbxPrintUnit.Name = "cbxPrintUnit";
            this.cbxPrintUnit.Size = new System.Drawing.Size(251, 23);
            this.cbxPrintUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxPrintUnit.TabIndex = 53;
            this.cbxPrintUnit.Tag = "print_product_unit_enable";
            this.cbxPrintUnit.Text = "打印单位";
            // 
            // chkPrintSubcode
            // 
            this.chkPrintSubcode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPrintSubcode.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkPrintSubcode.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkPrintSubcode.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkPrintSubcode.FocusCuesEnabled = false;
            this.chkPrintSubcode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkPrintSubcode.Location = new System.Drawing.Point(20, 254);
            this.chkPrintSubcode.Name = "chkPrintSubcode";
            this.chkPrintSubcode.Size = new System.Drawing.Size(251, 23);
            this.chkPrintSubcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkPrintSubcode.TabIndex = 54;
            this.chkPrintSubcode.Tag = "print_subcode_enable";
            this.chkPrintSubcode.Text = "打印自编码";
            // 
            // chkMakeNotPrintAmount
            // 
            this.chkMakeNotPrintAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkMakeNotPrintAmount.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.chkMakeNotPrintAmount.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.chkMakeNotPrintAmount.CheckSignSize = new System.Drawing.Size(15, 15);
            this.chkMakeNotPrintAmount.FocusCuesEnabled = false;
            this.chkMakeNotPrintAmount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMakeNotPrintAmount.Location = new System.Drawing.Point(20, 292);
            this.chkMakeNotPrintAmount.Name = "chkMakeNotPrintAmount";
            this.chkMakeNotPrintAmount.Size = new System.Drawing.Size(251, 23);
            this.chkMakeNotPrintAmount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.chkMakeNotPrintAmount.TabIndex = 55;
            this.chkMakeNotPrintAmount.Tag = "print_make_not_amount_enable";
            this.chkMakeNotPrintAmount.Text = "做法不打印加价金额";
            // 
            // PrintOptionParameterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkMakeNotPrintAmount);
            this.Controls.Add(this.chkPrintSubcode);
            this.Controls.Add(this.cbxPrintUnit);
            this.Controls.Add(this.checkBoxX2);
            this.Controls.Add(this.chkPrintSalePrice);
            this.Controls.Add(this.chkNoPrintQtyAndPrice);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.cbxShowKg);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PrintOptionParameterControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.CheckBoxX cbxShowKg;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoPrintQtyAndPrice;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintSalePrice;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxPrintUnit;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPrintSubcode;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMakeNotPrintAmount;
    }
}
