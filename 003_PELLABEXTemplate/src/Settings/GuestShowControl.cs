/*
 * A settings tab that turns a serial LCD/LED display on or off, chooses its device model, COM port
 * and display mode, saves these as config rows, and can run an interactive test on the hardware.
 * The constructor wires the checkbox and theme events. OnLoad fills the model and port lists from
 * the database. Reload then resets the fields and overlays the stored config. Save writes the rows
 * in one transaction and refreshes the shared GuestShowUtils instance. The test button sends
 * sample values using the current, unsaved selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;
using PELLABEX.Template.Tabs;
using NPoco;
using NLog;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// Tab page hosted through AbstractTabItem. The host calls Reload to show stored values and
    /// Save to persist them. Selections live only in the controls until Save runs.
    /// </summary>
    public class GuestShowControl : AbstractTabItem
    {
        private IContainer components;
        private CheckBoxX cbxEnable;
        private LabelX labelX1;
        private LabelX labelX2;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private ComboBoxEx cmbBrand;
        private LabelX labelX3;
        private ComboBoxEx cmbCom;
        private TouchButtonX btnTest;
        private LabelX labelX5;
        private ComboBoxEx cmbDisplayType;
        private LabelX labelX4;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;

        public GuestShowControl()
        {
            InitializeComponent();
            // Detaching before attaching keeps the handler attached at most once.
            cbxEnable.CheckedChanged -= OnCheckedChanged;
            cbxEnable.CheckedChanged += OnCheckedChanged;
            RenderingBackColor();
            // Subscribes to the theme-change message so the skin colours are reapplied whenever
            // the theme switches.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Checkbox colours come from the base class helper. The test button's gradient and border
        /// use the "btn_choose_color" and "btn_choose_color2" keys of the current theme.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            btnTest.BackColor1 = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI_DEFAULT, "btn_choose_color");
            btnTest.BackColor2 = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI_DEFAULT, "btn_choose_color2");
            btnTest.Style.BorderColor.Color = Common.SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.UI_DEFAULT, "btn_choose_color");
        }

        /// <summary>
        /// The panel holding model, port, mode and the test button is visible only while the
        /// feature is enabled.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                doubleBufferPanelX1.Visible = true;
            }
            else
            {
                doubleBufferPanelX1.Visible = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When hosted in the designer, the method returns before any database access.
            if (DesignMode)
            {
                return;
            }
            List<GuestShowDevice> displays = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Every GuestShowDevice row is loaded. Because the list becomes the DataSource,
                // SelectedValue returns the GuestShowDevice object, which both Save and the test
                // read.
                displays = db.Fetch<GuestShowDevice>();
            }
            cmbBrand.DataSource = displays;
            // This replaces the designer's "Text" display member, so the list shows each device's
            // "name" member.
            cmbBrand.DisplayMember = "name";
            cmbBrand.SelectedIndex = 0;
            cmbDisplayType.SelectedIndex = 0;
            // The combo is bound to a clone of the shared port list, not to the constant itself.
            cmbCom.DataSource = Constant.COM_PORT_VALUE.Clone();
        }

        /// <summary>
        /// Resets to defaults first, so a missing or unreadable stored parameter leaves these
        /// defaults in place. Visible is set directly because CheckedChanged does not fire if the
        /// box is already unchecked.
        /// </summary>
        private void InitUi()
        {
            cbxEnable.Checked = false;
            doubleBufferPanelX1.Visible = false;
            cmbBrand.SelectedIndex = 0;
            cmbCom.SelectedIndex = 0;
            // BindUi depends on the lists OnLoad filled; FindString searches those items.
            this.BindUi();
        }

        private void BindUi()
        {
            // The enable flag is read separately from the parameter JSON, so the feature can show
            // as enabled with default selections if no parameter is stored.
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("guestshowEnable");
            var str = Global.Instance.GlobalConfigStringValue("guestshowParameter");
            if (!string.IsNullOrEmpty(str))
            {
                // A null result from deserialization leaves the defaults set by InitUi.
                var json = JsonUtils.Deserialize<GuestShowItem>(str);
                if (json != null)
                {
                    // FindString matches the first item whose display text starts with the stored
                    // value. A miss (-1) falls back to the first item.
                    var index = cmbBrand.FindString(json.Name);
                    cmbBrand.SelectedIndex = index < 0 ? 0 : index;
                    index = cmbCom.FindString(json.Port);
                    cmbCom.SelectedIndex = index < 0 ? 0 : index;
                    // Maps the stored DisplayType to a list position: 1 goes to index 0, 3 to
                    // index 2, and any other value, including 2, to index 1. For example, a stored
                    // 3 selects the third item. This is the inverse of the mapping in Save.
                    if (json.DisplayType == 1)
                    {
                        cmbDisplayType.SelectedIndex = 0;
                    }
                    else if (json.DisplayType == 3)
                    {
                        cmbDisplayType.SelectedIndex = 2;
                    }
                    else
                    {
                        cmbDisplayType.SelectedIndex = 1;
                    }
                }
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            InitUi();
        }

        /// <summary>
        /// Returns (success, message). When enabled it writes two rows, the parameter JSON and
        /// enable = "1". When disabled it writes only enable = "0" and builds no parameter row.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {
                List<Config> keys = new List<Config>();
                if (cbxEnable.Checked)
                {
                    GuestShowItem model = new GuestShowItem();

                    // If no device is selected, Name and Parameter stay unset, but the port and
                    // display mode are still saved.
                    GuestShowDevice display = cmbBrand.SelectedValue as GuestShowDevice;
                    if (display != null)
                    {
                        model.Name = display.Name;
                        // The device's Param column holds JSON. It is parsed into a
                        // GuestShowParameter and nested inside the saved model, so the stored JSON
                        // contains the parameter object.
                        model.Parameter = JsonUtils.Deserialize<GuestShowParameter>(display.Param);
                    }
                    model.Port = cmbCom.Text;
                    // List position to DisplayType: index 0 gives 1, index 2 gives 3, and anything
                    // else gives 2. This matches the values "1", "2" and "3" on the combo items.
                    if (cmbDisplayType.SelectedIndex == 0)
                    {
                        model.DisplayType = 1;
                    }
                    else if (cmbDisplayType.SelectedIndex == 2)
                    {
                        model.DisplayType = 3;
                    }
                    else
                    {
                        model.DisplayType = 2;
                    }
                    // Each row gets a fresh id from IdWorkerUtils and the tenant of the signed-in
                    // account. All rows share the "guestshow" group.
                    Config item = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "guestshow",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "guestshowParameter",
                        Values = JsonUtils.Serialize(model)
                    };
                    keys.Add(item);
                    item = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "guestshow",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "guestshowEnable",
                        Values = "1"
                    };
                    keys.Add(item);
                }
                else
                {
                    Config item = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "guestshow",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "guestshowEnable",
                        Values = "0"
                    };
                    keys.Add(item);
                }
                if (keys.Count > 0)
                {
                    // The shared SyncLock serializes this write with other code that locks it. The
                    // transaction commits all rows together; if Save throws before Complete,
                    // nothing is committed.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                foreach (var config in keys)
                                {
                                    db.Save(config);
                                }
                                tran.Complete();
                            }
                        }
                    }
                    // After commit, the cached "guestshow" config group is reloaded and the
                    // GuestShowUtils instance is refreshed, so the new settings take effect.
                    Global.Instance.ReloadConfig("guestshow");
                    GuestShowUtils.RefreshInstance();
                }
            
                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception e)
            {
                // Any failure, including bad device JSON, is logged and reported as a false result
                // with a fixed message instead of propagating.
                result = new Tuple<bool, string>(false, "保存客显异常");
                LOGGER.Error(e, "保存客显异常");
            }

            return result;
        }

        /// <summary>
        /// Builds a temporary GuestShowItem from the current selections, without saving and without
        /// setting DisplayType. It returns silently when no device is selected or the device has no
        /// Param. The sequence runs clear, price, total, paid, change, then clear again. A failed
        /// send shows an alert and stops the sequence.
        /// </summary>
        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                GuestShowDevice display = null;
                GuestShowDevice model = cmbBrand.SelectedValue as GuestShowDevice;
                if (model != null)
                {
                    display = model;
                }
                if (display == null || string.IsNullOrEmpty(display.Param))
                {
                    return;
                }
                GuestShowItem item = new GuestShowItem();
                item.Port = cmbCom.Text;
                item.Parameter = JsonUtils.Deserialize<GuestShowParameter>(display.Param);
                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.NONE, "", item))
                {
                    ShowToastNotify(this, "发送清除客显内容成功");
                    // DoEvents lets the toast paint before Thread.Sleep blocks the UI thread,
                    // which gives the display time to show the value.
                    Application.DoEvents();
                    Thread.Sleep(1 * 1000);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "清除客显失败，测试失败");
                    return;
                }

                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.PRICE, "1111.11", item))
                {
                    ShowToastNotify(this, "发送价格：1111.11成功", 1500);
                    Application.DoEvents();
                    Thread.Sleep(3 * 1000);
                    // Only an explicit No fails the test; any other dialog result moves on to the
                    // next step.
                    DialogForm dialogForm = new DialogForm("操作提示", "您是否看到1111.11的显示", MessageBoxButtons.YesNo, true);
                    DialogResult dialogResult = dialogForm.ShowDialog(this);
                    Application.DoEvents();
                    if (dialogResult == DialogResult.No)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "测试失败");
                        return;
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "发送价格失败，测试失败");
                    return;
                }

                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.TOTAL, "8888.88", item))
                {
                    ShowToastNotify(this, "发送总计：8888.88成功", 1500);
                    Application.DoEvents();
                    Thread.Sleep(3 * 1000);
                    DialogForm dialogForm = new DialogForm("操作提示", "您是否看到8888.88的显示", MessageBoxButtons.YesNo, true);
                    DialogResult dialogResult = dialogForm.ShowDialog(this);
                    Application.DoEvents();
                    if (dialogResult == DialogResult.No)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "测试失败");
                        return;
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "发送总计失败，测试失败");
                    return;
                }

                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.REALLY_PAID, "6666.66", item))
                {
                    ShowToastNotify(this, "发送收款：6666.66成功", 1500);
                    Application.DoEvents();
                    Thread.Sleep(3 * 1000);
                    DialogForm dialogForm = new DialogForm("操作提示", "您是否看到6666.66的显示", MessageBoxButtons.YesNo, true);
                    DialogResult dialogResult = dialogForm.ShowDialog(this);
                    Application.DoEvents();
                    if (dialogResult == DialogResult.No)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "测试失败");
                        return;
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "发送收款失败，测试失败");
                    return;
                }

                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.CHANGE, "0.01", item))
                {
                    ShowToastNotify(this, "发送找零：0.01成功", 1500);
                    Application.DoEvents();
                    Thread.Sleep(3 * 1000);
                    DialogForm dialogForm = new DialogForm("操作提示", "您是否看到0.01的显示", MessageBoxButtons.YesNo, true);
                    DialogResult dialogResult = dialogForm.ShowDialog(this);
                    Application.DoEvents();
                    if (dialogResult == DialogResult.No)
                    {
                        DialogForm.ShowAlert(this, "操作提示", "测试失败");
                        return;
                    }
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "发送找零失败，测试失败");
                    return;
                }

                // The final clear leaves the display blank before the completion message appears.
                if (GuestShowUtils.Instance.DisplayData(CustomerDisplayType.NONE, "", item))
                {
                    ShowToastNotify(this, "发送清除客显内容成功");
                    Application.DoEvents();
                    Thread.Sleep(3 * 1000);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "清除客显失败，测试失败");
                    return;
                }
                DialogForm.ShowAlert(this, "操作提示", "客显测试完成");
            }
            catch (Exception exception)
            {
                // An exception anywhere in the sequence, such as an unparsable Param, ends the
                // test with a log entry and an alert.
                LOGGER.Error(exception, "客显测试异常");
                DialogForm.ShowAlert(this, "操作提示", "客显测试异常");
            }
        }

        /// <summary>
        /// Releases designer-created components before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The three display-mode items carry the values 1, 2 and 3 that Save and
        /// BindUi map by position, and cmbBrand's "Text" display member is overridden in OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxEnable = new CheckBoxX();
            this.labelX1 = new LabelX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.btnTest = new TouchButtonX();
            this.cmbDisplayType = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.cmbCom = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.cmbBrand = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.labelX5 = new LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            this.cbxEnable.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new Point(165, 26);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new Size(204, 23);
            this.cbxEnable.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用LCD/LED顾客显示器";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new Point(15, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(145, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "LCD/LED客显";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.btnTest);
            this.doubleBufferPanelX1.Controls.Add(this.cmbDisplayType);
            this.doubleBufferPanelX1.Controls.Add(this.cmbCom);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.cmbBrand);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Location = new Point(156, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(642, 294);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // 
            // btnTest
            // 
            this.btnTest.BackColor1 = Color.FromArgb(26, 179, 148);
            this.btnTest.BackColor2 = Color.Tan;
            this.btnTest.CanvasColor = SystemColors.Control;
            this.btnTest.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.Cursor = Cursors.Hand;
            this.btnTest.DisabledBackColor = Color.Empty;
            this.btnTest.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.KeyCode = "";
            this.btnTest.Location = new Point(468, 11);
            this.btnTest.Lock = false;
            this.btnTest.LockSize = new Size(26, 26);
            this.btnTest.Name = "btnTest";
            this.btnTest.Notify = false;
            this.btnTest.NotifyColor = Color.Red;
            this.btnTest.NotifySize = new Size(30, 16);
            this.btnTest.NotifyText = "99+";
            this.btnTest.Size = new Size(87, 30);
            this.btnTest.Style.Alignment = StringAlignment.Center;
            this.btnTest.Style.BackColor1.Color = Color.FromArgb(26, 179, 148);
            this.btnTest.Style.BackColor2.Color = Color.FromArgb(26, 179, 148);
            this.btnTest.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.btnTest.Style.BorderWidth = 0;
            this.btnTest.Style.CornerDiameter = 4;
            this.btnTest.Style.CornerType = eCornerType.Rounded;
            this.btnTest.Style.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Style.ForeColor.Color = Color.White;
            this.btnTest.Style.GradientAngle = 90;
            this.btnTest.SymbolColor = SystemColors.ControlDarkDark;
            this.btnTest.SymbolSize = 0F;
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "测 试";
            this.btnTest.TouchClick += new TouchButtonX.EventHandler(this.OnTestTouchClick);
            // 
            // cmbDisplayType
            // 
            this.cmbDisplayType.DisplayMember = "Text";
            this.cmbDisplayType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbDisplayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDisplayType.FocusHighlightColor = Color.FromArgb(26, 179, 148);
            this.cmbDisplayType.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbDisplayType.ForeColor = Color.Black;
            this.cmbDisplayType.FormattingEnabled = true;
            this.cmbDisplayType.ItemHeight = 24;
            this.cmbDisplayType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbDisplayType.Location = new Point(85, 109);
            this.cmbDisplayType.Name = "cmbDisplayType";
            this.cmbDisplayType.Size = new Size(178, 30);
            this.cmbDisplayType.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbDisplayType.TabIndex = 6;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "商品单价";
            this.comboItem1.Value = "1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "合计金额（抹零前）";
            this.comboItem2.Value = "2";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "合计金额（抹零后）";
            this.comboItem3.Value = "3";
            // 
            // cmbCom
            // 
            this.cmbCom.DisplayMember = "Text";
            this.cmbCom.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCom.FocusHighlightColor = Color.FromArgb(26, 179, 148);
            this.cmbCom.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbCom.ForeColor = Color.Black;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.ItemHeight = 24;
            this.cmbCom.Location = new Point(85, 60);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new Size(178, 30);
            this.cmbCom.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbCom.TabIndex = 6;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new Point(3, 111);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(84, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "显示模式：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new Point(3, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(84, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "串口号：";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBrand.FocusHighlightColor = Color.FromArgb(26, 179, 148);
            this.cmbBrand.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbBrand.ForeColor = Color.Black;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 24;
            this.cmbBrand.Location = new Point(85, 11);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new Size(366, 30);
            this.cmbBrand.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new Point(3, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(84, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "设备型号：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.ForeColor = Color.Gray;
            this.labelX5.Location = new Point(363, 26);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(322, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "(用于显示应付金额、实付金额、找零)";
            // 
            // GuestShowControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "GuestShowControl";
            this.Size = new Size(844, 648);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
