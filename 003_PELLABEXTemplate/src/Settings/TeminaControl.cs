/*
 * A settings tab for terminal payment. It lets the user turn the feature on, pick a terminal brand
 * and fill in that brand's connection fields, then stores them as config rows. OnLoad fills the
 * combo boxes. Reload calls InitUi, which resets the controls, and then BindUi reads the
 * "TeminalEnable" flag and the "TeminalDeviceParameter" JSON back into them. Save checks the
 * fields for the selected brand index, writes the rows in one transaction, reloads the "teminal"
 * config group and starts that brand's API. The test button probes the chosen brand, and the brand
 * index decides which settings panel is visible.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.A903_A732;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using NLog;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Settings
{
    public partial class TeminaControl : Tabs.AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Watches a test send. It is started by the command-send test branch, and 3 seconds later
        /// Timer_Tick reports a missing reply, stops the timer and re-enables btnTest.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// The brand combo items are Name() of each distinct enum value, in the order
        /// Enum.GetValues returns them. The literal indexes in Save (2 and 3) and the panel mapping
        /// in cmbTerminalBrand_SelectedIndexChanged depend on this order.
        /// </summary>
        private readonly string[] terminalBrand = Enum.GetValues(typeof(TeminaBrandEnum)).Cast<TeminaBrandEnum>().Distinct().Select(b => b.Name()).ToArray();
        /// <summary>
        /// Set to false before a test send and to true when a reply callback runs. Timer_Tick reads
        /// it to decide whether to warn.
        /// </summary>
        private bool sendFlag = false;
        /// <summary>
        /// Closed through ?. in Timer_Tick, so a null value is simply skipped there.
        /// </summary>
        private PELLABEX.Common.Utils.SerialPortExtension serialPort = null;
        public TeminaControl()
        {
            InitializeComponent();
            // Removing the handler before adding it keeps exactly one OnCheckedChanged
            // subscription.
            cbxEnable.CheckedChanged -= OnCheckedChanged;
            cbxEnable.CheckedChanged += OnCheckedChanged;

            RenderingBackColor();
            // The theme colours are applied now and again on every THEME_CHANGE message.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(doubleBufferPanelX1);
            // The Dark theme gets the alternate checked image. The unchecked image is the same
            // resource in both themes.
            this.chkOfflinePay.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Dark ? Properties.Resources.复选_选中1 : Properties.Resources.复选_选中;
            this.chkOfflinePay.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Dark ? Properties.Resources.复选_未选中 : Properties.Resources.复选_未选中;
            // Both gradient ends and the border of btnTest are read from SkinConfig for the
            // current theme, so they follow theme changes.
            btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_choose_color");
            btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_choose_color2");
            btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Common, "btn_choose_color");
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The whole terminal settings panel is shown only while terminal payment is enabled.
            if (cbxEnable.Checked)
                doubleBufferPanelX1.Visible = true;
            else
            {
                doubleBufferPanelX1.Visible = false;
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the method stops here, so no data sources are bound and Global is
            // not touched.
            if (DesignMode)
                return;

            cmbTerminalBrand.DataSource = terminalBrand;
            // Selecting index 0 raises SelectedIndexChanged, whose handler hides every brand
            // panel, because index 0 maps to no panel.
            cmbTerminalBrand.SelectedIndex = 0;

            // Clone gives each combo its own copy of the constant array.
            cmbCom.DataSource = (string[])Constant.COM_PORT_VALUE.Clone();
            cmbBaudRate.DataSource = (string[])Constant.COM_BAUD_VALUE.Clone();

            // Value -1 means no face platform. Save skips the face checks only for -1, and BindUi
            // matches the stored FaceType by Value, not by position.
            cmbFaceType.DataSource = new[]
            {
                new FaceTypeItem() { Text = "无" ,Value= -1},
                new FaceTypeItem() { Text = "百度",Value=0 },
                 new FaceTypeItem() { Text = "旷世",Value=1 }
            };
            cmbFaceType.DisplayMember = "Text";
            cmbFaceType.ValueMember = "Value";

            // The selected index of this combo is what gets stored as VersionType. SetTips treats
            // index 0 differently from every other index.
            cmbVersion.DataSource = Enum.GetNames(typeof(Core.Privilin.Enum.VersionType));
            cmbVersion.SelectedIndexChanged += CmbVersion_SelectedIndexChanged;

            // Hours 0 to 23 for the start and end combos of the upload window.
            List<int> range = new List<int>();
            for (int i = 0; i < 24; i++)
                range.Add(i);

            this.cmbUploadTimer.DataSource = new List<int> { 1, 5, 10, 30, 60, 120 };
            this.cmbStart.DataSource = range;
            // A separate copy is bound so the two combos don't share one list; two combos bound to
            // the same list would follow each other's selection.
            this.cmbEnd.DataSource = ObjectUtils.DeepCloneByEmit(range);
            // The default upload window runs from hour 6 to hour 22.
            this.cmbStart.SelectedIndex = 6;
            this.cmbEnd.SelectedIndex = 22;

            timer.Tick += Timer_Tick;
            // 3000 ms. The timer stays off until a test send turns it on.
            timer.Interval = 3 * 1000;
            timer.Enabled = false;
        }

        private void CmbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTips();
        }

        private void InitUi()
        {
            // The controls are reset to defaults and then BindUi overwrites them from stored
            // config. If no JSON is stored, the defaults stay.
            this.cbxEnable.Checked = false;
            doubleBufferPanelX1.Visible = false;
            cmbTerminalBrand.SelectedIndex = 0;
            cmbCom.SelectedIndex = 0;
            cmbBaudRate.SelectedIndex = 0;

            BindUi();
            // The full-download option is cleared after binding, so it never carries over from one
            // visit to the next.
            this.btnClearData.Checked = false;
        }

        public override void BindUi()
        {
            // Setting Checked fires OnCheckedChanged, which shows or hides the settings panel to
            // match the stored flag.
            cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("TeminalEnable");
            var json = Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter");
            if (!string.IsNullOrEmpty(json))
            {
                TerminalParam param = PELLABEX.Common.Utils.JsonUtils.Deserialize<TerminalParam>(json);
                if (param != null)
                {
                    // FindString returns the first item that starts with the given text, or -1
                    // when none does. -1 falls back to index 0, so a stored port missing from the
                    // list selects the first port.
                    var index = cmbTerminalBrand.FindString(param.Name.Name());
                    cmbTerminalBrand.SelectedIndex = (index < 0) ? 0 : index;
                    index = cmbCom.FindString(param.Port);
                    cmbCom.SelectedIndex = (index < 0) ? 0 : index;
                    index = cmbBaudRate.FindString(param.Baud.ToString());
                    cmbBaudRate.SelectedIndex = (index < 0) ? 0 : index;

                    // If no item's Value equals the stored FaceType, the current selection is left
                    // as it is.
                    var itemIndex = param.FaceType;
                    for (var i = 0; i < cmbFaceType.Items.Count; i++)
                    {
                        if (((FaceTypeItem)cmbFaceType.Items[i]).Value == itemIndex)
                        {
                            cmbFaceType.SelectedIndex = i;
                            break;
                        }
                    }
                    txtDeviceId.Text = param.DeviceId ?? "";
                    chkOfflinePay.Checked = param.OffLinePay == 1;
                    // The stored number is an index into {1, 5, 10, 30, 60, 120}, matching what
                    // Save writes. For example, 2 selects 10 minutes.
                    cmbUploadTimer.SelectedIndex = param.UploadInterval;
                    txtPwd.Text = param.Password ?? "";
                    txtHost.Text = param.Host ?? "";
                    txtTenantCode.Text = param.TenantCode ?? "";
                    txtUserName.Text = param.UserName ?? "";
                    cmbVersion.SelectedIndex = param.VersionType;
                    cmbStart.SelectedIndex = param.UploadStartTime.ToInt(6);
                    cmbEnd.SelectedIndex = param.UploadEndTime.ToInt(23);

                    txtA903Port.Text = param.A903Port;
                    txtA903Ip.Text = param.A903Ip;
                    txtThreshold.Text = param.Threshold.ToString();
                    // Called directly because setting cmbVersion.SelectedIndex to its current
                    // value raises no change event, and the hint must still be refreshed.
                    SetTips();
                }
            }
        }

        private void SetTips()
        {
            // labelX13, beside the host box, shows one of two host hints: one for version index 0
            // and one for any other index.
            if (cmbVersion.SelectedIndex == 0)
            {
                this.labelX13.Text = "saasapi.Privilinvip.com";
            }
            else
            {
                this.labelX13.Text = "xcxst.Privilinvip.com";
            }
        }

        public override void Reload(object args = null)
        {
            // A reload rebinds every control from config and clears the download log.
            base.Reload(args);
            InitUi();
            txtInfo.Text = string.Empty;
        }

        public override Tuple<bool, string> Save()
        {
            try
            {
                List<Config> configs = new List<Config>();
                // When payment is disabled, only TeminalEnable=0 is written and the serial port is
                // closed. The stored device parameter row is not rewritten.
                if (cbxEnable.Checked)
                {
                    // Index 2 is the brand that shows panelYijie. The checks run in order and
                    // return the first failure message.
                    if (cmbTerminalBrand.SelectedIndex == 2)
                    {
                        if (string.IsNullOrWhiteSpace(txtHost.Text.Trim()))
                            return new Tuple<bool, string>(false, "host地址不能为空");
                        // A window that crosses midnight, such as 22 to 6, is rejected. Equal
                        // start and end hours are allowed.
                        if (cmbStart.SelectedIndex > cmbEnd.SelectedIndex)
                            return new Tuple<bool, string>(false, "上传订单的开始时间段不能大于结束时间段（不支持跨天）");
                        if (string.IsNullOrWhiteSpace(txtDeviceId.Text.Trim()))
                        {
                            return new Tuple<bool, string>(false, "设备ID不能为空");
                        }
                        if (string.IsNullOrWhiteSpace(txtPwd.Text.Trim()))
                        {
                            return new Tuple<bool, string>(false, "密码不能为空");
                        }
                        if (string.IsNullOrWhiteSpace(txtTenantCode.Text.Trim()))
                        {
                            return new Tuple<bool, string>(false, "租户号不能为空");
                        }
                        if (string.IsNullOrWhiteSpace(txtUserName.Text.Trim()))
                        {
                            return new Tuple<bool, string>(false, "用户名不能为空");
                        }
                        var selectVal = cmbFaceType.SelectedValue;
                        // SelectedValue is the boxed Value of the selected FaceTypeItem. Any
                        // platform other than -1 must pass the face API Init(80f) check; an
                        // exception is treated like a false result.
                        if (selectVal is int && ((int)selectVal) != -1)
                        {
                            try
                            {
                                bool vs = ((Core.Privilin.FaceApi)Core.Privilin.BiduFaceApi.BaiduFaceUtil.Instance).Init(80f);
                                if (!vs)
                                {
                                    return new Tuple<bool, string>(false, "人脸识别平台未激活，请检查授权或联系管理员");
                                }
                            }
                            catch (Exception)
                            {
                                return new Tuple<bool, string>(false, "人脸识别平台未激活，请检查授权或联系管理员");
                            }
                            // An empty threshold is written back as "80" before the range check.
                            // An entry such as "5" fails the check and moves focus to the box.
                            if (string.IsNullOrWhiteSpace(txtThreshold.Text.Trim()))
                            {
                                txtThreshold.Text = "80";
                            }
                            var threshold = txtThreshold.Text.Trim().ToInt();
                            if (threshold < 10 || threshold > 100)
                            {
                                txtThreshold.Focus();
                                return new Tuple<bool, string>(false, "人脸识别阈值请设置在10-100范围");
                            }
                        }

                        // The log is cleared before a new download starts.
                        txtInfo.Text = string.Empty;
                        // Set before PrivilinApi Init runs further down, so download progress
                        // reaches txtInfo. The messages go through UIControlSafeInvoke because
                        // they may arrive off the UI thread.
                        Core.Privilin.PrivilinApi.ShowDownloading = (msg) =>
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                txtInfo.AppendText(msg);
                                txtInfo.AppendText("\r\n");
                            });
                        };
                    }
                    else if (cmbTerminalBrand.SelectedIndex == 3)
                    {
                        // Index 3 is the brand that shows panelA903. The IP must be non-empty and
                        // pass IsValidIp. An empty port is written back as 10808, so that value is
                        // the one saved.
                        if (string.IsNullOrWhiteSpace(txtA903Ip.Text.Trim()) || !txtA903Ip.Text.IsValidIp())
                            return new Tuple<bool, string>(false, "Host地址不能为空或格式不正确");
                        if (string.IsNullOrWhiteSpace(txtA903Port.Text))
                        {
                            txtA903Port.Text = "10808";
                        }
                    }

                    // Every brand's fields are read from the controls, whichever brand is
                    // selected. Enum.Parse needs the combo text to be a member name; a mismatch
                    // throws into the outer catch.
                    var param = new TerminalParam
                    {
                        Name = (TeminaBrandEnum)Enum.Parse(typeof(TeminaBrandEnum), cmbTerminalBrand.Text),
                        Port = cmbCom.Text,
                        Baud = cmbBaudRate.Text.GetInt(),
                        DeviceId = txtDeviceId.Text.Trim(),
                        FaceType = (int)cmbFaceType.SelectedValue,
                        Host = txtHost.Text.Trim(),
                        Password = txtPwd.Text.Trim(),
                        UserName = txtUserName.Text.Trim(),
                        TenantCode = txtTenantCode.Text.Trim(),
                        VersionType = cmbVersion.SelectedIndex,
                        OffLinePay = chkOfflinePay.Checked ? 1 : 0,
                        UploadStartTime = cmbStart.SelectedIndex,
                        UploadEndTime = cmbEnd.SelectedIndex,
                        UploadInterval = cmbUploadTimer.SelectedIndex,
                        A903Ip = txtA903Ip.Text.Trim(),
                        A903Port = txtA903Port.Text.Trim(),
                        Threshold = txtThreshold.Text.ToInt(80)
                    };

                    // Both rows go into group "teminal" with fresh ids from IdWorkerUtils.
                    Config terminal = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "teminal",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "TeminalDeviceParameter",
                        Values = JsonUtils.Serialize(param)
                    };
                    configs.Add(terminal);
                    var flagModel = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "teminal",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "TeminalEnable",
                        Values = "1"
                    };
                    configs.Add(flagModel);
                }
                else
                {
                    var flagModel = new Config
                    {
                        Id = IdWorkerUtils.Instance.NextId(),
                        Group = "teminal",
                        TenantId = Global.Instance.Authc.TenantId,
                        Keys = "TeminalEnable",
                        Values = "0"
                    };
                    configs.Add(flagModel);
                    Core.PosTerminal.PosTerminalApi.Instance.CloseSerialPort();
                }

                // The brand is parsed in both branches but used only for the startup step after
                // the save.
                var brand = (TeminaBrandEnum)Enum.Parse(typeof(TeminaBrandEnum), cmbTerminalBrand.Text);

                if (configs.Count > 0)
                {
                    // The lock serialises access with other users of SyncLock. tran.Complete is
                    // reached only after every row is saved; an exception skips it and ends in the
                    // outer catch.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var tran = db.GetTransaction())
                            {
                                foreach (var item in configs)
                                {
                                    db.Save(item);
                                }
                                tran.Complete();
                            }
                        }
                    }

                    // The "teminal" group is reloaded before the brand API is started below.
                    Global.Instance.ReloadConfig("teminal");
                    if (cbxEnable.Checked)
                    {
                        if (brand == TeminaBrandEnum.Privilin)
                        {
                            // Download progress reaches txtInfo through the ShowDownloading hook
                            // set during validation. Failures are only logged. The full-download
                            // checkbox is passed as isDelete.
                            Core.Privilin.PrivilinApi.GetInstance().Init((flag, msg) =>
                            {
                                if (!flag)
                                {
                                    logger.Error(msg);
                                }
                            }, isDelete: this.btnClearData.Checked);
                        }
                        else if (brand == TeminaBrandEnum.A903)
                        {
                            // Runs on a thread-pool task, so Save returns without waiting for this
                            // init.
                            Task.Run(() =>
                            {
                                A903Api.Instance.Init(true);
                            });
                        }
                    }
                }

                // Success is reported without waiting for the brand API startups above.
                return new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "保存终端设备异常");
                return new Tuple<bool, string>(false, "保存终端设备异常");
            }
        }

        /// <summary>
        /// Test 测试发送是否成功
        /// </summary>
        private void OnTestTouchClick(object sender, Component.TouchButtonXEventArgs e)
        {
            try
            {
                // The test parameters carry only the brand, port and baud rate.
                var brand = (TeminaBrandEnum)Enum.Parse(typeof(TeminaBrandEnum), cmbTerminalBrand.Text);
                string com = cmbCom.Text;
                int baud = cmbBaudRate.Text.GetInt();
                var param = new TerminalParam
                {
                    Name = brand,
                    Port = com,
                    Baud = baud
                };
                // The button is re-enabled on the paths below. After a command send, Timer_Tick
                // re-enables it.
                btnTest.Enabled = false;
                switch (brand)
                {
                    case TeminaBrandEnum.Aisino:
                        try
                        {
                            // The flag is reset and the timer started before the CA command goes
                            // out. The callback sets the flag and shows the device's message, or
                            // "连接成功" when the message is blank.
                            sendFlag = false;
                            timer.Enabled = true;
                            Core.PosTerminal.PosTerminalApi.Instance.Send(new Core.PosTerminal.PosTerminalParam() { TerminalCommandType = Core.PosTerminal.CommandType.CA }, (action) =>
                             {
                                 sendFlag = true;
                                 if (!string.IsNullOrWhiteSpace(action.ResultMsg))
                                 {
                                     ShowToastNotify(this, action.ResultMsg);
                                 }
                                 else
                                 {
                                     ShowToastNotify(this, "连接成功");
                                 }
                             }, param);
                        }
                        catch (Exception)
                        {
                            btnTest.Enabled = true;
                            ShowToastNotify(this, "连接异常");
                        }

                        break;

                    case TeminaBrandEnum.Ybtong:
                        try
                        {
                            // This brand's test first runs a full Save. Only if Save succeeds does
                            // it start the API and request a payment of 1; the user then checks
                            // the device.
                            if (Save().Item1)
                            {
                                sendFlag = false;
                                Core.PosTerminal.KrsjApi.Instance.Start();
                                Core.PosTerminal.KrsjApi.Instance.Pay(1);
                                btnTest.Enabled = true;
                                ShowToastNotify(this, "已向终端设备发送请求,请确认终端设备响应状态");
                            }
                        }
                        catch (Exception ex)
                        {
                            btnTest.Enabled = true;
                            ShowToastNotify(this, "连接异常" + ex.Message);
                        }
                        break;

                    case TeminaBrandEnum.Privilin:
                        // The host is pinged through PrivilinApi.Ping. On failure, its message is
                        // shown when one is given, otherwise a generic failure toast.
                        if (string.IsNullOrWhiteSpace(txtHost.Text.Trim()))
                        {
                            btnTest.Enabled = true;
                            ShowToastNotify(this, "host地址不能为空");
                            return;
                        }
                        var r = Core.Privilin.PrivilinApi.Ping(txtHost.Text.Trim());
                        if (r.Item1)
                        {
                            ShowToastNotify(this, "连接成功");
                        }
                        else
                        {
                            btnTest.Enabled = true;
                            string msg = (String.IsNullOrWhiteSpace(r.Item2)) ? "连接失败" : r.Item2;
                            ShowToastNotify(this, msg);
                        }
                        btnTest.Enabled = true;
                        break;

                    case TeminaBrandEnum.A903:
                        {
                            if (string.IsNullOrWhiteSpace(txtA903Ip.Text.Trim()))
                            {
                                btnTest.Enabled = true;
                                ShowToastNotify(this, "host地址不能为空");
                                return;
                            }
                            // Same check as the previous branch, but the A903 IP is pinged with
                            // HttpClientUtils.Ping.
                            var q = Common.Utils.HttpClientUtils.Ping(txtA903Ip.Text.Trim());
                            if (q.Item1)
                            {
                                ShowToastNotify(this, "连接成功");
                            }
                            else
                            {
                                btnTest.Enabled = true;
                                string msg = (String.IsNullOrWhiteSpace(q.Item2)) ? "连接失败" : q.Item2;
                                ShowToastNotify(this, msg);
                            }
                            btnTest.Enabled = true;
                        }
                        break;

                    default:
                        {
                            btnTest.Enabled = true;
                            // Brands without a test get an alert, and the button is freed at once.
                            Component.DialogForm.ShowAlert(this, "操作提示", "未支持测试的型号");
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The outer catch also covers a failed Enum.Parse of the brand text.
                btnTest.Enabled = true;
                logger.Error(ex, "终端设备连接测试异常");
            }
        }

        /// <summary>
        /// Marks the reply as received, so the next Timer_Tick shows no warning.
        /// </summary>
        private void SerialPort_ReceiveDataEvent(object sender, Common.Utils.SerialPortEventArgs e)
        {
            ShowToastNotify(this, "连接成功");
            sendFlag = true;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (!sendFlag)
            {
                ShowToastNotify(this, "请检查是否已联接终端设备");
            }
            serialPort?.Close();
            // The timer is switched off here, so it fires once per test.
            timer.Enabled = false;

            // UIControlSafeInvoke is used to set btnTest.Enabled.
            this.UIControlSafeInvoke(() =>
            {
                btnTest.Enabled = true;
            });
        }

        private void cmbTerminalBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            var theindex = cmbTerminalBrand.SelectedIndex;
            // The list is read at brand index minus one: 1 shows panelPort, 2 panelYijie, 3
            // panelA903, and 4 and 5 panelPort again.
            List<Component.DoubleBufferPanelX> panels = new List<Component.DoubleBufferPanelX>();
            panels.Add(panelPort);
            panels.Add(panelYijie);
            panels.Add(panelA903);
            panels.Add(panelPort);
            panels.Add(panelPort);

            panels.ForEach((x) =>
            {
                x.Visible = false;
            });
            // Index 0 shows no panel. For index 2 or higher, the panel moves to panelPort's
            // location. For example, index 3 moves panelA903 from (14,663) up to (14,52), just
            // below the brand combo.
            if (theindex > 0)
            {
                panels[theindex - 1].Visible = true;
                if (theindex > 1)
                {
                    panels[theindex - 1].Location = panels[0].Location;
                }
            }
        }

        /// <summary>
        /// Item type for the face-platform combo: Text is displayed and Value is what Save stores
        /// as FaceType.
        /// </summary>
        private class FaceTypeItem
        {
            public string Text { get; set; }
            public int Value { get; set; }
        }
    }
}
