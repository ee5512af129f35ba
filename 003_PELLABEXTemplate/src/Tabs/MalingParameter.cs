/*
 * Settings tab for the 抹零 options on amounts: whole-order, per-item and manual quick methods. Each
 * is picked with radio or check boxes whose Tags are stored as Config rows in the "maling" group.
 * BindUi reads the stored values into the controls and into the configs dictionary used for
 * logging. Setting the enable boxes raises OnEnableMalingCheckedChanged, which decides which tabs
 * and panels show. Saving runs SaveConfig once per panel; each call writes its own enable and rule
 * keys plus maling_ignore_fen in a transaction, and the save handler then calls BindUi again so
 * the log shows what was stored. Manual rules also replace the checkout hook-key rows, numbered
 * from F1.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using Resources = PELLABEX.Template.Properties.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class MalingParameter : AbstractTabItem
    {
        /// <summary>
        /// Holds doubleBufferPanelX3's designer location, captured in the constructor after
        /// InitializeComponent has placed the panel.
        /// </summary>
        Point singlePanelLocation = new Point(0, 0);

        /// <summary>
        /// Logging snapshot keyed by section label (整单抹零明细, 手工抹零明细, 单品抹零明细), each value mapping a
        /// setting label to its shown value. Dictionary.Add throws on a repeated key, so the Clear
        /// at the start of BindUi is what lets BindUi run more than once.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> configs = new Dictionary<string, Dictionary<string, object>>();

        /// <summary>
        /// Wires the back and save handlers, applies the theme images and subscribes to theme
        /// changes. Every check box in the manual panel is hooked to CheckBox_Click, and the
        /// order-rule tab starts underlined in the theme's main_color.
        /// </summary>
        public MalingParameter()
        {
            InitializeComponent();
            this.controlBox.BackToClick += BackToTouchClick;
            this.ButtonSave.TouchClick += OnButtonSaveTouchClick;
            RenderingBackColor();

            this.singlePanelLocation = this.doubleBufferPanelX3.Location;
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
            foreach (var item in this.panelMaunalMaling.Controls)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX cbx = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (cbx != null)
                {
                    // Removing before adding keeps exactly one CheckBox_Click subscription per
                    // box, even if this loop runs again over the same controls.
                    cbx.Click -= CheckBox_Click;
                    cbx.Click += CheckBox_Click;
                }
            }

            btnMauanlMaling.Style.BorderSide = eBorderSide.None;
            btnOrderMaling.Style.BorderSide = eBorderSide.Bottom;
            btnOrderMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
            btnOrderMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
        }

        /// <summary>
        /// Applies the three-method limit on the manual panel when a box is clicked. It collects
        /// the Tags of all checked boxes; when more than two are checked and the clicked box reads
        /// unchecked, it shows the limit toast and inverts that box's Checked. SaveConfig repeats
        /// the check with a limit of three, so a selection that gets past here is still refused on
        /// save.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            List<string> checkeds = new List<string>();
            foreach (var item in this.panelMaunalMaling.Controls)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX cbx = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (cbx != null && cbx.Checked)
                {
                    checkeds.Add(cbx.Tag.ToString());
                }
            }
            if (checkeds.Count > 2)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX cbx = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (cbx != null && !cbx.Checked)
                {
                    ShowToastNotify(this, "手工抹零最多选择三个方式");
                    cbx.Checked = !cbx.Checked;
                }
            }
        }
        /// <summary>
        /// Subscribed in the constructor to Constant.THEME_CHANGE; it reapplies the theme images
        /// and colors.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {

            RenderingBackColor();
        }
        /// <summary>
        /// 刷新皮肤
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor1(this);
            RenderingCbxBackColor1(this.doubleBufferPanelX3);
            RenderingCbxBackColor1(this.panelOrderMaling);
            RenderingCbxBackColor1(this.doubleBufferPanelX2);
            RenderingBtnBackColor(this.rightPanel);
            // Under the HEI theme the checked image switches to the 复选_选中1 resource; the unchecked
            // image is 复选_未选中 in either branch.
            this.chkIgnoreFen.CheckBoxImageChecked = (Global.Instance.Theme == ThemeEnum.HEI ? Resources.复选_选中1 : Resources.复选_选中);
            this.chkIgnoreFen.CheckBoxImageUnChecked = (Global.Instance.Theme == ThemeEnum.HEI ? Resources.复选_未选中 : Resources.复选_未选中);
            this.cbxPayAmount.CheckBoxImageChecked =
                this.chkShowMaling.CheckBoxImageChecked =
                this.cbxManual.CheckBoxImageChecked = (Global.Instance.Theme == ThemeEnum.HEI ? Resources.复选_选中1 : Resources.复选_选中);
            this.cbxPayAmount.CheckBoxImageUnChecked =
                this.chkShowMaling.CheckBoxImageUnChecked =
               this.cbxManual.CheckBoxImageUnChecked = (Global.Instance.Theme == ThemeEnum.HEI ? Resources.复选_未选中 : Resources.复选_未选中);
            // The tab strip's canvas and border are set to Gainsboro whatever the theme.
            panelTab.CanvasColor = Color.Gainsboro;
            panelTab.Style.BorderColor.Color = Color.Gainsboro;
            panelTab.Style.BorderColor.Color = Color.Gainsboro;
            panelTab.Style.Border = eBorderType.SingleLine;
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // After the base back handling, shows the settings menu item inside this control's
            // parent, cast to DoubleBufferPanelX.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.SETTINGS);
        }

        /// <summary>
        /// Saves the sections in order: whole-order, per-item, then manual. Each SaveConfig call
        /// commits its own transaction, reloads the group and shows its own toast. One section
        /// refusing, for example with no rule picked, does not stop the others.
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // While cbxManual is ticked, only the manual panel's call replaces the checkout hook
            // rows with its own keys.
            SaveConfig(this.panelOrderMaling, "maling", "malingEnable", "malingRule");
            SaveConfig(this.doubleBufferPanelX2, "maling", "malingSignleEnable", "malingSingleRule");
            SaveConfig(this.panelMaunalMaling, "maling", "malingManualEnable", "malingManualRule");

            //日志
            Dictionary<string, object> configItem = new Dictionary<string, object>();
            // configs still holds what the last BindUi read, so it serves as the before-image.
            // BindUi then refills the controls and configs from the global config, so the
            // after-image reflects the stored values rather than the on-screen state.
            string beforeChange = JsonUtils.Serialize(configs);
            string beforeChangeLog = "设置前:" + beforeChange;
            LOGGER.Info(beforeChangeLog);
            BindUi();
            string AfterChange = JsonUtils.Serialize(configs);
            string AfterChangeLog = "设置后:" + AfterChange;
            LOGGER.Info(AfterChangeLog);

            //记录操作日志
            string logMsg = string.Format("门店:{0},[{1}]执行了[抹零设置]操作,{2}", Global.Instance.Store.Name, Global.Instance.Worker.Name, AfterChangeLog);
            // Writes an UPDATE audit entry under the maling settings module with store name,
            // worker name and the after-image.
            LogUtils.WriteLog(LogAction.UPDATE, ModuleKeyCode.MOUDLE_SETTING_MALING, logMsg);
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private void SaveConfig(DoubleBufferPanelX panel, string group, string malingEnable, string rule)
        {
            // Builds the Config rows for one section and writes them together. The rule argument
            // picks which enable box counts: malingRule needs cbxMl, malingSingleRule needs
            // cbxSingleMI and malingManualRule needs cbxManual. When that box is off, only the
            // given enable key = "0" and maling_ignore_fen are written, and the stored rule row is
            // left as it was.
            try
            {
                // This local list shadows the configs field that is used for logging.
                List<Config> configs = new List<Config>();
                List<string> rules = new List<string>();
                List<HookKeyItem> hooks = new List<HookKeyItem>();
                //相应抹零方式选中
                if ((cbxMl.Checked && rule == "malingRule") ||
                    (this.cbxSingleMI.Checked && rule == "malingSingleRule") ||
                    (this.cbxManual.Checked && rule == "malingManualRule"))
                {
                    #region 获取规则添加
                    //获取抹零规则
                    foreach (var item in panel.Controls)
                    {
                        DevComponents.DotNetBar.Controls.CheckBoxX checkBox = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                        // The two excluded Tags belong to option boxes that share the order and
                        // per-item panels; they are stored as separate keys below, not as rules.
                        if (checkBox != null && checkBox.Checked && (checkBox.Tag.ToString() != "pay_real_amount_except_cash") && (checkBox.Tag.ToString() != "cart_show_single_maling"))
                        {
                            rules.Add(checkBox.Tag.ToString());
                            // Without manual rounding ticked, collection stops at the first
                            // checked box in Controls order, so one rule is taken. With it ticked,
                            // every checked box is collected, even in the order and per-item
                            // panels, though for those only rules[0] is stored.
                            if (!cbxManual.Checked)
                            {
                                break;
                            }
                        }
                    }
                    // Returning here skips the database write, the config reload and the
                    // malingChange message for this section only.
                    if (rules.Count == 0)
                    {
                        ShowToastNotify(this, "请选择抹零规则");
                        return;
                    }
                    if (cbxManual.Checked && rule == "malingManualRule")
                    {
                        // Each chosen manual rule becomes a hook key in the checkout group, bound
                        // to F1, F2 and so on in collection order. For example, three rules give
                        // F1, F2 and F3, each with the rule Tag as both alias and module.
                        for (int i = 0; i < rules.Count; i++)
                        {
                            var item = rules[i];
                            string keyCode = string.Format("F{0}", (i + 1));
                            hooks.Add(new HookKeyItem
                            {
                                Group = "收银结账",
                                AliasName = item,
                                DefaultKeyCode = keyCode,
                                Id = IdWorkerUtils.Instance.NextId(),
                                KeyCode = keyCode,
                                MenuType = HookKeyTypeEnum.MODULE,
                                Module = item,
                                TenantId = Global.Instance.TenantInfo.TenantId
                            });
                        }
                        // The count check comes after the hooks are built but before any write, so
                        // choosing more than three rules saves nothing for this section.
                        if (rules.Count > 3)
                        {
                            ShowToastNotify(this, "手工抹零设置不能超过三个");
                            return;
                        }
                    }

                    #endregion

                    #region 添加抹零选中状态
                    Config config = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = group,
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = malingEnable,
                        Values = "1"//"1"表示抹零有开启
                    };
                    configs.Add(config);
                    #endregion

                    #region 添加抹零规则
                    // The manual panel stores its rules as a JSON string list, e.g.
                    // ["四舍五入到元","向下抹零到角"], which BindUi deserializes; the other panels store the
                    // single Tag string.
                    config = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = group,
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = rule,
                        Values = (this.cbxManual.Checked && panel.Name == "panelMaunalMaling") ? JsonUtils.Serialize(rules) : rules[0]
                    };
                    configs.Add(config);
                    #endregion

                    #region 添加抹零规则
                    // pay_real_amount_except_cash is saved with the whole-order rule and
                    // cart_show_single_maling with the per-item rule; each is written only while
                    // its section is enabled.
                    if (rule == "malingRule")
                    {
                        config = new Config
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Group = group,
                            TenantId = Global.Instance.Authc.TenantId,
                            Keys = "pay_real_amount_except_cash",
                            Values = cbxPayAmount.Checked ? "1" : "0"
                        };
                        configs.Add(config);
                    }
                    if (rule == "malingSingleRule")
                    {
                        config = new Config
                        {
                            Id = IdWorkerUtils.Instance.NextId(),
                            Group = group,
                            TenantId = Global.Instance.Authc.TenantId,
                            Keys = "cart_show_single_maling",
                            Values = this.chkShowMaling.Checked ? "1" : "0"
                        };
                        configs.Add(config);
                    }

                    #endregion
                }
                else
                {
                    Config config = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = group,
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = malingEnable,
                        Values = "0"//"0"表示抹零关闭
                    };
                    configs.Add(config);
                }
                // Every call writes maling_ignore_fen from chkIgnoreFen, so one save writes it
                // once per section, each time with the same value.
                Config ignoreFenConfig = new Config
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Group = group,
                    TenantId = Global.Instance.Authc.TenantId,
                    Keys = "maling_ignore_fen",
                    Values = this.chkIgnoreFen.Checked ? "1" : "0"//1不抹零
                };
                configs.Add(ignoreFenConfig);


                // The ignore-fen row is always added above, so this block runs on every call that
                // reaches it.
                if (configs.Count > 0)
                {
                    // Writes run under Global.Instance.SyncLock inside one transaction;
                    // sc.Complete is the last step and is reached only when every delete, insert
                    // and save has succeeded.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var sc = db.GetTransaction())
                            {
                                // Deletes the checkout-group rows with menuType '3' before
                                // inserting the new F-key hooks, inside the same transaction.
                                if (this.cbxManual.Checked && rule == "malingManualRule")
                                {
                                    // 先删掉旧数据 
                                    db.Delete<HookKeyItem>(" where `group`='收银结账' and menuType = '3' ");
                                    if (hooks.Count > 0)
                                    {
                                        db.InsertBatch(hooks);
                                    }
                                }
                                foreach (var item in configs)
                                {
                                    db.Save(item);
                                }
                                sc.Complete();
                            }
                        }
                    }
                    // Hook keys are reloaded only when new ones were inserted; the config group is
                    // reloaded after every committed write.
                    if (hooks.Count > 0)
                    {
                        HookKey.ReloadHookKey();
                    }
                    Global.Instance.ReloadConfig(group);
                }

                // The malingChange broadcast and the success toast happen once per section saved,
                // so a full save can show up to three toasts.
                MsgEvent.Send(new MsgEventArgs("malingChange"));
                ShowToastNotify(this, "保存成功");
            }
            catch (Exception e)
            {
                // Any failure, including one from the database, ends in an alert and an error log,
                // and no malingChange is sent.
                DialogForm.ShowAlert(this, "操作提示", "保存抹零参数异常");
                LOGGER.Error(e, "保存抹零参数异常");
            }
        }

        /// <summary>
        /// 监听抹零开关发生变化，切换标签
        /// </summary>
        private void OnEnableMalingCheckedChanged(object sender, EventArgs e)
        {
            // Layout handler for the five enable boxes (four radios and cbxManual). It first
            // resets a base layout: both tabs hidden, underlines cleared, manual tab back at x
            // 123, tab area shown, single-item section at (14, 435), per-item rules shown. It then
            // applies one case, so the result depends only on the current Checked states, not on
            // which box fired.
            this.btnMauanlMaling.Visible = this.btnOrderMaling.Visible = false;
            this.btnOrderMaling.Style.BorderSide = this.btnMauanlMaling.Style.BorderSide = eBorderSide.None;
            this.btnMauanlMaling.Location = new Point(123, 3);
            this.panelTab.Visible = true;
            this.doubleBufferPanelX3.Location = new Point(14, 435);
            this.doubleBufferPanelX2.Visible = true;
            this.line1.Visible = false;
            // Whole-order plus manual: both tabs show with the order tab selected; the manual
            // panel's visibility is left as it was.
            if (this.cbxMl.Checked && this.cbxManual.Checked)
            {
                this.panelOrderMaling.Visible = true;
                this.btnMauanlMaling.Visible = this.btnOrderMaling.Visible = true;
                this.btnOrderMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
                this.btnOrderMaling.Style.BorderSide = eBorderSide.Bottom;
                this.btnOrderMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
            }
            else if (this.cbxDontMl.Checked)
            {
                // No whole-order rounding but manual on: only the manual tab, moved into the order
                // tab's slot at (3, 3), and its panel are shown.
                if (this.cbxManual.Checked)
                {
                    this.btnOrderMaling.Visible = false;
                    this.panelOrderMaling.Visible = false;
                    this.btnMauanlMaling.Visible = true;
                    this.panelMaunalMaling.Visible = true;
                    this.btnMauanlMaling.Location = this.btnOrderMaling.Location;
                    this.btnMauanlMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
                    this.btnMauanlMaling.Style.BorderSide = eBorderSide.Bottom;
                    this.btnMauanlMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
                }
                else
                {
                    // Neither on: the whole tab area is hidden and the single-item section moves
                    // up to the tab area's spot at (14, 105), with the divider line shown.
                    this.panelTab.Visible = false;
                    this.doubleBufferPanelX3.Location = panelTab.Location;
                    this.line1.Visible = true;
                }
            }
            else if (this.cbxMl.Checked)
            {
                // Whole-order only: the order tab and panel are shown.
                this.btnOrderMaling.Visible = true;
                this.panelOrderMaling.Visible = true;
                this.btnOrderMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
                this.btnOrderMaling.Style.BorderSide = eBorderSide.Bottom;
                this.btnOrderMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
            }

            // Per-item rounding off hides its rule choices but keeps its on/off radios visible.
            if (this.cbxSingleDontMI.Checked)
            {
                this.doubleBufferPanelX2.Visible = false;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void BindUi()
        {
            // Each Checked assignment below on an enable box raises OnEnableMalingCheckedChanged,
            // so the layout follows the loaded values.
            configs.Clear();
            bool isMaling = Global.Instance.GlobalConfigBoolValue("malingEnable");
            bool isManualMaling = Global.Instance.GlobalConfigBoolValue("malingManualEnable");


            // maling_ignore_fen counts as on when no value is stored.
            bool fen = Global.Instance.GlobalConfigBoolValue("maling_ignore_fen", true);
            this.chkIgnoreFen.Checked = fen;
            //默认全部隐藏
            this.btnOrderMaling.Visible = false;
            this.btnMauanlMaling.Visible = isManualMaling;
            // cbxDontMl is ticked as the default before cbxMl may be ticked below.
            cbxDontMl.Checked = true;
            // The switch label records 整单抹零 when whole-order is on, else 手工抹零 when manual is on,
            // else 关闭. This same dictionary later receives the manual rule list too.
            Dictionary<string, object> configItem = new Dictionary<string, object>() { { "整单抹零开关设置", isMaling ? "整单抹零" : (isManualMaling ? "手工抹零" : "关闭") } };
            if (isMaling)
            {
                this.btnOrderMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
                this.btnOrderMaling.Style.BorderSide = eBorderSide.Bottom;
                this.btnOrderMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
                cbxMl.Checked = true;
                this.btnOrderMaling.Visible = true;
                string malingRule = Global.Instance.GlobalConfigStringValue("malingRule");
                if (!string.IsNullOrEmpty(malingRule))
                {
                    foreach (var item in this.panelOrderMaling.Controls)
                    {
                        DevComponents.DotNetBar.Controls.CheckBoxX curControl = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                        // Tag.Equals compares each box's Tag with the stored rule string, and only
                        // the matching box is set checked.
                        if (curControl != null && curControl.Tag.Equals(malingRule))
                        {
                            configItem.Add("整单抹零规则", malingRule);
                            curControl.Checked = true;
                            break;
                        }
                    }
                }
                //默认是FALSE
                bool payBillAmount = Global.Instance.GlobalConfigBoolValue("pay_real_amount_except_cash", false);
                if (payBillAmount)
                {
                    this.cbxPayAmount.Checked = true;
                }
                else
                {
                    this.cbxPayAmount.Checked = false;
                }
                configItem.Add("支付为实款实收", payBillAmount ? "已勾选" : "未勾选");
                configs.Add("整单抹零明细", configItem);
            }
            // All manual boxes are cleared before the stored list is applied, so a rule dropped
            // from config does not stay ticked.
            foreach (var item in this.panelMaunalMaling.Controls)
            {
                DevComponents.DotNetBar.Controls.CheckBoxX cbx = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                if (cbx != null)
                {
                    cbx.Checked = false;
                }
            }
            this.cbxManual.Checked = isManualMaling;
            if (isManualMaling)
            {
                this.btnMauanlMaling.Visible = true;
                // The rule list is the JSON string list that SaveConfig writes for the manual
                // panel.
                List<string> malingManualRules = JsonUtils.Deserialize<List<string>>(Global.Instance.GlobalConfigStringValue("malingManualRule"));
                if (malingManualRules != null && malingManualRules.Count > 0)
                {
                    string rules = string.Empty;
                    foreach (var item in this.panelMaunalMaling.Controls)
                    {
                        DevComponents.DotNetBar.Controls.CheckBoxX curControl = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                        if (curControl != null && malingManualRules.Contains(curControl.Tag.ToString()))
                        {
                            // Builds a comma list of matched Tags for the log, e.g.
                            // "四舍五入到元,向下抹零到角,", and the final comma is trimmed below.
                            rules = string.Concat(rules, curControl.Tag.ToString(), ",");
                            curControl.Checked = true;
                        }
                    }
                    configItem.Add("手工抹零规则", rules.TrimEnd(','));
                }
                // When whole-order rounding is also on, this adds the same configItem instance
                // already stored under 整单抹零明细, so both log entries show the combined items.
                configs.Add("手工抹零明细", configItem);
            }


            // A fresh dictionary for the per-item section keeps its keys apart from the order and
            // manual ones.
            configItem = new Dictionary<string, object>();
            cbxSingleMI.Checked = Global.Instance.GlobalConfigBoolValue("malingSignleEnable");
            configItem.Add("单品抹零开关", cbxSingleMI.Checked ? "开" : "关");
            if (!cbxSingleMI.Checked)
            {
                // Ticking the not-rounding radio when per-item rounding is off makes the layout
                // handler hide the per-item rules.
                cbxSingleDontMI.Checked = true;
            }
            else
            {
                string malingSingleRule = Global.Instance.GlobalConfigStringValue("malingSingleRule");
                if (!string.IsNullOrEmpty(malingSingleRule))
                {
                    foreach (var item in this.doubleBufferPanelX2.Controls)
                    {
                        DevComponents.DotNetBar.Controls.CheckBoxX curControl = item as DevComponents.DotNetBar.Controls.CheckBoxX;
                        if (curControl != null && curControl.Tag.Equals(malingSingleRule))
                        {
                            configItem.Add("单品抹零规则", malingSingleRule);
                            curControl.Checked = true;
                            break;
                        }
                    }
                }
                if (Global.Instance.GlobalConfigBoolValue("cart_show_single_maling", false))
                {
                    this.chkShowMaling.Checked = true;
                }
                else
                {
                    this.chkShowMaling.Checked = false;
                }
            }
            configs.Add("单品抹零明细", configItem);
        }

        /// <summary>
        /// Re-reads the stored settings each time the tab is reloaded.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            BindUi();
        }

        /// <summary>
        /// Tab switch: shows the order panel, hides the manual one and clears both underlines, then
        /// underlines and tints the order tab with the current theme colors.
        /// </summary>
        private void btnOrderMaling_Click(object sender, EventArgs e)
        {
            this.panelOrderMaling.Visible = true;
            this.panelMaunalMaling.Visible = false;
            this.btnOrderMaling.Style.BorderSide = this.btnMauanlMaling.Style.BorderSide = eBorderSide.None;
            this.btnOrderMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
            this.btnOrderMaling.Style.BorderSide = eBorderSide.Bottom;
            this.btnOrderMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
        }

        /// <summary>
        /// Mirror of btnOrderMaling_Click for the manual tab.
        /// </summary>
        private void btnMauanlMaling_Click(object sender, EventArgs e)
        {
            this.panelMaunalMaling.Visible = true;
            this.panelOrderMaling.Visible = false;
            this.btnOrderMaling.Style.BorderSide = this.btnMauanlMaling.Style.BorderSide = eBorderSide.None;
            this.btnMauanlMaling.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "main_color");
            this.btnMauanlMaling.Style.BorderSide = eBorderSide.Bottom;
            this.btnMauanlMaling.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SKIN, "back_color");
        }

        /// <summary>
        /// Wired to doubleBufferPanelX3's Click in InitializeComponent; the empty body means those
        /// clicks have no effect.
        /// </summary>
        private void doubleBufferPanelX3_Click(object sender, EventArgs e)
        {

        }
    }
}
