/*
 * Provides a screen for turning on a mall sales interface, choosing one of the
 * MarketInterfaceTypeEnum systems and filling in that system's connection fields. OnLoad fills the
 * system list, and OnSelectedIndexChanged docks and shows the panel for the chosen system. Reload
 * runs InitUi and then BindUi, which copy the stored config values back into the controls. On
 * save, SaveBefore checks the required fields of the chosen system. The handler then builds Config
 * rows in group "markerInterface", writes them in one database transaction and reloads that config
 * group. The checkbox shows or hides the whole settings group, and a test button sends a GET to
 * the entered URL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using JumpKick.HttpLib;
using NPoco;
using ComboBox = System.Windows.Forms.ComboBox;
using Constant = PELLABEX.Common.Constant;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// A tab item whose Reload and BackToTouchClick overrides tie it to the tab framework of
    /// AbstractTabItem.
    /// </summary>
    public class MarketInterfaceParameter : AbstractTabItem
    {
        private IContainer components;
        private ControlBox controlBox;
        private DoubleBufferPanelX rightPanel;
        private TouchButtonX ButtonSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private LabelX labelX5;
        /// <summary>
        /// Holds the system combo box and, once a system has been chosen, that system's panel. Its
        /// visibility follows cbxEnable, so clearing the box hides everything inside it.
        /// </summary>
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX labelX3;
        /// <summary>
        /// Its items are the strings in marketInterfaceTypes. Both the panel switching and the save
        /// path turn the selected string back into MarketInterfaceTypeEnum with Enum.Parse, so each
        /// string must parse to a member of that enum.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMarket;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStoreNo;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUrl;
        private TouchButtonX btnTest;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOrgId;
        private LabelX labelX4;

        /// <summary>
        /// 商场接口类型
        /// </summary>
        private string[] marketInterfaceTypes = Enum.GetValues(typeof(MarketInterfaceTypeEnum)).Cast<MarketInterfaceTypeEnum>().Distinct().Select(x => x.Name()).ToArray();
        /// <summary>
        /// Holds the three KingDee fields and btnTest.
        /// </summary>
        private DoubleBufferPanelX panelKingDee;
        /// <summary>
        /// Holds the eight IxveLio fields. It has no test button.
        /// </summary>
        private DoubleBufferPanelX panelIxveLio;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppid;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProject;
        private LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKey;
        private LabelX labelX8;
        private LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStore;
        private LabelX labelX10;
        private LabelX labelX12;
        private LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayKey;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayAddress;
        private LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfficialAddress;

        public MarketInterfaceParameter()
        {
            this.InitializeComponent();
            this.controlBox.BackToClick += BackToTouchClick;
            this.ButtonSave.TouchClick += OnButtonSaveTouchClick;
            // Removing the handler before adding it leaves it attached at most once. Removing a
            // handler that is not attached does nothing.
            this.cbxEnable.CheckedChanged -= OnCheckedChanged;
            this.cbxEnable.CheckedChanged += OnCheckedChanged;
            // Colours are applied once at construction and again on each THEME_CHANGE message
            // registered below.
            this.RenderingBackColor();
            //主题变更
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            // Only rightPanel gets the button pass. btnTest sits in panelKingDee, so its colours
            // are set separately by the three lines below.
            RenderingBtnBackColor(this.rightPanel);
            //测试按钮
            this.btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.INPUT_NUMERIC_KEYBOARD, "btn_choose_color");
            this.btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.INPUT_NUMERIC_KEYBOARD, "btn_choose_color2");
            this.btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.INPUT_NUMERIC_KEYBOARD, "btn_choose_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the combo box stays unbound and no selection handler is attached.
            if (DesignMode)
                return;
            //初始化商场接口类型
            this.cmbMarket.DataSource = this.marketInterfaceTypes;
            // The index is set before the handler is attached, so the handler is run once by hand
            // to show the panel for this first selection.
            this.cmbMarket.SelectedIndex = 0;
            this.cmbMarket.SelectedIndexChanged += OnSelectedIndexChanged;
            // Both panels start hidden, and the call below then shows exactly one of them when the
            // first entry is KING_DEE or IXVELIO.
            this.panelKingDee.Visible = false;
            this.panelIxveLio.Visible = false;
            this.OnSelectedIndexChanged(this.cmbMarket, EventArgs.Empty);
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // With a plain string array as DataSource and no ValueMember, SelectedValue is the
            // selected string itself. Enum.Parse turns that string back into the enum member and
            // throws if it cannot.
            var index = (MarketInterfaceTypeEnum)Enum.Parse(typeof(MarketInterfaceTypeEnum), this.cmbMarket.SelectedValue.ToString());
            // A member other than KING_DEE or IXVELIO matches no case, so both panels keep their
            // current visibility.
            switch (index)
            {
                case MarketInterfaceTypeEnum.KING_DEE:
                    // Adding the panel moves it under doubleBufferPanelX1, since a control has
                    // only one parent. The designer places panelIxveLio directly on this
                    // control, so only after this step is it hidden together with the group when
                    // the checkbox is cleared.
                    this.doubleBufferPanelX1.Controls.Add(this.panelKingDee);
                    // Docking to the bottom places the panel under the combo box row. The designer
                    // makes the group 414 high and each panel 364 high, which leaves 414 - 364 =
                    // 50 pixels for that row.
                    this.panelKingDee.Dock = DockStyle.Bottom;
                    this.panelKingDee.Visible = true;
                    this.panelIxveLio.Visible = false;
                    break;
                case MarketInterfaceTypeEnum.IXVELIO:
                    // This is the same move as in the case above. Once each system has been chosen
                    // once, both panels live in doubleBufferPanelX1 and only their visibility
                    // decides which one shows.
                    this.doubleBufferPanelX1.Controls.Add(this.panelIxveLio);
                    this.panelIxveLio.Dock = DockStyle.Bottom;
                    this.panelKingDee.Visible = false;
                    this.panelIxveLio.Visible = true;
                    break;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Parent goes through an as-cast, so a parent of any other type is passed on as null.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.MARKET_INTERFACE_PARAMETER, false);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // SaveBefore shows its own alert and focuses the first empty field, so no further
                // message is needed on this return.
                if (!SaveBefore())
                {
                    return;
                }
                // Collects every row for this save, so that all of them are written together
                // below.
                List<Config> configList = new List<Config>();
                if (this.cbxEnable.Checked)
                {
                    // Parses the combo box text rather than SelectedValue. An exception here is
                    // caught below and reported with the save-failure alert.
                    var index = (MarketInterfaceTypeEnum)Enum.Parse(typeof(MarketInterfaceTypeEnum), this.cmbMarket.Text);

                    switch (index)
                    {
                        case MarketInterfaceTypeEnum.KING_DEE:
                            {
                                // Stores the enum's integer value as text. BindUi reads it back
                                // with GlobalConfigIntValue and casts it to the enum.
                                var config_marketInterfaceType = new Config()
                                {
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    Group = "markerInterface",
                                    TenantId = Global.Instance.Authc.TenantId,
                                    Keys = "marketInterfaceType",
                                    Values = Convert.ToString((int)index)
                                };
                                configList.Add(config_marketInterfaceType);

                                // Only the three KingDee boxes are serialized. Whatever is typed
                                // in the IxveLio panel is not saved in this case.
                                var obj = new MarketKingDeeParameter();
                                obj.StoreNo = this.txtStoreNo.Text.Trim();
                                obj.Url = this.txtUrl.Text.Trim();
                                obj.OrgId = this.txtOrgId.Text.Trim();

                                // The whole parameter object is stored as one JSON value under a
                                // single key. Both systems use the same key, and BindUi picks the
                                // type to deserialize from the stored marketInterfaceType.
                                var config_markerInterfaceParameter = new Config()
                                {
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    Group = "markerInterface",
                                    TenantId = Global.Instance.Authc.TenantId,
                                    Keys = "markerInterfaceParameter",
                                    Values = JsonUtils.Serialize(obj)
                                };
                                configList.Add(config_markerInterfaceParameter);
                            }
                            break;
                        case MarketInterfaceTypeEnum.IXVELIO:
                            {
                                var config_marketInterfaceType = new Config()
                                {
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    Group = "markerInterface",
                                    TenantId = Global.Instance.Authc.TenantId,
                                    Keys = "marketInterfaceType",
                                    Values = Convert.ToString((int)index)
                                };
                                configList.Add(config_marketInterfaceType);
                                // All eight IxveLio fields are serialized. StoreCode is not
                                // required by SaveBefore, so it can be saved empty.
                                var obj = new MarketIxveLioParameter();
                                obj.Address = this.txtAddress.Text.Trim();
                                obj.Appid = this.txtAppid.Text.Trim();
                                obj.Key = this.txtKey.Text.Trim();
                                obj.Project = this.txtProject.Text.Trim();
                                obj.StoreCode = this.txtStore.Text.Trim();
                                obj.PayAddress = this.txtPayAddress.Text.Trim();
                                obj.PayKey = this.txtPayKey.Text.Trim();
                                obj.OfficialAddress = this.txtOfficialAddress.Text.Trim();

                                var config_markerInterfaceParameter = new Config()
                                {
                                    Id = IdWorkerUtils.Instance.NextId(),
                                    Group = "markerInterface",
                                    TenantId = Global.Instance.Authc.TenantId,
                                    Keys = "markerInterfaceParameter",
                                    Values = JsonUtils.Serialize(obj)
                                };
                                configList.Add(config_markerInterfaceParameter);
                            }
                            break;
                    }

                    // An enabled save of KING_DEE or IXVELIO yields three rows: the type, the
                    // parameters and this flag with value "1". For any other member, the flag is
                    // the only row.
                    var configCheckStatus = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "markerInterface",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "markerInterfaceEnable",
                        Values = "1"
                    };
                    configList.Add(configCheckStatus);
                }
                else
                {
                    // Disabling writes only the flag with value "0". Type and parameter rows are
                    // left as stored, and BindUi still reads them into the fields on the next
                    // Reload.
                    var configCheckStatus = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "markerInterface",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "markerInterfaceEnable",
                        Values = "0"
                    };
                    configList.Add(configCheckStatus);
                }

                //更新到本地和服务器
                if (configList.Count > 0)
                {
                    // The shared SyncLock serializes this write with any other code that locks the
                    // same object.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            // Every row goes into one transaction. Complete commits all of them;
                            // leaving the using block without reaching Complete, such as after an
                            // exception from Save, commits none.
                            using (ITransaction transaction = db.GetTransaction())
                            {
                                foreach (var config in configList)
                                {
                                    db.Save(config);
                                }
                                transaction.Complete();
                            }
                        }
                    }
                    // Runs after the transaction has completed and outside the lock.
                    Global.Instance.ReloadConfig("markerInterface");
                }
                // Reached only when nothing above threw. Any exception instead shows the failure
                // alert and logs the error.
                DialogForm.ShowAlert(this, "操作提示", "保存成功");
            }
            catch (Exception ex)
            {
                DialogForm.ShowAlert(this, "操作提示", "保存商场接口异常");
                LOGGER.Error(ex, "保存商场接口异常");
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // Checked maps directly to the group's visibility. The handler also runs when Checked
            // is set in code, such as in BindUi.
            if (this.cbxEnable.Checked)
            {
                this.doubleBufferPanelX1.Visible = true;
            }
            else
            {
                this.doubleBufferPanelX1.Visible = false;
            }
        }

        private void InitUi()
        {
            // Setting Checked to false raises CheckedChanged only if the box was checked before.
            // The next line hides the group for the case where it was already unchecked.
            this.cbxEnable.Checked = false;
            this.doubleBufferPanelX1.Visible = false;
            // Resets to the first system. BindUi then moves the selection to the stored type.
            this.cmbMarket.SelectedIndex = 0;
            this.BindUi();
        }

        private void BindUi()
        {
            // A change here fires OnCheckedChanged, which shows or hides the settings group to
            // match.
            this.cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("markerInterfaceEnable");

            //绑定商场接口类型
            var value = Global.Instance.GlobalConfigIntValue("marketInterfaceType");
            MarketInterfaceTypeEnum index = (MarketInterfaceTypeEnum)value;
            //默认第一个
            int findIndex = this.cmbMarket.FindString(index.Name());
            this.cmbMarket.SelectedIndex = findIndex < 0 ? 0 : findIndex;

            var json = Global.Instance.GlobalConfigStringValue("markerInterfaceParameter");
            if (!string.IsNullOrEmpty(json))
            {
                // Switches on the stored type, not on the combo box selection. Only the stored
                // system's boxes are filled; the other panel's boxes keep whatever text they
                // already held.
                switch (index)
                {
                    case MarketInterfaceTypeEnum.KING_DEE:
                        var kingDee = JsonUtils.Deserialize<MarketKingDeeParameter>(json);
                        // If deserialization yields null, the boxes keep their previous text.
                        if (kingDee != null)
                        {
                            this.txtOrgId.Text = kingDee.OrgId;
                            this.txtStoreNo.Text = kingDee.StoreNo;
                            this.txtUrl.Text = kingDee.Url;
                        }
                        break;
                    case MarketInterfaceTypeEnum.IXVELIO:
                        var ixveLio = JsonUtils.Deserialize<MarketIxveLioParameter>(json);
                        if (ixveLio != null)
                        {
                            this.txtAddress.Text = ixveLio.Address;
                            this.txtAppid.Text = ixveLio.Appid;
                            this.txtKey.Text = ixveLio.Key;
                            this.txtProject.Text = ixveLio.Project;
                            this.txtStore.Text = ixveLio.StoreCode;
                            this.txtPayAddress.Text = ixveLio.PayAddress;
                            this.txtPayKey.Text = ixveLio.PayKey;
                            this.txtOfficialAddress.Text = ixveLio.OfficialAddress;
                        }
                        break;
                }
            }

        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Runs each time the tab is reloaded, so stored values replace any unsaved edits.
            this.InitUi();
        }

        /// <summary>
        /// 保存之前操作
        /// </summary>
        /// <returns></returns>
        private bool SaveBefore()
        {
            bool result = true;
            // Nothing is required while the interface is disabled, so a disabled save always
            // passes this check.
            if (this.cbxEnable.Checked)
            {
                var index = (MarketInterfaceTypeEnum)Enum.Parse(typeof(MarketInterfaceTypeEnum), this.cmbMarket.Text);
                switch (index)
                {
                    case MarketInterfaceTypeEnum.KING_DEE:
                        // Checks run in order and stop at the first empty field. For example, with
                        // OrgId filled and StoreNo blank, the store alert shows, StoreNo gets
                        // focus and false is returned before Url is checked. Trim makes a field of
                        // only spaces count as empty.
                        if (String.IsNullOrEmpty(this.txtOrgId.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "商场编号必填");
                            this.txtOrgId.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtStoreNo.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "店铺编号必填");
                            this.txtStoreNo.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtUrl.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "访问地址必填");
                            this.txtUrl.Focus();
                            return false;
                        }
                        break;
                    case MarketInterfaceTypeEnum.IXVELIO:
                        // Seven IxveLio fields are checked in screen order. txtStore is not among
                        // them.
                        if (String.IsNullOrEmpty(this.txtAddress.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "访问地址必填");
                            this.txtAddress.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtAppid.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "Appid必填");
                            this.txtAppid.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtKey.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "密钥必填");
                            this.txtKey.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtProject.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "项目ID必填");
                            this.txtProject.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtPayAddress.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "支付地址必填");
                            this.txtPayAddress.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtPayKey.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "支付密钥必填");
                            this.txtPayKey.Focus();
                            return false;
                        }

                        if (String.IsNullOrEmpty(this.txtOfficialAddress.Text.Trim()))
                        {
                            DialogForm.ShowAlert(this, "操作提示", "官方地址必填");
                            this.txtOfficialAddress.Focus();
                            return false;
                        }
                        break;
                }
            }
            // result is never changed. Every failing check returns false directly, so reaching
            // this line means success.
            return result;
        }

        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // Reads only the KingDee URL box, which sits in the same panel as the test button.
                var url = this.txtUrl.Text.Trim();
                if (string.IsNullOrEmpty(url))
                {
                    ShowToastNotify(this, "地址不能为空");
                    return;
                }

                // Every failure status is reported as a failure.
                Http.Get(url).OnSuccess(result => { ShowToastNotify(this, "成功"); }).OnFail(result => { ShowToastNotify(this, "失败"); }).Go();
            }
            catch (Exception ex)
            {
                // Covers exceptions raised while building or starting the request. Results that
                // arrive later reach the OnSuccess and OnFail callbacks and show toasts instead.
                this.LOGGER.Error(ex, "商场接口配置测试异常");
                DialogForm.ShowAlert(this, "操作提示", $"测试异常:{ex.Message}");
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists and managed cleanup was requested. Base
            // cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.panelKingDee = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new PELLABEX.Component.TouchButtonX();
            this.txtOrgId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtStoreNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbMarket = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.panelIxveLio = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtOfficialAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtPayKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPayAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStore = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAppid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtProject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.panelKingDee.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.panelIxveLio.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxEnable
            // 
            // 
            // 
            // 
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(37, 64);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(136, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbxEnable.TabIndex = 5;
            this.cbxEnable.Text = "启用商场接口";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Gray;
            this.labelX5.Location = new System.Drawing.Point(179, 64);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(322, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "(用于有需要上传门店销售数据的商场使用)";
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.panelKingDee);
            this.doubleBufferPanelX1.Controls.Add(this.cmbMarket);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(60, 108);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(642, 414);
            // 
            // 
            // 
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 12;
            // 
            // panelKingDee
            // 
            this.panelKingDee.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelKingDee.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelKingDee.Controls.Add(this.labelX4);
            this.panelKingDee.Controls.Add(this.btnTest);
            this.panelKingDee.Controls.Add(this.txtOrgId);
            this.panelKingDee.Controls.Add(this.labelX3);
            this.panelKingDee.Controls.Add(this.txtStoreNo);
            this.panelKingDee.Controls.Add(this.labelX1);
            this.panelKingDee.Controls.Add(this.txtUrl);
            this.panelKingDee.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelKingDee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKingDee.Location = new System.Drawing.Point(0, 50);
            this.panelKingDee.Name = "panelKingDee";
            this.panelKingDee.Size = new System.Drawing.Size(642, 364);
            // 
            // 
            // 
            this.panelKingDee.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelKingDee.Style.BackColor1.Alpha = ((byte)(0));
            this.panelKingDee.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelKingDee.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelKingDee.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelKingDee.Style.GradientAngle = 90;
            this.panelKingDee.TabIndex = 30;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(5, 21);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = "商场编号：";
            // 
            // btnTest
            // 
            this.btnTest.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.BackColor2 = System.Drawing.Color.Tan;
            this.btnTest.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTest.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.KeyCode = "";
            this.btnTest.Location = new System.Drawing.Point(506, 150);
            this.btnTest.Lock = false;
            this.btnTest.LockSize = new System.Drawing.Size(26, 26);
            this.btnTest.Name = "btnTest";
            this.btnTest.Notify = false;
            this.btnTest.NotifyColor = System.Drawing.Color.Red;
            this.btnTest.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTest.NotifyText = "99+";
            this.btnTest.Size = new System.Drawing.Size(87, 30);
            // 
            // 
            // 
            this.btnTest.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTest.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnTest.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnTest.Style.BorderWidth = 0;
            this.btnTest.Style.CornerDiameter = 4;
            this.btnTest.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTest.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTest.Style.GradientAngle = 90;
            this.btnTest.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTest.SymbolSize = 0F;
            this.btnTest.TabIndex = 31;
            this.btnTest.Text = "测 试";
            this.btnTest.TouchClick += this.OnTestTouchClick;
            // 
            // txtOrgId
            // 
            this.txtOrgId.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtOrgId.Border.Class = "TextBoxBorder";
            this.txtOrgId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOrgId.DisabledBackColor = System.Drawing.Color.White;
            this.txtOrgId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrgId.ForeColor = System.Drawing.Color.Black;
            this.txtOrgId.Location = new System.Drawing.Point(99, 15);
            this.txtOrgId.Name = "txtOrgId";
            this.txtOrgId.PreventEnterBeep = true;
            this.txtOrgId.Size = new System.Drawing.Size(366, 29);
            this.txtOrgId.TabIndex = 36;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(5, 67);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "店铺编号：";
            // 
            // txtStoreNo
            // 
            this.txtStoreNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtStoreNo.Border.Class = "TextBoxBorder";
            this.txtStoreNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStoreNo.DisabledBackColor = System.Drawing.Color.White;
            this.txtStoreNo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStoreNo.ForeColor = System.Drawing.Color.Black;
            this.txtStoreNo.Location = new System.Drawing.Point(99, 61);
            this.txtStoreNo.Name = "txtStoreNo";
            this.txtStoreNo.PreventEnterBeep = true;
            this.txtStoreNo.Size = new System.Drawing.Size(366, 29);
            this.txtStoreNo.TabIndex = 25;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(5, 116);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "访问地址：";
            // 
            // txtUrl
            // 
            this.txtUrl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtUrl.Border.Class = "TextBoxBorder";
            this.txtUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtUrl.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUrl.ForeColor = System.Drawing.Color.Black;
            this.txtUrl.Location = new System.Drawing.Point(99, 116);
            this.txtUrl.MaxLength = 1024;
            this.txtUrl.Multiline = true;
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.PreventEnterBeep = true;
            this.txtUrl.Size = new System.Drawing.Size(366, 110);
            this.txtUrl.TabIndex = 27;
            // 
            // cmbMarket
            // 
            this.cmbMarket.DisplayMember = "Text";
            this.cmbMarket.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarket.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.cmbMarket.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbMarket.ForeColor = System.Drawing.Color.Black;
            this.cmbMarket.FormattingEnabled = true;
            this.cmbMarket.ItemHeight = 24;
            this.cmbMarket.Location = new System.Drawing.Point(99, 10);
            this.cmbMarket.Name = "cmbMarket";
            this.cmbMarket.Size = new System.Drawing.Size(366, 30);
            this.cmbMarket.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cmbMarket.TabIndex = 3;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(6, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "商场系统：";
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 677);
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
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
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
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "商场接口";
            // 
            // panelIxveLio
            // 
            this.panelIxveLio.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelIxveLio.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelIxveLio.Controls.Add(this.labelX13);
            this.panelIxveLio.Controls.Add(this.txtOfficialAddress);
            this.panelIxveLio.Controls.Add(this.labelX12);
            this.panelIxveLio.Controls.Add(this.labelX11);
            this.panelIxveLio.Controls.Add(this.txtPayKey);
            this.panelIxveLio.Controls.Add(this.txtPayAddress);
            this.panelIxveLio.Controls.Add(this.txtStore);
            this.panelIxveLio.Controls.Add(this.labelX10);
            this.panelIxveLio.Controls.Add(this.txtAddress);
            this.panelIxveLio.Controls.Add(this.txtAppid);
            this.panelIxveLio.Controls.Add(this.labelX6);
            this.panelIxveLio.Controls.Add(this.txtProject);
            this.panelIxveLio.Controls.Add(this.labelX7);
            this.panelIxveLio.Controls.Add(this.txtKey);
            this.panelIxveLio.Controls.Add(this.labelX8);
            this.panelIxveLio.Controls.Add(this.labelX9);
            this.panelIxveLio.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelIxveLio.Location = new System.Drawing.Point(11, 303);
            this.panelIxveLio.Name = "panelIxveLio";
            this.panelIxveLio.Size = new System.Drawing.Size(642, 364);
            // 
            // 
            // 
            this.panelIxveLio.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelIxveLio.Style.BackColor1.Alpha = ((byte)(0));
            this.panelIxveLio.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelIxveLio.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelIxveLio.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelIxveLio.Style.GradientAngle = 90;
            this.panelIxveLio.TabIndex = 26;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(5, 328);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(90, 23);
            this.labelX13.TabIndex = 48;
            this.labelX13.Text = "官方地址：";
            // 
            // txtOfficialAddress
            // 
            this.txtOfficialAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtOfficialAddress.Border.Class = "TextBoxBorder";
            this.txtOfficialAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfficialAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtOfficialAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOfficialAddress.ForeColor = System.Drawing.Color.Black;
            this.txtOfficialAddress.Location = new System.Drawing.Point(99, 322);
            this.txtOfficialAddress.Name = "txtOfficialAddress";
            this.txtOfficialAddress.PreventEnterBeep = true;
            this.txtOfficialAddress.Size = new System.Drawing.Size(366, 29);
            this.txtOfficialAddress.TabIndex = 47;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(5, 284);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(90, 23);
            this.labelX12.TabIndex = 46;
            this.labelX12.Text = "支付密钥：";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(5, 240);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(90, 23);
            this.labelX11.TabIndex = 45;
            this.labelX11.Text = "支付地址：";
            // 
            // txtPayKey
            // 
            this.txtPayKey.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPayKey.Border.Class = "TextBoxBorder";
            this.txtPayKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayKey.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayKey.ForeColor = System.Drawing.Color.Black;
            this.txtPayKey.Location = new System.Drawing.Point(99, 280);
            this.txtPayKey.Name = "txtPayKey";
            this.txtPayKey.PreventEnterBeep = true;
            this.txtPayKey.Size = new System.Drawing.Size(366, 29);
            this.txtPayKey.TabIndex = 44;
            // 
            // txtPayAddress
            // 
            this.txtPayAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPayAddress.Border.Class = "TextBoxBorder";
            this.txtPayAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtPayAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayAddress.ForeColor = System.Drawing.Color.Black;
            this.txtPayAddress.Location = new System.Drawing.Point(99, 236);
            this.txtPayAddress.Name = "txtPayAddress";
            this.txtPayAddress.PreventEnterBeep = true;
            this.txtPayAddress.Size = new System.Drawing.Size(366, 29);
            this.txtPayAddress.TabIndex = 43;
            // 
            // txtStore
            // 
            this.txtStore.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtStore.Border.Class = "TextBoxBorder";
            this.txtStore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStore.DisabledBackColor = System.Drawing.Color.White;
            this.txtStore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStore.ForeColor = System.Drawing.Color.Black;
            this.txtStore.Location = new System.Drawing.Point(99, 191);
            this.txtStore.MaxLength = 1024;
            this.txtStore.Multiline = true;
            this.txtStore.Name = "txtStore";
            this.txtStore.PreventEnterBeep = true;
            this.txtStore.Size = new System.Drawing.Size(366, 30);
            this.txtStore.TabIndex = 42;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(5, 196);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(90, 23);
            this.labelX10.TabIndex = 41;
            this.labelX10.Text = "商铺编号：";
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAddress.DisabledBackColor = System.Drawing.Color.White;
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Location = new System.Drawing.Point(99, 14);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PreventEnterBeep = true;
            this.txtAddress.Size = new System.Drawing.Size(366, 29);
            this.txtAddress.TabIndex = 40;
            // 
            // txtAppid
            // 
            this.txtAppid.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAppid.Border.Class = "TextBoxBorder";
            this.txtAppid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppid.DisabledBackColor = System.Drawing.Color.White;
            this.txtAppid.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAppid.ForeColor = System.Drawing.Color.Black;
            this.txtAppid.Location = new System.Drawing.Point(99, 58);
            this.txtAppid.Name = "txtAppid";
            this.txtAppid.PreventEnterBeep = true;
            this.txtAppid.Size = new System.Drawing.Size(366, 29);
            this.txtAppid.TabIndex = 36;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(5, 64);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(90, 23);
            this.labelX6.TabIndex = 35;
            this.labelX6.Text = "APPID：";
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtProject.Border.Class = "TextBoxBorder";
            this.txtProject.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProject.DisabledBackColor = System.Drawing.Color.White;
            this.txtProject.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProject.ForeColor = System.Drawing.Color.Black;
            this.txtProject.Location = new System.Drawing.Point(99, 146);
            this.txtProject.MaxLength = 1024;
            this.txtProject.Multiline = true;
            this.txtProject.Name = "txtProject";
            this.txtProject.PreventEnterBeep = true;
            this.txtProject.Size = new System.Drawing.Size(366, 30);
            this.txtProject.TabIndex = 27;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(5, 152);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(90, 23);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "项目ID：";
            // 
            // txtKey
            // 
            this.txtKey.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtKey.Border.Class = "TextBoxBorder";
            this.txtKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.ForeColor = System.Drawing.Color.Black;
            this.txtKey.Location = new System.Drawing.Point(99, 102);
            this.txtKey.Name = "txtKey";
            this.txtKey.PreventEnterBeep = true;
            this.txtKey.Size = new System.Drawing.Size(366, 29);
            this.txtKey.TabIndex = 25;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.Location = new System.Drawing.Point(5, 108);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(90, 23);
            this.labelX8.TabIndex = 4;
            this.labelX8.Text = "密钥：";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.Location = new System.Drawing.Point(6, 20);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(87, 23);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "访问地址：";
            // 
            // MarketInterfaceParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.panelIxveLio);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MarketInterfaceParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.panelKingDee.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.panelIxveLio.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
