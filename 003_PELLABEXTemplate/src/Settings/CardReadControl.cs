/*
 * Runs the settings tab for the IC card reader, where the user can switch the reader on or off,
 * choose a brand, serial port and baud rate, test the connection and save the choices as config
 * rows. The constructor hooks the checkbox to the panel's visibility and subscribes to theme
 * changes. OnLoad fills the three combo boxes. Reload calls InitUi, which sets defaults and then
 * lets BindUi apply the stored config. InitUi sets SelectedIndex on those lists, so it expects
 * OnLoad to have filled them first. Save and the test button both read the combo boxes' current
 * Text.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Entity;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.CardOperateApi;

namespace PELLABEX.Template.Settings
{
    public partial class CardReadControl : Tabs.AbstractTabItem
    {
        /// <summary>
        /// Holds the display names of the brand enum, de-duplicated. Save and the test handler pass
        /// the selected name to Enum.Parse, so each name must parse back to a member or those calls
        /// throw.
        /// </summary>
        private string[] cardReadBrand = Enum.GetValues(typeof(CardReadBrandEnum)).Cast<CardReadBrandEnum>().Distinct().Select(b => b.Name()).ToArray();
        public CardReadControl()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // code runs twice.
            this.cbxEnable.CheckedChanged -= new System.EventHandler(this.OnCheckedChanged);
            this.cbxEnable.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            RenderingBackColor();
            // Sorts in place before OnLoad binds the array, so index 0, used as the fallback
            // brand, is the first name alphabetically and not the first enum member.
            Array.Sort(cardReadBrand);
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        /// <summary>
        /// Reapplies the current theme's colours to the checkboxes on the control and on the inner
        /// panel, and to the test button; the constructor and every theme-change message call it.
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingCbxBackColor(this);
            this.RenderingCbxBackColor(doubleBufferPanelX1);
            btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "btn_choose_color");
            btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "btn_choose_color2");
            btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.TouchButton, "btn_choose_color");
        }
        /// <summary>
        /// The settings panel is visible only while the reader is enabled; setting Checked in code,
        /// as InitUi and BindUi do, also fires this.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxEnable.Checked)
            {
                this.doubleBufferPanelX1.Visible = true;
            }
            else
            {
                this.doubleBufferPanelX1.Visible = false;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer there is no runtime config, so the data sources are left empty.
            if (base.DesignMode)
            {
                return;
            }
            cmbBrand.DataSource = this.cardReadBrand;
            cmbBrand.SelectedIndex = 0;
            // Binds a cloned array rather than the shared constant, so the constant itself is
            // never handed to the control.
            cmbCom.DataSource = (string[])Constant.COM_PORT_VALUE.Clone();
            cmbBaudRate.DataSource = (string[])Constant.COM_BAUD_VALUE.Clone();
        }
        private void InitUi()
        {
            this.cbxEnable.Checked = false;
            this.doubleBufferPanelX1.Visible = false;
            cmbBrand.SelectedIndex = 0;
            cmbCom.SelectedIndex = 0;
            // Index 2, the third baud entry, is the default when no stored parameters are found.
            cmbBaudRate.SelectedIndex = 2;
            BindUi();
        }
        /// <summary>
        /// Any value that cannot be found falls back to index 0. FindString matches by prefix, so a
        /// stored baud of 9600 selects the first entry that begins with "9600".
        /// </summary>
        private void BindUi()
        {
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("cardreadEnable");
            string tmps = Global.Instance.GlobalConfigStringValue("cardreadParameter");
            if (!string.IsNullOrEmpty(tmps))
            {
                var json = JsonUtils.Deserialize<CardReadItem>(tmps);
                if (json != null)
                {
                    int selectIndex = cmbBrand.FindString(json.Name.Name());
                    cmbBrand.SelectedIndex = selectIndex < 0 ? 0 : selectIndex;

                    selectIndex = cmbCom.FindString(json.Port);
                    cmbCom.SelectedIndex = selectIndex < 0 ? 0 : selectIndex;

                    selectIndex = cmbBaudRate.FindString(json.Baud.ToString());
                    cmbBaudRate.SelectedIndex = selectIndex < 0 ? 0 : selectIndex;
                }
            }
        }
        /// <summary>
        /// Each reload discards unsaved edits by rebuilding the UI from defaults and stored config.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.InitUi();
        }

        /// <summary>
        /// When enabled, writes two rows, the JSON parameters and cardreadEnable set to "1"; when
        /// disabled, writes only cardreadEnable set to "0" and leaves any stored parameters alone.
        /// Each row gets a new id. Returns true with a success message, or false after logging an
        /// exception.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {
                List<Config> configs = new List<Config>();
                if (cbxEnable.Checked)
                {
                    var cardRead = new CardReadItem();
                    // An unparsable brand name throws here and ends in the catch, so nothing is
                    // written.
                    cardRead.Name = (CardReadBrandEnum)Enum.Parse(typeof(CardReadBrandEnum), cmbBrand.Text);
                    cardRead.Port = cmbCom.Text;
                    cardRead.Baud = StringUtils.GetInt(this.cmbBaudRate.Text);

                    var cardreadSetting = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "cardread",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "cardreadParameter",
                        Values = JsonUtils.Serialize(cardRead)
                    };
                    configs.Add(cardreadSetting);

                    cardreadSetting = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "cardread",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "cardreadEnable",
                        Values = "1"
                    };
                    configs.Add(cardreadSetting);

                }
                else
                {
                    var cardreadSetting = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "cardread",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "cardreadEnable",
                        Values = "0"
                    };
                    configs.Add(cardreadSetting);
                }

                if (configs.Count > 0)
                {
                    // The global lock serializes database access. Rows are committed only when
                    // Complete is reached, so an exception while saving any row leaves none of
                    // them committed.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        using (var trans = db.GetTransaction())
                        {
                            foreach (var config in configs)
                            {
                                db.Save(config);
                            }
                            trans.Complete();
                        }
                    }
                    // Reloads after the commit so that the rest of the program reads the new
                    // reader settings.
                    Global.Instance.ReloadConfig("cardread");//重新加载读卡器配置
                }

                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, "保存读卡器异常");
                LOGGER.Error(ex, "保存读卡器异常");
            }
            return result;
        }

        /// <summary>
        /// Every brand turns the port text into its device form through
        /// MHCardOperateApi.TransPort2MH and then calls that brand's TestConnect. MH and LM share
        /// one API. A brand with no case keeps the "未执行" result and is shown as a failure.
        /// </summary>
        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var deviceName = (CardReadBrandEnum)Enum.Parse(typeof(CardReadBrandEnum), this.cmbBrand.Text);
                var com = this.cmbCom.Text;
                var baud = StringUtils.GetInt(this.cmbBaudRate.Text);
                Tuple<bool, string> result = new Tuple<bool, string>(false, "未执行");

                switch (deviceName)
                {
                    case CardReadBrandEnum.MH:
                    case CardReadBrandEnum.LM:
                        var mh = MHCardOperateApi.TransPort2MH(com);
                        result = MHCardOperateApi.Instance().TestConnect(mh, baud);
                        break;
                    case CardReadBrandEnum.LF:
                        var lfCom = MHCardOperateApi.TransPort2MH(com);
                        result = LFCardOperateApi.Instance().TestConnect(lfCom, baud);
                        break;
                    case CardReadBrandEnum.MWIC:
                        var mwicCcom = MHCardOperateApi.TransPort2MH(com);
                        result = MwicOperateApi.Instance().TestConnect(mwicCcom, baud);
                        break;
                    case CardReadBrandEnum.Q8U200:
                        var q8Com= MHCardOperateApi.TransPort2MH(com);
                        result = Q8U200Api.Instance().TestConnect(q8Com, baud);
                        break;
                }

                // Item2 holds the API's message, which is added to the alert in both outcomes.
                if (result.Item1)
                {
                    DialogForm.ShowAlert(this, "操作提示", "连接成功:"+result.Item2);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", "连接失败！！！"+result.Item2);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "读卡器测试异常");
                DialogForm.ShowAlert(this, "操作提示", "读卡器测试异常");
            }
        }
    }
}
