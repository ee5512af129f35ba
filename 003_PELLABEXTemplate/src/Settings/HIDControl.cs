/*
 * Lets the user turn scanner-device identification on and pick the device by scanning into a text
 * box. Reload unchecks the box, registers this control's window for raw input and restores the box
 * from the stored HIDEnable value. While the box is checked, WndProc hands WM_INPUT messages to
 * RawInputUtils, whose callback stores the reported device name in hid_value and switches raw
 * input off. Pressing Enter in the text box, or the host calling Save, writes hid_value (or an
 * empty string when disabled) as a HIDGroup config row.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// 扫码器识别设置
    /// </summary>
    public partial class HIDControl : AbstractTabItem
    {
        /// <summary>
        /// 扫码设备值
        /// </summary>
        private string hid_value = string.Empty;

        /// <summary>
        /// 扫码器识别
        /// </summary>
        public HIDControl()
        {
            InitializeComponent();
            RenderingBackColor();
            // The subscription repeats the checkbox background rendering whenever a THEME_CHANGE
            // message arrives.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 主题变化触发
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }
        /// <summary>
        /// 渲染界面
        /// </summary>
        public void RenderingBackColor()
        {
            this.RenderingCbxBackColor(this);
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void WndProc(ref Message m)
        {
            // 0x00ff is the Win32 WM_INPUT message, which arrives only while BindUi's raw-input
            // registration for this handle is active.
            const int WM_INPUT = 0x00ff;
            if (m.Msg == WM_INPUT)
            {
                // While the box is unchecked, raw input is ignored and hid_value keeps whatever it
                // last held.
                if (cbxEnable.Checked)
                {
                    RawInputUtils.Instance.ProcessRawInput(m.LParam, (deviceName) =>
                    {
                        this.hid_value = deviceName;
                        // Registration is switched off after the first captured device name, so
                        // later input cannot overwrite hid_value until Reload registers again.
                        RawInputUtils.Instance.RegisterForRawInput(IntPtr.Zero, false);
                    });
                }
            }
            // Every message, WM_INPUT included, still reaches the base handler.
            base.WndProc(ref m);
        }



        private void InitUi()
        {
            // Unchecking first means the box stays unchecked if BindUi's registration or config
            // read throws.
            this.cbxEnable.Checked = false;
            this.txtScan.Focus();
            this.BindUi();
        }

        /// <summary>
        /// 绑定扫码识别的状态
        /// </summary>
        private void BindUi()
        {
            try
            {
                // Any earlier registration is cleared before raw input is directed to this
                // control's own handle.
                RawInputUtils.Instance.RegisterForRawInput(IntPtr.Zero, false);
                RawInputUtils.Instance.RegisterForRawInput(this.Handle, true);
                // Any non-empty stored value counts as enabled; Save writes an empty string when
                // the box is unchecked.
                this.cbxEnable.Checked = (Global.Instance.GlobalConfigStringValue("HIDEnable") == "" ? false : true);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "配置扫码识别发生异常");
                Global.Instance.BugReport(ex, "配置扫码识别发生异常");
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            InitUi();
        }

        /// <summary>
        /// 保存扫码器值
        /// </summary>
        /// <returns>返回是否成功 成功true 不成功false   第二个参数提示文本</returns>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {
                // Enabling needs a captured device name: checking the box and saving before any
                // scan returns false and writes nothing.
                if (cbxEnable.Checked && string.IsNullOrWhiteSpace(hid_value))
                {
                    return new Tuple<bool, string>(false, $"请用扫码设备在文本框进行扫码设置");
                }
                // Each save creates a row with a fresh Id.
                Config config = new Config()
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Group = "HIDGroup",
                    TenantId = Global.Instance.Authc.TenantId,
                    Keys = "HIDEnable",
                    Values = cbxEnable.Checked ? hid_value : ""
                };

                // On disable, raw input is switched off at once instead of waiting for a restart.
                if (!cbxEnable.Checked)
                {
                    RawInputUtils.Instance.RegisterForRawInput(IntPtr.Zero, false);
                }

                // The shared lock serializes this write with other holders of SyncLock; the
                // transaction commits only after db.Save returns.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var scope = db.GetTransaction())
                        {
                            db.Save(config);
                            scope.Complete();
                        }
                    }
                }
                Global.Instance.ReloadConfig("HIDGroup");
                result = new Tuple<bool, string>(true, $"保存成功,重启POS生效");
            }
            catch (Exception ex)
            {
                result = new Tuple<bool, string>(false, $"保存扫码识别异常");
                LOGGER.Error(ex, "保存扫码识别异常");
            }
            return result;
        }
        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
            //如果录入的是回车键，就保存扫码识别设置
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // The scanned characters are discarded; only the device name captured in WndProc
                // is saved, and the empty box is ready for another scan.
                txtScan.Text = "";
                if (cbxEnable.Checked)
                {
                    var result = this.Save();
                    // A failed Save shows no toast here, so its error text is not displayed.
                    if (result.Item1)
                    {
                        base.ShowToastNotify(this, $"保存成功,重启POS生效");
                    }
                }
                else
                {
                    base.ShowToastNotify(this, $"请勾选复选框启用扫码设备识别");
                }
            }
        }
    }
}
