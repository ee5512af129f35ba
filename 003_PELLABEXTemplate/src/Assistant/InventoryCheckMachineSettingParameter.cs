/*
 * A settings tab for choosing an inventory-check machine brand and serial port. On load it reads a
 * JSON entry and preselects the two drop-downs from it. Clicking Save checks that both drop-downs
 * have a selection, then serializes the choice with a fixed baud rate and writes it back as JSON.
 * Each outcome, including exceptions, is reported to the user in an alert dialog.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;

namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// 盘点机设置
    /// </summary>
    public class InventoryCheckMachineSettingParameter : PELLABEX.Template.Tabs.AbstractTabItem
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 右侧容器面板
        /// </summary>
        private DoubleBufferPanelX rightPanel;

        /// <summary>
        /// 保存
        /// </summary>
        private TouchButtonX ButtonSave;

        /// <summary>
        /// 构造函数
        /// </summary>
        public InventoryCheckMachineSettingParameter()
        {
            // Must run first: the button and combo boxes are created here, so binding events or
            // data sources before this call would hit null fields.
            this.InitializeComponent();
            //构造完成之后绑定事件
            this.ButtonSave.TouchClick += new TouchButtonX.EventHandler(OnButtonSaveTouchClick);
            // The combo box gets its own copy of the port array rather than the shared constant
            // array.
            cbxCom.DataSource = (string[])Constant.COM_PORT_VALUE.Clone();
            this.cbxBrandName.DataSource = Enum.GetNames(typeof(InventoryCheckBrandEnum));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This key name matches the key DoSave passes to ConfigUtils.SaveConfig.
            var config = Global.Instance.GlobalConfigStringValue("inventoryCheckMachineParameter");
            if (!string.IsNullOrEmpty(config))
            {
                InventoryCheckMachineItem configItem = JsonUtils.Deserialize<InventoryCheckMachineItem>(config);
                if(configItem != null)
                {
                    // FindString is a case-insensitive prefix match that returns -1 when nothing
                    // matches, so an unknown saved value falls back to the first entry.
                    int index = this.cbxBrandName.FindString(configItem.BrandName.ToString());
                    cbxBrandName.SelectedIndex = (index >= 0 ? index : 0);
                    index = this.cbxCom.FindString(configItem.Port);
                    this.cbxCom.SelectedIndex = (index >= 0 ? index : 0);
                }
            }
        }

        /// <summary>
        /// Exceptions from validation or saving are caught here, logged and shown as an alert
        /// instead of reaching the caller.
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                //保存前执行 验证
                if (!this.BeforeSave())
                {
                    return;
                }
                //执行保存
                if (this.DoSave())
                {
                    DialogForm.ShowAlert(this, "操作提示", "保存成功", MessageBoxButtons.OK);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "保存失败", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存盘点机设置异常");
                DialogForm.ShowAlert(this, "操作提示", "保存盘点机设置异常", MessageBoxButtons.OK);
            }

        }

        private bool BeforeSave()
        {
            // With a string array as DataSource, SelectedValue is the selected string itself, or
            // null when nothing is selected.
            if(this.cbxBrandName.SelectedValue == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "请选择盘点机品牌", MessageBoxButtons.OK);
                return false;
            }

            if (this.cbxCom.SelectedValue == null)
            {
                DialogForm.ShowAlert(this, "操作提示", "请选择盘点机端口", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when ConfigUtils.SaveConfig reports failure or when building or
        /// serializing the item throws.
        /// </summary>
        private bool DoSave()
        {
            bool flag = true;
            try
            {
                InventoryCheckMachineItem inventoryCheckMachine = new InventoryCheckMachineItem();
                var brandName = this.cbxBrandName.SelectedValue as string;
                InventoryCheckBrandEnum brand = default(InventoryCheckBrandEnum);
                // The parse result is not checked; if parsing fails, brand keeps the enum's
                // default value.
                Enum.TryParse(brandName, out brand);
                inventoryCheckMachine.BrandName = brand;
                inventoryCheckMachine.Port = this.cbxCom.SelectedValue as string;
                // The baud rate cannot be chosen here; every save writes 9600.
                inventoryCheckMachine.BaudRate = 9600;

                flag = ConfigUtils.SaveConfig("inventoryCheckMachine", "inventoryCheckMachineParameter", JsonUtils.Serialize(inventoryCheckMachine));
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存盘点机设置异常");
                flag = false;
            }

            return flag;
        }
        #region 资源清理

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbxBrandName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rightPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(782, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 725);
            // 
            // 
            // 
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = Color.FromArgb(26, 179, 148);
            this.ButtonSave.BackColor2 = Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(116, 37);
            // 
            // 
            // 
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = Color.FromArgb(26, 179, 148);
            this.ButtonSave.Style.ForeColor.Color = Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.doubleBufferPanelX1.Controls.Add(this.cbxCom);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.Controls.Add(this.cbxBrandName);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(782, 80);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.doubleBufferPanelX1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 13;
            // 
            // cbxCom
            // 
            this.cbxCom.DisplayMember = "Text";
            this.cbxCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCom.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCom.ForeColor = System.Drawing.Color.Black;
            this.cbxCom.FormattingEnabled = true;
            this.cbxCom.ItemHeight = 28;
            this.cbxCom.Location = new System.Drawing.Point(406, 27);
            this.cbxCom.Name = "cbxCom";
            this.cbxCom.Size = new System.Drawing.Size(133, 34);
            this.cbxCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxCom.TabIndex = 41;
            // 
            // 
            // 
            this.cbxCom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(324, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(98, 23);
            this.labelX2.TabIndex = 42;
            this.labelX2.Text = "端口号：";
            // 
            // cbxBrandName
            // 
            this.cbxBrandName.DisplayMember = "Text";
            this.cbxBrandName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxBrandName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBrandName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxBrandName.ForeColor = System.Drawing.Color.Black;
            this.cbxBrandName.FormattingEnabled = true;
            this.cbxBrandName.ItemHeight = 28;
            this.cbxBrandName.Location = new System.Drawing.Point(97, 27);
            this.cbxBrandName.Name = "cbxBrandName";
            this.cbxBrandName.Size = new System.Drawing.Size(133, 34);
            this.cbxBrandName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxBrandName.TabIndex = 39;
            // 
            // 
            // 
            this.cbxBrandName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(15, 31);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(98, 23);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "盘点机：";
            // 
            // InventoryCheckMachineSettingParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.rightPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InventoryCheckMachineSettingParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// These controls are created and laid out in InitializeComponent; the constructor and
        /// OnLoad fill and preselect the two combo boxes.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBrandName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCom;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
