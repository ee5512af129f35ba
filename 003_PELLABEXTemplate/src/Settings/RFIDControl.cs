/*
 * Settings page that turns the RFID reader on or off and tests its connection. The constructor
 * lays out one checkbox and one button. Reload calls BindUi, which reads the RFIDEnable flag from
 * the global config and rebuilds SettingConfigs as a one-line summary. Save writes the flag as "1"
 * or "0" under the rfid_parameter group. The test button saves first, so the test runs with the
 * checkbox's current value, then restarts the reader and shows the result as a toast.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.RFID;
using PELLABEX.Core.Utils;
using PELLABEX.Template.Tabs;
using System;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 外设设置-RFID读写器：启用与连接测试
    /// </summary>
    public class RFIDControl : AbstractTabItem
    {
        private const string Group = "rfid_parameter";
        private readonly CheckBoxX cbxEnable;
        private readonly TouchButtonX btnTest;

        public RFIDControl()
        {
            Name = "RFIDControl";
            var layout = new SettingsPageLayout(this);
            cbxEnable = layout.AddCheckBox("启用RFID读写器");
            btnTest = layout.AddButton("连接测试");
            btnTest.TouchClick += OnTestTouchClick;
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            BindUi();
        }

        public override void BindUi()
        {
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("RFIDEnable");
            SettingConfigs.Clear();
            SettingConfigs.Add("启用RFID读写器", cbxEnable.Checked ? "启用" : "未启用");
        }

        public override Tuple<bool, string> Save()
        {
            if (!ConfigUtils.SaveConfig(Group, "RFIDEnable", cbxEnable.Checked ? "1" : "0"))
            {
                return new Tuple<bool, string>(false, "保存RFID设置失败");
            }
            return new Tuple<bool, string>(true, "保存成功");
        }

        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // If the save fails, the connection test is skipped and the save's failure message is
            // shown instead.
            var saved = Save();
            if (!saved.Item1)
            {
                ShowToastNotify(this, saved.Item2);
                return;
            }
            // Disconnects before RFIDStart, so the test always calls the start routine after a
            // disconnect, whatever state the reader was in.
            RFIDApi.Instance.DisConnect();
            ShowToastNotify(this, RFIDApi.Instance.RFIDStart(true) ? "RFID读写器连接成功" : "RFID读写器连接失败");
        }
    }
}
