/*
 * Provides the settings tab for the video overlay device (视频叠加器). It shows the stored enable flag
 * and device parameters, checks the user's input, and saves the settings to the database as JSON.
 * BindUi reads the "VideoAttachEnable" flag and the JSON stored under "VideoAttachDeviceParameter"
 * and fills the controls. CheckParam checks the fields and is run before both Save and the test
 * button. The brand combo box is filled from the enum names in OnLoad, and the brand at index 2
 * changes the rules: no port is needed and up to 20 rows are allowed instead of 16. Theme changes
 * repaint the control through RenderingBackColor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Component;
using DevComponents.DotNetBar;
using PELLABEX.Common.Utils;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Bean;
using NPoco;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace PELLABEX.Template.Settings
{
    public partial class VideoAttachControl : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Brand names in the order Enum.GetNames returns them. Save and the test button turn the
        /// combo text back into the enum with Enum.Parse, so the items must stay plain enum names.
        /// </summary>
        readonly string[] VideoAttachBrand = Enum.GetNames(typeof(VideoAttachBrandEnum));

        public VideoAttachControl()
        {
            InitializeComponent();

            // Removing the handler before adding it means the handler is attached exactly once.
            this.cbxEnable.CheckedChanged -= new EventHandler(OnCheckedChanged);
            this.cbxEnable.CheckedChanged += new EventHandler(OnCheckedChanged);

            RenderingBackColor();

            // Subscribes to theme-change messages so the colours follow later theme switches, not
            // only the one active at construction.
            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// 主题改变通知
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(doubleBufferPanelX1);  
            // Both gradient colours and the border use the theme's button colour keys, so the test
            // button looks the same as other themed buttons.
            btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "btn_choose_color");
            btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "btn_choose_color2");

            btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "btn_choose_color");
            //  其他非TouchButtonX的处理
            foreach (var cntrol in doubleBufferPanelX1.Controls)
            {
                // Only NumericTextBox children of the panel are restyled here. txtIp is a
                // TextBoxEx2, so it keeps the border set in the designer.
                if (cntrol is NumericTextBox txtbox)
                {
                    txtbox.Border.Border = DevComponents.DotNetBar.eStyleBorderType.None;
                    txtbox.Border.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "text_back_color");
                    txtbox.Border.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "text_back_color");
                    txtbox.Border.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "text_back_color_gray");
                    txtbox.Border.BorderColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "text_back_color_gray");
                    txtbox.Border.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.System, "text_font_color2");
                    txtbox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    txtbox.Border.CornerDiameter = 4;
                }
            }
        }
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The whole parameter panel is shown only while the feature is enabled. Setting
            // cbxEnable.Checked in code also runs this handler.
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

            // In the designer the enum data source is not bound, which keeps the design surface
            // free of runtime data.
            if (DesignMode)
            {
                return;
            }

            cmbVideoAttachBrand.DataSource = VideoAttachBrand;
            // Selecting index 0 raises SelectedIndexChanged, which resets the port, socket and
            // row-range controls to match the first brand.
            cmbVideoAttachBrand.SelectedIndex = 0;
            txtIp.owner = this;
        }


        private void InitUi()
        {
            // Clears the flag and hides the panel first, so a missing or unreadable stored config
            // leaves the tab in the disabled state.
            cbxEnable.Checked = false;
            doubleBufferPanelX1.Visible = false;
            BindUi();
        }

        public override void BindUi()
        {
            bool enable = PELLABEX.Common.Global.Instance.GlobalConfigBoolValue("VideoAttachEnable");
            cbxEnable.Checked = enable;
            doubleBufferPanelX1.Visible = enable;
            string param = PELLABEX.Common.Global.Instance.GlobalConfigStringValue("VideoAttachDeviceParameter");
            if (!string.IsNullOrEmpty(param))
            {
                var videoAttachParam = JsonUtils.Deserialize<VideoAttachParam>(param);
                if (videoAttachParam != null)
                {
                    // FindString returns the first item that starts with the stored name, or -1.
                    // If no item matches, the first brand is selected.
                    var index = cmbVideoAttachBrand.FindString(videoAttachParam.Name.ToString());
                    cmbVideoAttachBrand.SelectedIndex = index < 0 ? 0 : index;
                    txtIp.Text = videoAttachParam.IP;
                    txtPointX.Text = videoAttachParam.PointX;
                    txtPointY.Text = videoAttachParam.PointY;
                    txtPort.Text = videoAttachParam.Port;
                    txtRowNum.Text = videoAttachParam.RowNum;
                    // SocketBinding is stored as an int, and only the value 1 checks the box.
                    chkSocket.Checked = videoAttachParam.SocketBinding == 1;
                }
            }
        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            InitUi();
        }

        private Tuple<bool, string> CheckParam()
        {

            int selectedIndex = cmbVideoAttachBrand.SelectedIndex;
            int maxPointX = 100;
            int maxPointY = 100;
            int maxRowNum = 16;

            string pattern = @"^((?:(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d)))\.){3}(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d))))$";
            var ipaddrText = txtIp.Text.Trim();
            if (string.IsNullOrWhiteSpace(ipaddrText.ToString()) || !Regex.IsMatch(ipaddrText.ToString(), pattern))
            {
                txtIp.Focus();
                return Tuple.Create(false, "ip地址为空或填写错误");
            }

            // The port may be empty only for the brand at index 2. For that brand the port box is
            // disabled by the selection handler.
            if (string.IsNullOrWhiteSpace(txtPort.Text.Trim().ToString()) && selectedIndex != 2)
            {
                txtPort.Focus();
                return Tuple.Create(false, "端口不能为空");
            }

            // For index 2 the upper row limit rises from 16 to 20, which matches the "1-20" hint
            // shown by the selection handler.
            if (selectedIndex == 2)
            {
                maxRowNum = 20;
            }

            // The bounds are inclusive on DecimalValue. For example, 100 passes, while 150 fails
            // with the message "范围[0-100]".
            if (string.IsNullOrWhiteSpace(txtPointX.Text) || txtPointX.DecimalValue < 0 || txtPointX.DecimalValue > maxPointX)
            {
                txtPointX.Focus();
                return Tuple.Create(false, string.Format("X坐标为空或填写范围错误（范围[0-{0}]）", maxPointX));
            }

            if (string.IsNullOrWhiteSpace(txtPointY.Text) || txtPointY.DecimalValue < 0 || txtPointY.DecimalValue > maxPointY)
            {
                txtPointY.Focus();
                return Tuple.Create(false, string.Format("Y坐标为空或填写范围错误（范围[0-{0}]）", maxPointY));
            }

            // The row count must be at least 1. For example, 0 fails, and 18 passes only when
            // index 2 is selected.
            if (string.IsNullOrWhiteSpace(txtRowNum.Text) || txtRowNum.DecimalValue < 1 || txtRowNum.DecimalValue > maxRowNum)
            {
                txtRowNum.Focus();
                return Tuple.Create(false, string.Format("行数为空或填写范围错误（范围[1-{0}]）", maxRowNum));
            }
            return Tuple.Create(true, "");
        }


        public override Tuple<bool, string> Save()
        {
            // Validation runs even when the feature is being turned off, so fields that fail the
            // checks also block saving a disabled state.
            Tuple<bool, string> tuple = CheckParam();
            if (!tuple.Item1)
            {
                return Tuple.Create(false, tuple.Item2);
            }

            try
            {
                List<Config> configs = new List<Config>();
                // When enabled, two rows are written: the serialized parameters and an enable flag
                // of "1". When disabled, only a flag of "0" is written, and the stored parameters
                // are left as they are.
                if (cbxEnable.Checked)
                {
                    VideoAttachParam param = new VideoAttachParam()
                    {
                        Name = (VideoAttachBrandEnum)Enum.Parse(typeof(VideoAttachBrandEnum), cmbVideoAttachBrand.Text),
                        IP = txtIp.Text.Trim(),
                        PointX = txtPointX.Text.Trim(),
                        PointY = txtPointY.Text.Trim(),
                        Port = txtPort.Text.Trim(),
                        RowNum = txtRowNum.Text.Trim(),
                        SocketBinding = chkSocket.Checked ? 1 : 0
                    };
                    // 视频叠加器参数
                    Config params1 = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "videoAttach",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "VideoAttachDeviceParameter",
                        Values = JsonUtils.Serialize(param)
                    };
                    configs.Add(params1);

                    // 视频叠加器启用状态
                    params1 = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "videoAttach",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "VideoAttachEnable",
                        Values = "1"
                    };
                    configs.Add(params1);
                }
                else
                {
                    Config params2 = new Config()
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "videoAttach",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "VideoAttachEnable",
                        Values = "0"
                    };
                    configs.Add(params2);
                }

                if (configs.Count > 0)
                {
                    // The shared lock serializes this database work with other code that locks
                    // Global.Instance.SyncLock.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            // Every config row is saved inside one transaction. If Complete is not
                            // reached because of an exception, none of the rows is committed.
                            using (ITransaction transaction = db.GetTransaction())
                            {
                                foreach (Config config in configs)
                                {
                                    db.Save(config);
                                }
                                transaction.Complete();
                            }
                        }
                    }

                    // Asks Global to reload the "videoAttach" group after the write has been
                    // committed.
                    Global.Instance.ReloadConfig("videoAttach");
                }
                return Tuple.Create(true, "保存成功");
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "保存视频叠加器异常");
            }

            // Reached only when the try block threw: the exception is logged, and the caller
            // receives a failure tuple.
            return Tuple.Create(false, "保存视频叠加器异常");
        }

        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                Tuple<bool, string> tuple = CheckParam();
                if (!tuple.Item1)
                {
                    ShowToastNotify(this, tuple.Item2);
                    return;
                }
                VideoAttachParam param = new VideoAttachParam()
                {
                    Name = (VideoAttachBrandEnum)Enum.Parse(typeof(VideoAttachBrandEnum), cmbVideoAttachBrand.Text),
                    IP = txtIp.Text.Trim(),
                    PointX = txtPointX.Text.Trim(),
                    PointY = txtPointY.Text.Trim(),
                    Port = txtPort.Text.Trim(),
                    RowNum = txtRowNum.Text.Trim(),
                    SocketBinding = chkSocket.Checked ? 1 : 0
                };

                // The button is disabled during the test to prevent repeated clicks, and the
                // finally block turns it back on whichever way the test ends.
                btnTest.Enabled = false;

                switch (param.Name)
                {
                    // Only these two brands can be tested. The test is a synchronous ICMP ping to
                    // the entered IP, so the UI waits until the reply arrives or the ping times
                    // out.
                    case VideoAttachBrandEnum.XWTECH:
                    case VideoAttachBrandEnum.LAMAIBE:
                        {
                            try
                            {
                                Ping pingSender = new Ping();
                                PingReply reply = pingSender.Send(param.IP);
                                pingSender.Dispose();
                                // A ping with a non-success status, such as a timeout, is reported
                                // as a failure. An exception thrown by Send is only logged, and no
                                // toast is shown.
                                ShowToastNotify(this, string.Format("连接{0}", reply.Status == IPStatus.Success ? "成功" : "失败"));
                            }
                            catch (Exception ex)
                            {
                                logger.Error(ex, string.Format("测试{0}视频叠加器连接异常", param.Name));
                            }
                        }
                        break;
                    default:
                        btnTest.Enabled = true;
                        DialogForm.ShowAlert(this, "操作提示", "未支持测试的型号", MessageBoxButtons.OK);
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "视频叠加器连接测试异常");
            }
            finally
            {
                btnTest.Enabled = true;
            }
        }

        private void cmbVideoAttachBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Restores the defaults before the special case, so switching away from index 2 brings
            // back the port box, the socket checkbox and the "1-16" hint.
            labelX11.Text = "1-16";
            chkSocket.Visible = true;
            txtPort.Enabled = true;
            if (cmbVideoAttachBrand.SelectedIndex == 2)
            {
                txtPort.Enabled = false;
                chkSocket.Visible = false;
                labelX11.Text = "1-20";
            }
        }
    }
}
