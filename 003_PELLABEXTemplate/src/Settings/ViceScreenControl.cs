/*
 * Settings page for the secondary screen: an enable flag plus display options stored as a single
 * JSON object. BindUi reads vicescreenEnable and deserializes vicescreenParameter into _param,
 * falling back to defaults, then fills the controls and the SettingConfigs summary. Save checks
 * the two seconds fields and copies the controls back into the same _param instance. It then
 * writes both keys under the vicescreen_parameter group, and the JSON is written only if the
 * enable flag saved.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Tabs;
using System;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 外设设置-副屏：启用副屏及副屏显示参数(vicescreenParameter)
    /// </summary>
    public class ViceScreenControl : AbstractTabItem
    {
        private const string Group = "vicescreen_parameter";
        private readonly CheckBoxX cbxEnable;
        private readonly CheckBoxX cbxShowCaption;
        private readonly CheckBoxX cbxShowProductImage;
        private readonly CheckBoxX cbxShowWeight;
        private readonly CheckBoxX cbxFullScreen;
        private readonly TextBoxX txtScreenTimeSpan;
        private readonly TextBoxX txtPicInterval;
        /// <summary>
        /// Kept from BindUi to Save, so any ViceSettingParam fields that have no control on this
        /// page are serialized back with the values that were loaded.
        /// </summary>
        private ViceSettingParam _param = new ViceSettingParam();

        public ViceScreenControl()
        {
            Name = "ViceScreenControl";
            var layout = new SettingsPageLayout(this);
            cbxEnable = layout.AddCheckBox("启用副屏");
            cbxShowCaption = layout.AddCheckBox("显示滚动字幕");
            cbxShowProductImage = layout.AddCheckBox("显示商品图片");
            cbxShowWeight = layout.AddCheckBox("显示称重");
            cbxFullScreen = layout.AddCheckBox("无操作时全屏轮播");
            txtScreenTimeSpan = layout.AddNumber("全屏等待时间(秒)");
            txtPicInterval = layout.AddNumber("图片轮播间隔(秒)");
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            BindUi();
        }

        public override void BindUi()
        {
            var json = Global.Instance.GlobalConfigStringValue("vicescreenParameter");
            // An empty setting, or JSON that deserializes to null, both yield a new
            // ViceSettingParam with its default values.
            _param = (string.IsNullOrEmpty(json) ? null : JsonUtils.Deserialize<ViceSettingParam>(json)) ?? new ViceSettingParam();
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("vicescreenEnable");
            cbxShowCaption.Checked = _param.ShowCaption;
            cbxShowProductImage.Checked = _param.ShowProductImage;
            cbxShowWeight.Checked = _param.ShowWeigth;
            cbxFullScreen.Checked = _param.FullScreen;
            txtScreenTimeSpan.Text = _param.ScreenTimeSpan.ToString();
            txtPicInterval.Text = _param.PicLunboInterval.ToString();

            SettingConfigs.Clear();
            SettingConfigs.Add("启用副屏", cbxEnable.Checked ? "启用" : "未启用");
            // The summary shows the raw stored JSON, or an empty string when the setting is null.
            SettingConfigs.Add("副屏参数", json ?? string.Empty);
        }

        public override Tuple<bool, string> Save()
        {
            // Text that cannot be parsed becomes -1 and fails the check. The wait time may be 0,
            // but the carousel interval must be at least 1. For example, "0" and "5" pass, while
            // "10" and "0" fail.
            var timeSpan = StringUtils.GetInt(txtScreenTimeSpan.Text.Trim(), -1);
            var interval = StringUtils.GetInt(txtPicInterval.Text.Trim(), -1);
            if (timeSpan < 0 || interval <= 0)
            {
                return new Tuple<bool, string>(false, "请输入正确的秒数");
            }
            _param.ShowCaption = cbxShowCaption.Checked;
            _param.ShowProductImage = cbxShowProductImage.Checked;
            _param.ShowWeigth = cbxShowWeight.Checked;
            _param.FullScreen = cbxFullScreen.Checked;
            _param.ScreenTimeSpan = timeSpan;
            _param.PicLunboInterval = interval;
            // The && short-circuits: if the enable flag fails to save, the parameter JSON is not
            // written and Save reports failure.
            var saved = ConfigUtils.SaveConfig(Group, "vicescreenEnable", cbxEnable.Checked ? "1" : "0")
                        && ConfigUtils.SaveConfig(Group, "vicescreenParameter", JsonUtils.Serialize(_param));
            return saved ? new Tuple<bool, string>(true, "保存成功,重启POS生效") : new Tuple<bool, string>(false, "保存副屏设置失败");
        }
    }
}
