/*
 * Lets the user pick one peripheral category from a row of labels in the title strip and shows
 * that category's editor in the fill panel, with a save button on the right. Outside design mode,
 * OnLoad calls RenderingBackColor, which styles every label in the title strip, wires its click
 * handler and then simulates a click on the scale label so it starts selected. A label click
 * restyles the old and new selection, turns the label's Tag into a PeripheralType and lets
 * ShowTarget ask ReportCacheManager for the matching panel, which becomes the save target. Theme
 * change messages rerun the styling.
 */
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Template.Settings;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class PeripheralParameter : AbstractTabItem
    {
        /// <summary>
        /// The label currently drawn as selected; null until the first click, and used to restore
        /// the unselected style when another label is chosen.
        /// </summary>
        private TouchLabelX _lastLabel;

        /// <summary>
        /// The panel last shown by ShowTarget and the one the save button acts on; null until a
        /// label with a handled type is clicked.
        /// </summary>
        private AbstractTabItem _currentTabItem;

        public PeripheralParameter()
        {
            InitializeComponent();

            this.controlBox.Text = "外设配置";
            this.controlBox.BackToClick += BackToTouchClick;

            this.ButtonSave.TouchClick += OnButtonSaveTouchClick;

            // Subscribes to theme change messages so the button and labels are recoloured from
            // SkinConfig while the tab is open.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            this.ButtonSave.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "btn_accept_color");
            this.ButtonSave.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "btn_accept_color2");
            this.ButtonSave.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "btn_accept_color");

            // Only TouchLabelX children are styled and wired; any other control in the title strip
            // is skipped.
            foreach (var item in this.titleContainer.Controls)
            {
                var label = item as TouchLabelX;
                if (label != null)
                {
                    label.Font = Constant.SMALL_FONT;
                    label.ForeColor = Color.Black;
                    label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                    label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "main_color");
                    label.BackgroundStyle.BorderBottomWidth = 0;
                    label.BackColor1 = Color.Transparent;
                    label.BackColor2 = Color.Transparent;
                    // Theme changes call this method again, so the handler is removed before it
                    // is added to keep a single subscription.
                    label.TouchClick -= OnTitleTouchClick;
                    label.TouchClick += OnTitleTouchClick;

                    // Because this runs on every theme change as well as on load, each run selects
                    // the scale label again and switches the fill panel back to the scale editor.
                    if (label.Name == "labelSteelyard")
                    {
                        this.OnTitleTouchClick(label, EventArgs.Empty);
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returns early in design mode, so the designer neither runs the skin lookups nor
            // loads a peripheral panel.
            if(this.DesignMode == true)
            {
                return;
            }

            this.RenderingBackColor();

            // The terminal device label is hidden by InitializeComponent and only shown here at
            // runtime.
            this.touchLabelX6.Visible = true;
        }

        private void OnTitleTouchClick(object sender, EventArgs e)
        {
            // Puts the previous selection back to the unselected look: small font, black text and
            // a zero-width bottom border.
            if (_lastLabel != null)
            {
                _lastLabel.Font = Constant.SMALL_FONT;
                _lastLabel.ForeColor = Color.Black;
                _lastLabel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                _lastLabel.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "main_color");
                _lastLabel.BackgroundStyle.BorderBottomWidth = 0;
            }

            var label = sender as TouchLabelX;
            if (label != null)
            {
                // The selected look is a bold font, the theme's main colour and a 2-pixel bottom
                // border in that colour.
                label.Font = Constant.NORMAL_FONT_BOLD;
                label.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "main_color");
                label.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
                label.BackgroundStyle.BorderBottomColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SystemSetting, "main_color");
                label.BackgroundStyle.BorderBottomWidth = 2;

                _lastLabel = label;

                // The Tag, not the Text, must match a PeripheralType member name: btnHID shows
                // "扫码设备" but its Tag "HID设备" parses to PeripheralType.HID设备.
                if (label.Tag is string)
                {
                    PeripheralType type = PeripheralType.None;
                    // On a failed parse TryParse sets type to the enum's default value, so the
                    // None assignment above does not survive a failed parse.
                    Enum.TryParse<PeripheralType>(label.Tag as string, out type);
                    this.ShowTarget(type);
                }
            }
        }

        /// <summary>
        /// Shows the editor for one peripheral type inside doubleBufferPanelX1. The scale, terminal
        /// and RFID editors get this control as their second argument, the rest get null. A type
        /// with no case leaves both the shown panel and _currentTabItem as they were.
        /// </summary>
        private void ShowTarget(PeripheralType type)
        {
            switch (type)
            {
                case PeripheralType.电子秤:
                    _currentTabItem = ReportCacheManager.ShowItem<SteelyardControl>(this.doubleBufferPanelX1, this);
                    break;

                case PeripheralType.终端设备:
                    _currentTabItem = ReportCacheManager.ShowItem<TeminaControl>(this.doubleBufferPanelX1, this);
                    break;

                case PeripheralType.客显:
                    _currentTabItem = ReportCacheManager.ShowItem<GuestShowControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.副屏:
                    _currentTabItem = ReportCacheManager.ShowItem<ViceScreenControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.钱箱:
                    _currentTabItem = ReportCacheManager.ShowItem<CashboxControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.读卡器:
                    _currentTabItem = ReportCacheManager.ShowItem<CardReadControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.AI识别:
                    _currentTabItem = ReportCacheManager.ShowItem<AIIndentifyControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.HID设备:
                    _currentTabItem = ReportCacheManager.ShowItem<HIDControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.视频叠加器:
                    _currentTabItem = ReportCacheManager.ShowItem<VideoAttachControl>(this.doubleBufferPanelX1, null);
                    break;

                case PeripheralType.RFID读卡器:
                    _currentTabItem = ReportCacheManager.ShowItem<RFIDControl>(this.doubleBufferPanelX1, this);
                    break;
            }
        }

        /// <summary>
        /// After the base handling, returns to the system settings menu item inside this control's
        /// parent panel.
        /// </summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);

            SettingMenuItem item = CacheManager.ShowMainMenuItem<SettingMenuItem>(this.Parent as DoubleBufferPanelX, MainMenuItem.系统设置, false) as SettingMenuItem;
        }

        /// <summary>
        /// Save returns a pair: Item1 is the success flag and Item2 the message shown on failure.
        /// Nothing happens while no panel has been selected.
        /// </summary>
        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (_currentTabItem != null)
            {
                var result = _currentTabItem.Save();
                if (result.Item1)
                {
                    DialogForm.ShowAlert(this, "操作提示", "保存成功", MessageBoxButtons.OK);
                }
                else
                {
                    DialogForm.ShowAlert(this, "操作提示", result.Item2, MessageBoxButtons.OK);
                }
            }
        }
    }
}
