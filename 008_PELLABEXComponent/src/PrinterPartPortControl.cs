/*
 * A WinForms user control for picking how a printer is reached, with one panel per port kind: IP
 * address, driver name, serial port with baud rate, parallel port, and two panels with no inputs.
 * The tab strip is hidden, so callers switch panels with ChangeTab and read or write the settings
 * through the Com, Baud, Lpt, Driver and IpAddress properties. OnLoad fills the combo boxes, so
 * InitUi and the property setters only find entries after the control has loaded.
 */
namespace PELLABEX.Component
{
    using DevComponents.DotNetBar;
    using PELLABEX.Common;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public class PrinterPartPortControl : BaseControl
    {
        private IContainer components;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private DevComponents.Editors.IpAddressInput txtIp;
        private LabelX labelX14;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxLpt;
        private LabelX labelX17;
        private SuperTabItem superTabItem4;
        private SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxCom;
        private LabelX labelX16;
        private SuperTabItem superTabItem3;
        private SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxDriver;
        private LabelX labelX15;
        private SuperTabItem superTabItem2;
        private SuperTabControlPanel superTabControlPanel5;
        private SuperTabItem superTabItem5;
        private SuperTabControlPanel superTabControlPanel6;
        private SuperTabItem superTabItem6;

        public PrinterPartPortControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Because TabsVisible is false, this is the only shown way to change panels. A value
        /// outside these five cases leaves the current panel selected, and superTabItem6 is never
        /// chosen here.
        /// </summary>
        public void ChangeTab(PrintPortType port)
        {
            switch (port)
            {
                case PrintPortType.Driver:
                    this.superTabControl1.SelectedTab = this.superTabItem2;
                    break;

                case PrintPortType.Ip:
                    this.superTabControl1.SelectedTab = this.superTabItem1;
                    break;

                case PrintPortType.Printer:
                    this.superTabControl1.SelectedTab = this.superTabItem5;
                    break;

                case PrintPortType.Com:
                    this.superTabControl1.SelectedTab = this.superTabItem3;
                    break;

                case PrintPortType.Lpt:
                    this.superTabControl1.SelectedTab = this.superTabItem4;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tabs are added in the order superTabItem1 to superTabItem6. SelectedTabIndex 1 therefore
        /// shows the driver panel (superTabItem2) until ChangeTab is called.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable table = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable table2 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable table3 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable table4 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable table5 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable table6 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable table7 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable table8 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable table9 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable table10 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable table11 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable table12 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable table13 = new DevComponents.DotNetBar.Rendering.SuperTabPanelColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable table14 = new DevComponents.DotNetBar.Rendering.SuperTabPanelItemColorTable();
            DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable table15 = new DevComponents.DotNetBar.Rendering.SuperTabLinearGradientColorTable();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.txtIp = new DevComponents.Editors.IpAddressInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem1 = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.cbxDriver = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem2 = new SuperTabItem();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.cbxBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem3 = new SuperTabItem();
            this.superTabControlPanel4 = new SuperTabControlPanel();
            this.cbxLpt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem4 = new SuperTabItem();
            this.superTabControlPanel5 = new SuperTabControlPanel();
            this.superTabItem5 = new SuperTabItem();
            this.superTabItem6 = new SuperTabItem();
            this.superTabControlPanel6 = new SuperTabControlPanel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIp)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            base.SuspendLayout();
            this.superTabControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.ControlBox.Visible = false;
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.FixedTabSize = new Size(0, 13);
            this.superTabControl1.ForeColor = Color.Black;
            this.superTabControl1.Location = new Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new Font("微软雅黑", 9f, FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 1;
            this.superTabControl1.Size = new Size(0x21e, 0x41);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl1.TabFont = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.superTabControl1.TabIndex = 20;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.superTabItem1, this.superTabItem2, this.superTabItem3, this.superTabItem4, this.superTabItem5, this.superTabItem6 });
            this.superTabControl1.TabsVisible = false;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.superTabControlPanel1.Controls.Add(this.txtIp);
            this.superTabControlPanel1.Controls.Add(this.labelX14);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            table3.Colors = new Color[] { Color.FromArgb(240, 240, 240) };
            table2.Background = table3;
            table.Default = table2;
            this.superTabControlPanel1.PanelColor = table;
            this.superTabControlPanel1.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel1.TabIndex = 4;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            this.txtIp.AutoOverwrite = true;
            this.txtIp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtIp.ButtonFreeText.Visible = true;
            this.txtIp.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtIp.Location = new Point(0x68, 4);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new Size(0xe4, 0x1a);
            this.txtIp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.txtIp.TabIndex = 0x15;
            this.labelX14.BackColor = SystemColors.Control;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX14.Location = new Point(11, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x4c, 0x17);
            this.labelX14.TabIndex = 20;
            this.labelX14.Text = "IP地址：";
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "网口";
            this.superTabControlPanel2.Controls.Add(this.cbxDriver);
            this.superTabControlPanel2.Controls.Add(this.labelX15);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            table6.Colors = new Color[] { Color.FromArgb(240, 240, 240) };
            table5.Background = table6;
            table4.Default = table5;
            this.superTabControlPanel2.PanelColor = table4;
            this.superTabControlPanel2.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel2.TabIndex = 5;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.cbxDriver.DisplayMember = "Text";
            this.cbxDriver.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbxDriver.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDriver.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cbxDriver.ForeColor = Color.Black;
            this.cbxDriver.FormattingEnabled = true;
            this.cbxDriver.ItemHeight = 0x15;
            this.cbxDriver.Location = new Point(0x67, 4);
            this.cbxDriver.Name = "cbxDriver";
            this.cbxDriver.Size = new Size(0x137, 0x1b);
            this.cbxDriver.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxDriver.TabIndex = 0x16;
            this.labelX15.BackColor = SystemColors.Control;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX15.Location = new Point(12, 6);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x4c, 0x17);
            this.labelX15.TabIndex = 0x15;
            this.labelX15.Text = "驱动：";
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "驱动";
            this.superTabControlPanel3.Controls.Add(this.cbxBaudRate);
            this.superTabControlPanel3.Controls.Add(this.cbxCom);
            this.superTabControlPanel3.Controls.Add(this.labelX16);
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.superTabControlPanel3.Location = new Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            table9.Colors = new Color[] { Color.FromArgb(240, 240, 240) };
            table8.Background = table9;
            table7.Default = table8;
            this.superTabControlPanel3.PanelColor = table7;
            this.superTabControlPanel3.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel3.TabIndex = 1;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            this.cbxBaudRate.DisplayMember = "Text";
            this.cbxBaudRate.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbxBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxBaudRate.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cbxBaudRate.ForeColor = Color.Black;
            this.cbxBaudRate.FormattingEnabled = true;
            this.cbxBaudRate.ItemHeight = 0x15;
            this.cbxBaudRate.Location = new Point(0xe9, 4);
            this.cbxBaudRate.Name = "cbxBaudRate";
            this.cbxBaudRate.Size = new Size(0x65, 0x1b);
            this.cbxBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxBaudRate.TabIndex = 0x18;
            this.cbxCom.DisplayMember = "Text";
            this.cbxCom.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbxCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCom.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cbxCom.ForeColor = Color.Black;
            this.cbxCom.FormattingEnabled = true;
            this.cbxCom.ItemHeight = 0x15;
            this.cbxCom.Location = new Point(0x67, 4);
            this.cbxCom.Name = "cbxCom";
            this.cbxCom.Size = new Size(0x65, 0x1b);
            this.cbxCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxCom.TabIndex = 0x17;
            this.labelX16.BackColor = SystemColors.Control;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX16.Location = new Point(7, 8);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x5d, 0x17);
            this.labelX16.TabIndex = 0x16;
            this.labelX16.Text = "串口参数：";
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "串口";
            this.superTabControlPanel4.Controls.Add(this.cbxLpt);
            this.superTabControlPanel4.Controls.Add(this.labelX17);
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            this.superTabControlPanel4.Location = new Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            table12.Colors = new Color[] { Color.FromArgb(240, 240, 240) };
            table11.Background = table12;
            table10.Default = table11;
            this.superTabControlPanel4.PanelColor = table10;
            this.superTabControlPanel4.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel4.TabIndex = 2;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            this.cbxLpt.DisplayMember = "Text";
            this.cbxLpt.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbxLpt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxLpt.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cbxLpt.ForeColor = Color.Black;
            this.cbxLpt.FormattingEnabled = true;
            this.cbxLpt.ItemHeight = 0x15;
            this.cbxLpt.Location = new Point(0x68, 4);
            this.cbxLpt.Name = "cbxLpt";
            this.cbxLpt.Size = new Size(0x65, 0x1b);
            this.cbxLpt.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbxLpt.TabIndex = 0x18;
            this.labelX17.BackColor = SystemColors.Control;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelX17.Location = new Point(7, 6);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(0x53, 0x17);
            this.labelX17.TabIndex = 0x17;
            this.labelX17.Text = "并口参数：";
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "并口";
            this.superTabControlPanel5.Dock = DockStyle.Fill;
            this.superTabControlPanel5.Location = new Point(0, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            table15.Colors = new Color[] { Color.FromArgb(240, 240, 240) };
            table14.Background = table15;
            table13.Default = table14;
            this.superTabControlPanel5.PanelColor = table13;
            this.superTabControlPanel5.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem5;
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "U口";
            this.superTabItem6.AttachedControl = this.superTabControlPanel6;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "图片";
            this.superTabControlPanel6.Dock = DockStyle.Fill;
            this.superTabControlPanel6.Location = new Point(0, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new Size(0x1ed, 0x41);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabItem6;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.superTabControl1);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "PrinterPartPortControl";
            base.Size = new Size(0x21e, 0x41);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIp)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Each list is bound to its own clone of the constant array, so the binding never
            // holds the shared array itself.
            this.cbxCom.DataSource = (string[])Constant.COM_PORT_VALUE.Clone();
            this.cbxBaudRate.DataSource = (string[])Constant.COM_BAUD_VALUE.Clone();
            this.cbxLpt.DataSource = (string[])Constant.LPT_VALUE.Clone();
            // Clearing first keeps printer names from being added twice if the control loads
            // again.
            this.cbxDriver.Items.Clear();
            this.cbxDriver.Items.AddRange(Global.Instance.AvailablePrinters.ToArray());
        }

        public void InitUi()
        {
            this.cbxCom.SelectedIndex = 0;
            this.cbxLpt.SelectedIndex = 0;
            // The driver list can be empty when no printers are available, so it is the only
            // selection guarded here.
            if (this.cbxDriver.Items.Count > 0)
            {
                this.cbxDriver.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This only resets selections to the first entries. It does not reload the lists filled in
        /// OnLoad.
        /// </summary>
        public void RefreshUi()
        {
            this.InitUi();
        }

        public string Com
        {
            get
            {
                return (this.cbxCom.SelectedValue as string);
            }
            set
            {
                // FindString returns the first item whose text starts with value. A value that
                // matches nothing gives -1, which falls back to the first entry. An empty list
                // leaves the selection untouched.
                int index = this.cbxCom.FindString(value);
                if (this.cbxCom.Items.Count > 0)
                {
                    this.cbxCom.SelectedIndex = (index < 0) ? 0 : index;
                    this.cbxCom.Invalidate();
                }
            }
        }

        public int Baud
        {
            get
            {
                // The selected baud string is parsed to an int. When nothing is selected,
                // SelectedValue is null and Convert.ToInt32 returns 0.
                return Convert.ToInt32(this.cbxBaudRate.SelectedValue);
            }
            set
            {
                // For example, Baud = 9600 searches for "9600". If no entry starts with it, the
                // first entry is selected.
                int index = this.cbxBaudRate.FindString(value.ToString());
                if (this.cbxBaudRate.Items.Count > 0)
                {
                    this.cbxBaudRate.SelectedIndex = (index < 0) ? 0 : index;
                    this.cbxBaudRate.Invalidate();
                }
            }
        }

        public string Lpt
        {
            get
            {
                return (this.cbxLpt.SelectedValue as string);
            }
            set
            {
                int index = this.cbxLpt.FindString(value);
                if (this.cbxLpt.Items.Count > 0)
                {
                    this.cbxLpt.SelectedIndex = (index < 0) ? 0 : index;
                    this.cbxLpt.Invalidate();
                }
            }
        }

        public string Driver
        {
            get
            {
                // SelectedItem is used because the driver list is filled through Items rather than
                // DataSource.
                return (this.cbxDriver.SelectedItem as string);
            }
            set
            {
                int index = this.cbxDriver.FindString(value);
                if (this.cbxDriver.Items.Count > 0)
                {
                    // There is no fallback here. A name that is not found sets index -1, which
                    // clears the selection, and Driver then returns null.
                    this.cbxDriver.SelectedIndex = index;
                    this.cbxDriver.Invalidate();
                }
            }
        }

        public string IpAddress
        {
            get
            {
                return this.txtIp.Text;
            }
            set
            {
                // The address is written through Value while the getter reads Text. Invalidate
                // forces the editor to repaint with the new value.
                this.txtIp.Value = value;
                this.txtIp.Invalidate();
            }
        }
    }
}
