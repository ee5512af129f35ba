/*
 * A settings tab for cashier parameters: a row of title labels picks one of three sub-panels to
 * show in the fill panel, and the save button saves the shown panel's settings and logs what
 * changed. RenderingBackColor styles the button and labels from the current theme, wires label
 * clicks and then selects the "common" label. That click highlights the label, parses its Tag into
 * CashierParameterType, and ShowTarget displays the matching control and stores it in
 * _currentTabItem. The save handler works only on _currentTabItem. RenderingBackColor runs on load
 * outside design mode and on every theme-change message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Settings;

namespace PELLABEX.Template.Tabs
{
    public partial class CashierParameter : AbstractTabItem
    {
        /// <summary>
        /// The currently highlighted title label, reset to normal style when another label is
        /// clicked; null until the first selection.
        /// </summary>
        private TouchLabelX _lastLabel;
        /// <summary>
        /// The sub-panel last shown by ShowTarget, which the save handler reads, saves and rebinds;
        /// it keeps its old value when the parsed type is None or unmatched.
        /// </summary>
        private AbstractTabItem _currentTabItem;
        public CashierParameter()
        {
            InitializeComponent();
            controlBox.Text = "收银参数";
            controlBox.BackToClick += new EventHandler(BackToTouchClick);
            ButtonSave.TouchClick += new TouchButtonX.EventHandler(OnButtonSaveTouchClick);
           // Subscribes to theme-change messages so the button and label colours follow a new
           // theme.
           EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, new EventHandler<MsgEventArgs>(ThemeChangeEventNotify), null, false);
        }
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        /// <summary>
        /// 设置控件背景颜色
        /// </summary>
        public void RenderingBackColor()
        { 
            //保存按钮颜色
            this.ButtonSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.btn_accept_color.ToString());    //rgb1三部色
            // The border below reuses the first accept colour, so it matches BackColor1 rather
            // than BackColor2.
            this.ButtonSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.btn_accept_color2.ToString());    //rgb2三部色
            this.ButtonSave.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.btn_accept_color.ToString());
            //头部选项
            foreach (Control c in titleContainer.Controls)
            {
                // The as cast skips any child of titleContainer that is not a TouchLabelX.
                TouchLabelX t = c as TouchLabelX;
                if (t != null)
                {
                    t.Font = Constant.SMALL_FONT;
                    t.ForeColor = Color.Black;
                    t.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    t.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.main_color.ToString());
                    // Width 0 hides the underline for an unselected label; OnTitleTouchClick sets
                    // 2 on the selected one.
                    t.BackgroundStyle.BorderBottomWidth = 0;
                    t.BackColor1 = Color.Transparent;
                    t.BackColor2 = Color.Transparent;
                    // RenderingBackColor runs on load and on every theme change, so the handler is
                    // detached before it is attached to keep one TouchClick handler per label.
                    t.TouchClick -= new EventHandler(OnTitleTouchClick);
                    t.TouchClick += new EventHandler(OnTitleTouchClick);

                    // Because every restyle ends by selecting "common", a theme change also
                    // switches the view back to the common sub-panel through OnTitleTouchClick and
                    // ShowTarget.
                    if (t.Name == "common")
                    {
                        this.OnTitleTouchClick(t, EventArgs.Empty);
                    }
                }
            }
        }
         
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Returns to the settings main menu in the parent panel; if the parent is not a
            // DoubleBufferPanelX the cast passes null.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.MainSetting);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, theming is skipped so no calls are made into SkinConfig and Global.
            if (DesignMode)
            {
                return;
            }

            this.RenderingBackColor();
        }
        private void OnTitleTouchClick(object sender, EventArgs e)
        {
            // The previous label is reset first; clicking the same label again resets it and then
            // highlights it again.
            if (_lastLabel != null)
            { 
                _lastLabel.Font = Constant.SMALL_FONT;
                _lastLabel.ForeColor = Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.main_color.ToString());
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0; 
            }
            TouchLabelX l = sender as TouchLabelX;
            if (l != null)
            {   
                l.Font = Constant.NORMAL_FONT_BOLD;
                l.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.main_color.ToString());
                l.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                l.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.CasherCommom, ThemeCasheCommonEnum.main_color.ToString());
                l.BackgroundStyle.BorderBottomWidth = 2;
                _lastLabel = l;

                // The Tag text, not Name, picks the panel: label "high" has Tag "高级", which
                // Enum.TryParse maps to CashierParameterType.高级.
                string resn = l.Tag as string;
                if (resn != null)
                {
                    var type = CashierParameterType.None;
                    // The TryParse result is ignored, so a Tag that does not parse still reaches
                    // ShowTarget.
                    Enum.TryParse(resn, out type);
                    this.ShowTarget(type); 
                }
            }
        }
 
        private void ShowTarget(CashierParameterType type)
        { 
            // None and unmatched values leave both the displayed panel and _currentTabItem
            // unchanged.
            switch (type)
            {
                case CashierParameterType.None:
                    break;
                case CashierParameterType.常规: 
                    // ShowItem places the control in doubleBufferPanelX1 and returns it; that
                    // instance becomes the target of the save button.
                    _currentTabItem = ReportCacheManager.ShowItem<CashierCommonParameterControl>(this.doubleBufferPanelX1
                         
                    );
                    break;
                case CashierParameterType.高级:
                    _currentTabItem = ReportCacheManager.ShowItem<CashierHighParameterControl>(this.doubleBufferPanelX1  
                    ); 
                    break; 
              
                case CashierParameterType.打印选项:
                    _currentTabItem = ReportCacheManager.ShowItem<PrintOptionParameterControl>(this.doubleBufferPanelX1   
                    ); 
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With no panel selected nothing happens. Otherwise the settings are snapshotted, saved,
        /// rebound, compared with the snapshot and logged.
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var Confings = new Dictionary<string, object>();

            string JSONConfings = "";

            if (_currentTabItem != null)
            { 
                // The JSON round trip builds a separate dictionary, so the snapshot keeps the
                // pre-save values after Save and BindUi change SettingConfigs.
                JSONConfings = JsonUtils.Serialize(_currentTabItem.SettingConfigs);
                Confings = JsonUtils.Deserialize<Dictionary<string, object>>(JSONConfings); 
                Tuple<bool, string> result = _currentTabItem.Save();
                if (result.Item1)
                {
                    var changeConfings = new Dictionary<string, object>();
                    // BindUi runs before the comparison, so the loop reads SettingConfigs as they
                    // stand after the save.
                    _currentTabItem.BindUi();

                    //参数发生了改变
                    foreach (var key in Confings)
                    {
                        object value;
                        // A key counts as changed only if it exists both before and after and its
                        // string forms differ, for example "1" before and 2 after; keys that
                        // appear only after the save are not reported.
                        if (_currentTabItem.SettingConfigs.TryGetValue(key.Key, out value))
                        {
                            if (value.ToString() != key.Value.ToString())
                            {
                                changeConfings.Add(key.Key, value);
                            }
                        }
                    }
                         
                    // The panel type gives the section name used in both log lines and the
                    // operation log.
                    var MenuItemType = string.Empty;
                    if (_currentTabItem is CashierCommonParameterControl)
                    {
                        MenuItemType = "常规";
                    }
                    else if (_currentTabItem is CashierHighParameterControl)
                    {
                        MenuItemType = "高级";
                    }
                    else if (_currentTabItem is PrintOptionParameterControl)
                    {
                        MenuItemType = "打印选项";
                    }
                    // The full snapshot is logged before the save; after it, only the changed keys
                    // are logged, or the fixed text when nothing changed.
                    LOGGER.Info("收银" + MenuItemType + "参数设置前：" + JSONConfings);


                    string changeConfingsJSON = "没有更改参数";
                    if (changeConfings.Count > 0)
                    {
                        changeConfingsJSON = JsonUtils.Serialize(changeConfings);
                    }
                    LOGGER.Info("收银" + MenuItemType + "参数设置后：" + changeConfingsJSON);


                    // The success alert appears even when no value changed; the operation log
                    // below is written only when something did.
                    DialogForm.ShowAlert(this, "操作提示", "保存成功",
                        MessageBoxButtons.OK, null, null);
                    if (changeConfings.Count > 0)
                    {
                        // The log body holds the store name, worker name, section name and the
                        // JSON of the changed keys.
                        var logBody = string.Format("门店:{0},[{1}]执行了[收银" + MenuItemType + "设置]操作,{2}", Global.Instance.Authc.StoreName, Global.Instance.Worker.Name, changeConfingsJSON);
                        //核心配置参数修改情况日志级别为3 
                        LogUtils.WriteLog(LogAction.Info, ModuleKeyCode.MainSetting, logBody);
                    }
                }
                else
                {
                    // When saving fails, the message in Item2 is shown; nothing is rebound or
                    // logged.
                    DialogForm.ShowAlert(this, "操作提示", result.Item2,
                        MessageBoxButtons.OK, null, null);
                }
            }
        }

    }
}
