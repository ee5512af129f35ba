/*
 * Settings tab for a serial-port weighing scale: the user turns the scale on or off, picks brand,
 * port, baud rate and polling interval, tests the connection and saves the choice. Reload first
 * resets the controls to defaults and then overlays values read from the global config. Save
 * checks the interval when the scale is enabled, writes the values back as config rows in one
 * transaction, and reloads that config group. The test button probes the scale chosen in the form;
 * most probes stop the shared weighing engine first and restart it in a finally block, so it
 * resumes whatever the outcome. OnLoad fills the brand, port and baud combos, and this must happen
 * before Reload selects indices in them.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Tabs;
using NPoco;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text;
using PELLABEX.Template;

namespace PELLABEX.Template.Settings
{
    /// <summary>
    /// Hosted as a tab item. The base type supplies the Reload and Save overrides and the LOGGER
    /// used on some error paths below.
    /// </summary>
    public class SteelyardControl : AbstractTabItem
    {
        /// <summary>
        /// Class-wide NLog logger used by the click and probe handlers. Some error paths log
        /// through the inherited LOGGER instead.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set by Reload to its argument when that argument is an AbstractTabItem, and to null
        /// otherwise.
        /// </summary>
        private AbstractTabItem tabItem;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxEnable;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSteelyardBrand;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaudRate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCom;
        private PELLABEX.Component.TouchButtonX btnTest;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblTip;
        private PELLABEX.Component.NumericTextBox txtRate;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxWeightContinue;
        private DevComponents.DotNetBar.LabelX labelX9;

        private Dictionary<string, string> labelsDic = new Dictionary<string, string>();

        /// <summary>
        /// Display names of the brand enum, built once per instance. Distinct runs on the enum
        /// values before Name() maps them, so members sharing one numeric value appear once. The
        /// constructor sorts and reorders this array, and OnLoad binds it to the brand combo.
        /// </summary>
        private string[] steelyardBrand = Enum.GetValues(typeof(SteelyardBrandEnum)).Cast<SteelyardBrandEnum>().Distinct().Select(b => b.Name()).ToArray();
        private string[] aiSteelyardBrand = Enum.GetNames(typeof(AISteelyardBrandEnum));
        public SteelyardControl()
        {
            InitializeComponent();
            // Detaching before attaching keeps exactly one subscription. Removing a handler that
            // was never added is a no-op in C#.
            this.cbxEnable.CheckedChanged -= this.OnCheckedChanged;
            this.cbxEnable.CheckedChanged += this.OnCheckedChanged;
            // Colors are applied once here and again on every THEME_CHANGE message through
            // ThemeChangeEventNotify.
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            //列表控件名称排序
            Array.Sort(steelyardBrand);
            // Array.Sort has already ordered the names with the default culture-aware string
            // comparison; this block then moves one fixed entry so it sits right after another.
            // Example: with sorted [A, B, T, Y], moved item T and destination A, removing T gives
            // [A, B, Y]; A is at index 0, so T is inserted at 1, giving [A, T, B, Y]. If the
            // destination is missing, T goes to the end. If T itself is missing, Remove does
            // nothing and Insert still adds it.
            if (steelyardBrand != null && steelyardBrand.Length > 0)
            {
                string itemName = SteelyardBrandEnum.拓思.ToString();
                string destItemName = SteelyardBrandEnum.雅西康.ToString();

                var dataSource = steelyardBrand.ToList();
                dataSource.Remove(itemName);

                int indxE = dataSource.IndexOf(destItemName);

                dataSource.Insert(indxE >= 0 ? indxE + 1 : dataSource.Count, itemName);
                steelyardBrand = dataSource.ToArray();
            }
        }

        /// <summary>
        /// Handler for the THEME_CHANGE message registered in the constructor; it only reapplies
        /// colors.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }


        /// <summary>
        /// Repaints the control and the settings panel through RenderingCbxBackColor. It then takes
        /// the test button's two gradient colors and its border color from the current theme's
        /// control group; the border reuses the first gradient key.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(doubleBufferPanelX1);
            this.btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.控件, "btn_choose_color");
            this.btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.控件, "btn_choose_color2");
            this.btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.控件, "btn_choose_color");
        }



        /// <summary>
        /// Keeps the settings panel visible only while the scale is enabled. Because it runs on
        /// CheckedChanged, a Checked value that does not change never reaches it, which is why
        /// InitUi also hides the panel directly.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
            {
                this.doubleBufferPanelX1.Visible = true;
            }
            else
            {
                this.doubleBufferPanelX1.Visible = false;
            }
        }

        /// <summary>
        /// Binds the combo items once the control loads. In the designer it returns before touching
        /// the runtime globals.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // The brand array is bound as it is, so the combo shows the sorted and reordered names
            // from the constructor.
            this.cmbSteelyardBrand.DataSource = steelyardBrand;
            this.cmbSteelyardBrand.SelectedIndex = 0;
            // The port and baud lists are cloned, so each combo gets its own array instead of the
            // shared constant one.
            this.cmbCom.DataSource = (string[])Constant.COM_PORT_VALUE.Clone();
            this.cmbBaudRate.DataSource = (string[])Constant.COM_BAUD_VALUE.Clone();

            // Logs each manual click on the continuous-weighing box. The word in the message is
            // picked from Checked as read when the Click handler runs.
            cbxWeightContinue.Click += (s, ev) => logger.Info("用户手动" + (cbxWeightContinue.Checked ? "关闭" : "开启") + "连续称重");
        }




        /// <summary>
        /// Resets every control to a known default before BindUi overlays stored values, so a
        /// setting absent from config keeps its default. Example: with no SteelyardDeviceParameter
        /// stored, the rate box stays at 200 and all three combos stay on their first item. Setting
        /// index 0 on each combo relies on OnLoad having bound their items first.
        /// </summary>
        private void InitUi()
        {
            this.cbxEnable.Checked = false;
            // Hidden explicitly, because CheckedChanged does not fire when Checked is already
            // false.
            this.doubleBufferPanelX1.Visible = false;
            this.cmbSteelyardBrand.SelectedIndex = 0;
            this.cmbCom.SelectedIndex = 0;
            this.cmbBaudRate.SelectedIndex = 0;
            this.txtRate.Text = "200";
            BindUi();
        }

        /// <summary>
        /// Copies stored config into the controls. The enable flag is set first; turning it on
        /// raises CheckedChanged, which shows the panel.
        /// </summary>
        private void BindUi()
        {
            //默认第一个
            this.cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("SteelyardEnable");
            // The device settings are stored as one JSON string of SteelyardParam, the same form
            // Save writes under this key.
            var para = Global.Instance.GlobalConfigStringValue("SteelyardDeviceParameter");
            if (!string.IsNullOrEmpty(para))
            {
                // If deserializing yields null, every device control keeps the default InitUi gave
                // it.
                var oj = JsonUtils.Deserialize<SteelyardParam>(para);
                if (oj != null)
                {
                    // FindString returns the first item that starts with the given text, ignoring
                    // case, or -1. Any miss falls back to index 0 instead of leaving the combo
                    // unselected. Example: a stored baud of 9600 selects the first item beginning
                    // with "9600", and a stored port not in the port list selects the first port.
                    var indx = this.cmbSteelyardBrand.FindString(oj.Name.Name());
                    this.cmbSteelyardBrand.SelectedIndex = indx < 0 ? 0 : indx;
                    indx = this.cmbCom.FindString(oj.Port);
                    this.cmbCom.SelectedIndex = indx < 0 ? 0 : indx;
                    indx = this.cmbBaudRate.FindString(oj.Baud.ToString());
                    this.cmbBaudRate.SelectedIndex = indx < 0 ? 0 : indx;
                    // The stored rate is shown as it is; the 20 to 5000 range check only runs in
                    // Save.
                    this.txtRate.Text = oj.Rate.ToString();
                }
            }
            // Read whether or not the scale is enabled, since this key is stored as its own row.
            this.cbxWeightContinue.Checked = Global.Instance.GlobalConfigBoolValue("enableWeightContinue");
        }

        /// <summary>
        /// Every call discards unsaved edits: InitUi resets the controls and BindUi reloads them
        /// from the stored config.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.tabItem = args as AbstractTabItem;
            InitUi();
        }

        /// <summary>
        /// Returns (true, message) on success and (false, message) on a rejected rate or any
        /// exception. The key strings written here are the ones BindUi reads, and the group string
        /// is the one passed to ReloadConfig, so renaming any of them means changing both sides.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> rv = null;
            try
            {
                List<Config> configs = new List<Config>();
                // When enabled, three rows are written: the device JSON, the enable flag set to 1,
                // and the continuous-weighing flag. When disabled, only the enable flag set to 0
                // is written.
                if (cbxEnable.Checked)
                {
                    SteelyardParam steelyardParam = new SteelyardParam();
                    // Enum.Parse needs the combo text to be an enum member name. Any other text
                    // throws ArgumentException, which the catch below turns into a failed result.
                    steelyardParam.Name = (SteelyardBrandEnum)Enum.Parse(typeof(SteelyardBrandEnum), cmbSteelyardBrand.Text);
                    steelyardParam.Port = cmbCom.Text;
                    steelyardParam.Baud = StringUtils.GetInt(cmbBaudRate.Text);

                    // The rate is checked before any row is saved, so a rejected value writes
                    // nothing. The accepted range is 20 to 5000 inclusive: 200 and 5000 pass,
                    // while 10 and 5001 return the message below.
                    var rateValue = this.txtRate.IntegerValue;
                    if (rateValue > 5000 || rateValue < 20)
                    {
                        rv = new Tuple<bool, string>(false, "取重频率输入无效，建议（100-999）毫秒！");
                        return rv;
                    }
                    steelyardParam.Rate = rateValue;

                    // Each row gets a fresh id from IdWorkerUtils and is tagged with the steelyard
                    // group and the logged-in tenant.
                    Config conf = new Config();
                    conf.Id = IdWorkerUtils.Instance.NextId();
                    conf.Group = "steelyard";
                    conf.TenantId = Global.Instance.Authc.TenantId;
                    conf.Keys = "SteelyardDeviceParameter";
                    // Serialized SteelyardParam holding brand, port, baud and rate, read back by
                    // BindUi.
                    conf.Values = JsonUtils.Serialize(steelyardParam);
                    configs.Add(conf);

                    conf = new Config();
                    conf.Id = IdWorkerUtils.Instance.NextId();
                    conf.Group = "steelyard";
                    conf.TenantId = Global.Instance.Authc.TenantId;
                    conf.Keys = "SteelyardEnable";
                    conf.Values = "1";
                    configs.Add(conf);


                    conf = new Config();
                    conf.Id = IdWorkerUtils.Instance.NextId();
                    conf.Group = "steelyard";
                    conf.TenantId = Global.Instance.Authc.TenantId;
                    conf.Keys = "enableWeightContinue";
                    conf.Values = cbxWeightContinue.Checked ? "1" : "0";
                    configs.Add(conf);
                }
                else
                {
                    Config conf = new Config();
                    conf.Id = IdWorkerUtils.Instance.NextId();
                    conf.Group = "steelyard";
                    conf.TenantId = Global.Instance.Authc.TenantId;
                    conf.Keys = "SteelyardEnable";
                    conf.Values = "0";
                    configs.Add(conf);
                }

                // Both branches above add at least one row, so this block runs whenever building
                // the rows succeeded.
                if (configs.Count > 0)
                {
                    // The shared SyncLock serializes this database work with other code that locks
                    // the same object. The transaction makes the rows land together: if a Save
                    // throws, Complete is skipped and disposing the transaction rolls the batch
                    // back.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            using (ITransaction tran = db.GetTransaction())
                            {
                                foreach (var item in configs)
                                {
                                    db.Save(item);
                                }
                                tran.Complete();
                            }
                        }
                    }
                    // Asks Global to reload the steelyard config group that the rows above were
                    // written to.
                    Global.Instance.ReloadConfig("steelyard");
                    // The running scale stops, so the cashier shown next starts it with what was saved.
                    WeightUtils.Instance.CloseEngine();
                }
                rv = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                // Any failure, such as a brand parse error or a database error, becomes a false
                // result and is logged with the exception.
                rv = new Tuple<bool, string>(false, "保存电子秤异常");
                this.LOGGER.Error(ex, "保存电子秤异常");
            }
            return rv;
        }


        /// <summary>
        /// Probes the scale chosen in the form without saving it. Most serial cases stop the shared
        /// weighing engine, wait 1 s, open their own serial connection at the chosen port and baud,
        /// and judge success from bytes that arrive within a fixed wait. In finally they close the
        /// port, wait 200 ms and restart the engine. The sleeps block the calling thread for the
        /// whole test.
        /// </summary>
        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // These three values come from the form, not from saved config, so a test can run
                // before Save.
                var brand = (SteelyardBrandEnum)Enum.Parse(typeof(SteelyardBrandEnum), cmbSteelyardBrand.Text);
                var port = cmbCom.Text;
                var baud = StringUtils.GetInt(cmbBaudRate.Text);
                SteelyardParam para = new SteelyardParam();
                para.Name = brand;
                para.Port = port;
                para.Baud = baud;

                switch (brand)
                {

                    // Waits 6 s after opening, then sends one byte and counts any non-empty reply
                    // within the next 200 ms as success. The thread is blocked for roughly 1 + 6 +
                    // 0.2 + 0.2 seconds in all.
                    case SteelyardBrandEnum.顶尖PS1DNF:
                        var ps1x = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            // The handler sets the captured succ flag, and the code below reads it
                            // only after its sleep, so a reply arriving after that wait counts as
                            // failure.
                            ps1x.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    succ = true;
                                }
                            };

                            // The same framing arguments follow the baud in every serial Open call
                            // in this method. A false return leads to the port-open failure alert.
                            var isOpen = ps1x.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(6000);
                                ps1x.Send(new byte[] { 0x05 });
                                Thread.Sleep(200);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "顶尖PS1X测试异常");
                        }
                        finally
                        {
                            // Runs on every exit from the try, so the engine is restarted even
                            // after a failed or thrown test.
                            ps1x.Close();
                            ps1x = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Sends nothing and waits 400 ms for the scale to transmit on its own. Any
                    // received chunk holding byte 0x01 or 0x04 anywhere counts as success.
                    case SteelyardBrandEnum.顶尖_PBXB:
                        var pbx = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            pbx.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x01) || receiveData.Contains<byte>(0x04))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = pbx.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(400);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "顶尖PBX一秤主动发");
                        }
                        finally
                        {
                            pbx.Close();
                            pbx = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Both models share one passive test: no command is sent, and a chunk
                    // containing 0x77 within 500 ms counts as success.
                    case SteelyardBrandEnum.大华地磅系列265A:
                    case SteelyardBrandEnum.大华地磅系列665A:
                        var submersible265a = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            submersible265a.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x77))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = submersible265a.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(500);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "测试大华地磅系列连接异常");
                        }
                        finally
                        {
                            submersible265a.Close();
                            submersible265a = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Passive test with a 500 ms wait, in which a single received chunk must
                    // contain both 0x0A and 0x0D. Each chunk is judged alone, so 0x0D at the end
                    // of one chunk and 0x0A at the start of the next does not count.
                    case SteelyardBrandEnum.大华ACSⅠA系列:
                    case SteelyardBrandEnum.大华ACSⅠB系列:
                        var acs1ab = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            acs1ab.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x0A) && receiveData.Contains<byte>(0x0D))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = acs1ab.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(500);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "测试大华ACS一A系列连接异常");
                        }
                        finally
                        {
                            acs1ab.Close();
                            acs1ab = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Same shape as the first case: wait 6 s after opening, send one byte, then
                    // count any non-empty reply within 200 ms as success.
                    case SteelyardBrandEnum.迪宝G系列:
                        var db = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            db.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    succ = true;

                                }
                            };

                            var isOpen = db.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(6000);
                                db.Send(new byte[] { 0x24 });
                                Thread.Sleep(200);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "迪宝G系列测试异常");
                        }
                        finally
                        {
                            db.Close();
                            db = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Same check as the two models above, with an 800 ms wait instead of 500 ms.
                    case SteelyardBrandEnum.大华ACSⅠ_30Ab:
                        var acs1_30ab = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            acs1_30ab.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x0A) && receiveData.Contains<byte>(0x0D))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = acs1_30ab.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(800);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "测试大华ACS一30Ab连接异常");
                        }
                        finally
                        {
                            acs1_30ab.Close();
                            acs1_30ab = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Identical to the previous case, including the 800 ms wait.
                    case SteelyardBrandEnum.大华TCS一300Ab:
                        var tcs1_300ab = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            tcs1_300ab.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x0A) && receiveData.Contains<byte>(0x0D))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = tcs1_300ab.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(800);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "测试大华TCS一300Ab连接异常");
                        }
                        finally
                        {
                            tcs1_300ab.Close();
                            tcs1_300ab = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Both models send one byte right after opening and succeed when a received
                    // chunk starts with 0x01. Only the first byte of each chunk is checked.
                    case SteelyardBrandEnum.通用EPL:
                    case SteelyardBrandEnum.通用Base64:
                        var epl = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            epl.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData[0] == 0x01)
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = epl.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                epl.Send(new byte[] { 0x11 });
                                Thread.Sleep(200);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}测试异常", brand.Name()));
                        }
                        finally
                        {
                            epl.Close();
                            epl = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Sends one byte at once and succeeds when a received chunk starts with 0x02.
                    case SteelyardBrandEnum.大华ACS:
                        var submersible = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            submersible.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData[0] == 0x02)
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = submersible.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                submersible.Send(new byte[] { 0x50 });
                                Thread.Sleep(200);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "大华ACS测试异常");
                        }
                        finally
                        {
                            submersible.Close();
                            submersible = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Sends one byte at once and succeeds when a received chunk starts with 0x01,
                    // the same check as the two models above with a different request byte.
                    case SteelyardBrandEnum.耐克斯ADSP:
                        var adsp = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            adsp.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData[0] == 0x01)
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = adsp.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                adsp.Send(new byte[] { 0x13 });
                                Thread.Sleep(200);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "耐克斯ADSP测试异常");
                        }
                        finally
                        {
                            adsp.Close();
                            adsp = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    case SteelyardBrandEnum.凯士PRPLUS:
                    case SteelyardBrandEnum.凯士PRPLUSⅡ:
                        // MessageBox.Show blocks until the user dismisses it, and only then does
                        // the test start. Unlike the other serial cases, chunks are assembled into
                        // a frame before being judged, and the result is read after a 5 s wait.
                        MessageBox.Show("请先移除秤上物品，然后点确定，2秒后，放置物品");
                        var com = new SerialPortExtension();
                        bool Issucc = false;
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            var serialBytes = new byte[0];

                            com.ReceiveDataEvent += (o, args) =>
                            {
                                byte[] bytes = args.ReceivedBytes;
                                var hex = BitConverter.ToString(bytes, 0).Replace("-", string.Empty);
                                var asString = BitConverter.ToString(bytes);
                                Console.WriteLine("Received Data<{0}>:{1} ", bytes.Length, asString);
                                if (bytes.Length > 0)
                                {
                                    // A chunk whose first two bytes are 0x0A 0x0D starts a new
                                    // frame: the buffer is replaced by that chunk and the handler
                                    // returns without a length check. Any other chunk is appended,
                                    // and then the buffer length is tested.
                                    if (bytes.Length > 1 && bytes[0] == 0x0A && bytes[1] == 0x0D)
                                    {
                                        //新的一次过来
                                        serialBytes = new byte[0];
                                        serialBytes = serialBytes.Concat(bytes).ToArray();
                                        return;
                                    }
                                    else
                                    {
                                        // 拼接
                                        serialBytes = serialBytes.Concat(bytes).ToArray();
                                    }

                                    // Success needs the assembled buffer to be exactly 25 bytes
                                    // for the first model or exactly 7 for the second. Example: a
                                    // 10-byte start chunk followed by a 15-byte chunk reaches 25
                                    // and sets the flag. A 10-byte start followed by 20 bytes
                                    // reaches 30, skips 25, and stays false until the next start
                                    // chunk.
                                    if (para.Name == SteelyardBrandEnum.凯士PRPLUS)
                                    {
                                        if (serialBytes.Length == 25)
                                        {
                                            Encoding.Default.GetString(serialBytes.Skip(2).Take(6).ToArray());
                                            Encoding.Default.GetString(serialBytes.Skip(10).Take(6).ToArray());
                                            Encoding.Default.GetString(serialBytes.Skip(18).ToArray());
                                            Issucc = true;
                                        }
                                    }
                                    else if (para.Name == SteelyardBrandEnum.凯士PRPLUSⅡ)
                                    {
                                        if (serialBytes.Length == 7)
                                        {
                                            Encoding.Default.GetString(serialBytes.Skip(2).Take(6).ToArray());
                                            Issucc = true;
                                        }
                                    }
                                }
                            };

                            // Open here uses the local port and baud, which hold the same values
                            // as para.
                            var isOpen = com.Open(port, baud.ToString(), "8", "1", "0", "None");

                            // The result is judged once after 5 s; frames completing later are
                            // ignored.
                            Thread.Sleep(5000);
                            if (!Issucc)
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功！"));
                            }

                        }
                        catch (Exception ex)
                        {
                            // This case also shows an alert on an exception, whereas most serial
                            // cases only log.
                            DialogForm.ShowAlert(this, "操作提示", "凯士PRPLUS检测异常");
                            this.LOGGER.Error(ex, "测试凯士PRPLUS连接秤异常");
                        }
                        finally
                        {
                            com.Close();
                            com = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // These three brands go through WeightApi instead of a local serial port and
                    // do not stop or restart the engine. A reply of at least 16 characters counts
                    // as success, and the weight is parsed from it.
                    case SteelyardBrandEnum.托门思CAS:
                    case SteelyardBrandEnum.托门思CZ:
                    case SteelyardBrandEnum.托金:
                        try
                        {
                            string tj = WeightApi.GetAllValue(para);
                            if (!string.IsNullOrEmpty(tj) && tj.Length >= 16)
                            {
                                // The weight is the text from index 1 up to, but not including,
                                // the first 'P', rounded to 3 places. Example: if 'P' is at index
                                // 7, Substring(1, 6) takes characters 1 through 6. With no 'P',
                                // IndexOf gives -1, the length becomes -2 and Substring throws,
                                // which the catch below reports as a test error.
                                var weight = OrderUtils.ToRound(tj.Substring(1, tj.IndexOf('P') - 1).GetDecimal(), 3);
                                DialogForm.ShowAlert(this, "操作提示", "连接成功:" + string.Format("重量:{0})", weight));
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            }
                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                            DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        break;
                    // Before testing, this case writes an XML configuration file into the
                    // application base directory, overwriting any existing one. The chosen port
                    // and baud and the scale and printer log paths are filled into it.
                    case SteelyardBrandEnum.威兰达:
                        try
                        {
                            //写入配置文件
                            string path = AppDomain.CurrentDomain.BaseDirectory + @"WintecScalePOS.xml";
                            string log = AppDomain.CurrentDomain.BaseDirectory + @"s373weightlog.log";
                            string printerlog = AppDomain.CurrentDomain.BaseDirectory + @"s373printerlog.log";
                            string ywl = @"<?xml version=""1.0"" encoding=""utf-8""?><ScalePOS><!--ScalePOS Model:[S313] |[S363] |[S373] |[S318] |[S210] |[S20][SelfPOS][HYD]-- ><Model>S373</Model><!--Scale Parameters--><Parameters><Scale><ScaleModel Format =""[WintecScale]"">Reserved</ScaleModel><PortName Format=""|[COM1 to COM8]"">{0}</PortName><BaudRate Format=""[9600][19200][38400][115200]"">{1}</BaudRate><Parity Format=""[None][Odd][Even][Mark][Space]"">None</Parity><DataBit Format=""8"">8</DataBit><StopBit Format=""1"">1</StopBit><FlowControl Format=""[None][CTS/RTS][DTR/DSR]"">None</FlowControl><Autolog Format=""[Enable][Disable]"">Disable</Autolog><logFileName Format=""{2}"">{3}</logFileName></Scale><POSPrinter><PrinterModel Format=""[ET80ZKD1][TLD34TO32]"">ET80ZKD1</PrinterModel><PortName Format=""[USB]|[COM1 to COM8]"">USB</PortName><BaudRate Format=""[9600][19200][38400][115200]"">38400</BaudRate><Parity Format=""[None][Odd][Even][Mark][Space]"">None</Parity><DataBit Format=""8"">8</DataBit><StopBit Format=""1"">1</StopBit><FlowControl Format=""[None][CTS/RTS][DTR/DSR]"">None</FlowControl><Auto0D0A Format=""[Enable][Disable]"">Disable</Auto0D0A><AutoCut Format=""[Enable][Disable]"">Enable</AutoCut><Autolog Format=""[Enable][Disable]"">Disable</Autolog><logFileName Format=""{4}"">{5}</logFileName><AutoCenter30 Format=""[Enable][Disable]"">Disable</AutoCenter30><AutoCenter40 Format=""[Enable][Disable]"">Disable</AutoCenter40><PaperWidth Format=""[80mm][58mm]"">58mm</PaperWidth><BitmapDelay Format=""[Integer]"">0</BitmapDelay><PrinterStatus Format=""[Enable][Disable]"">Enable</PrinterStatus></POSPrinter></Parameters></ScalePOS>";
                            // Placeholders {0} and {1} take port and baud, {2} and {3} both take
                            // the scale log path, and {4} and {5} both take the printer log path.
                            // Each log path therefore appears as both a Format attribute and
                            // element text.
                            ywl = string.Format(ywl, para.Port, para.Baud, log, log, printerlog, printerlog);
                            File.WriteAllText(path, ywl);

                            // The engine is stopped only after the file is written. A failure
                            // while writing goes straight to the catch, and the finally still
                            // calls StartEngine.
                            WeightUtils.Instance.CloseEngine();
                            //将电子秤开启，测试是否正常
                            string tzhsite = WeightApi.GetAllValue(para);
                            // The reply is split on '!' and only its first field is judged: -1, -2
                            // or 240 count as success, anything else as failure. A null reply
                            // throws here and lands in the catch.
                            var data = tzhsite.Split('!');
                            if (data.Length == 0)
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                                // break inside the try still runs the finally, so the port is
                                // closed and the engine restarted.
                                break;
                            }
                            var code = data[0];
                            if (code == "-1" || code == "-2" || code == "240")
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接成功");
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                            DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        finally
                        {
                            // Closes the WeightApi port for para and restarts the engine on every
                            // path out of the try.
                            WeightApi.ClosePort(para);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Opens the port through WeightApi first. The return on failure leaves the
                    // whole handler, but the finally below still closes the port and restarts the
                    // engine. The reply is then judged as in the previous case: a first
                    // '!'-separated field of -1, -2 or 240 is success.
                    case SteelyardBrandEnum.雅西康:
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            if (!WeightApi.OpenPort(para))
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试失败，原因：端口打开失败", brand.Name()));
                                return;
                            }
                            var data = WeightApi.GetAllValue(para).Split('!');
                            if (data.Length == 0)
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                                break;
                            }
                            var code = data[0];
                            if (code == "-1" || code == "-2" || code == "240")
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接成功");
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                            DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        finally
                        {
                            WeightApi.ClosePort(para);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Same sequence and success codes as the case above.
                    case SteelyardBrandEnum.拓思:
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            if (!WeightApi.OpenPort(para))
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试失败，原因：端口打开失败", brand.Name()));
                                return;
                            }
                            var data = WeightApi.GetAllValue(para).Split('!');
                            if (data.Length == 0)
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                                break;
                            }
                            var code = data[0];
                            if (code == "-1" || code == "-2" || code == "240")
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接成功");
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                            DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        finally
                        {
                            WeightApi.ClosePort(para);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Any non-empty reply is success and is shown to the user as read; no field is
                    // parsed.
                    case SteelyardBrandEnum.九州GCS:
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            if (!WeightApi.OpenPort(para))
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试失败，原因：端口打开失败", brand.Name()));
                                return;
                            }
                            string kbgwy = WeightApi.GetAllValue(para);
                            if (string.IsNullOrEmpty(kbgwy))
                            {
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功，{0}", kbgwy));
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        finally
                        {
                            WeightApi.ClosePort(para);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Reads up to three times, 1 s apart, and treats an empty reply or one
                    // starting with the character 0 as not ready yet. Application.DoEvents before
                    // each wait lets the form process pending messages. Example: "0.000" then
                    // "1.250" succeeds on the second read and shows 1.250.
                    case SteelyardBrandEnum.容大电子秤:
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            if (!WeightApi.OpenPort(para))
                            {
                                DialogForm.ShowAlert(this, "操作提示", string.Format("{0}秤测试失败，原因：端口打开失败", brand.Name()));
                                return;
                            }

                            var data = WeightApi.GetAllValue(para);
                            logger.Info("容大pc秤测试获取数据{0}", data);
                            if (string.IsNullOrEmpty(data) || data.StartsWith("0"))
                            {
                                Application.DoEvents();
                                Thread.Sleep(1000);
                                data = WeightApi.GetAllValue(para);
                                logger.Info("容大pc秤测试获取数据{0}", data);
                            }

                            if (string.IsNullOrEmpty(data) || data.StartsWith("0"))
                            {
                                Application.DoEvents();
                                Thread.Sleep(1000);
                                data = WeightApi.GetAllValue(para);
                                logger.Info("容大pc秤测试获取数据{0}", data);
                            }

                            // After the third read, the same test decides the outcome: a reply
                            // still empty or starting with 0 is reported as failure.
                            if (string.IsNullOrEmpty(data) || data.StartsWith("0"))
                                DialogForm.ShowAlert(this, "操作提示", "连接失败");
                            else
                                DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功，{0}", data));
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, string.Format("{0}秤测试连接异常", brand.Name()));
                        }
                        finally
                        {
                            WeightApi.ClosePort(para);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Passive test like the earlier listening cases: nothing is sent, and a chunk
                    // containing 0x55 within 400 ms counts as success.
                    case SteelyardBrandEnum.映拓:
                        var yt = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);
                            bool succ = false;
                            yt.ReceiveDataEvent += (o, args) =>
                            {
                                var receiveData = args.ReceivedBytes;
                                logger.Info("测试接收到的操作指令返回数据:" + BitConverter.ToString(receiveData));
                                logger.Info("测试接收到的操作指令返回数据----------------------:" + receiveData);
                                if (receiveData.Length > 0)
                                {
                                    if (receiveData.Contains<byte>(0x55))
                                    {
                                        succ = true;
                                    }
                                }
                            };

                            var isOpen = yt.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                Thread.Sleep(400);
                                if (succ)
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                                }
                                else
                                {
                                    DialogForm.ShowAlert(this, "操作提示", string.Format("连接失败"));
                                }
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "映拓一秤主动发");
                        }
                        finally
                        {
                            yt.Close();
                            yt = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Only checks that the port opens. No bytes are sent or read, so success means
                    // the port opened, not that a scale answered.
                    case SteelyardBrandEnum.海信CL:
                        var hxcl = new SerialPortExtension();
                        try
                        {
                            WeightUtils.Instance.CloseEngine();
                            Thread.Sleep(1000);

                            var isOpen = hxcl.Open(para.Port, para.Baud.ToString(), "8", "1", "0", "None");
                            if (isOpen)
                            {
                                LOGGER.Info("打开串口成功");
                                DialogForm.ShowAlert(this, "操作提示", string.Format("连接成功"));
                            }
                            else
                            {
                                DialogForm.ShowAlert(this, "操作提示", "端口打开失败");
                            }

                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex, "海信CL秤连接异常");
                        }
                        finally
                        {
                            hxcl.Close();
                            hxcl = null;
                            Thread.Sleep(200);
                            WeightUtils.Instance.StartEngine();
                        }
                        break;
                    // Brands without a case here get a notice instead of a test.
                    default:
                        DialogForm.ShowAlert(this, "操作提示", "未支持测试的型号");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-brand blocks, such as Enum.Parse on the brand
                // text. These are logged without an alert.
                logger.Error(ex, "秤连接测试异常");
            }
        }

        /// <summary>
        /// Updates the tip whenever the brand selection changes, including index changes made by
        /// code in OnLoad, InitUi and BindUi.
        /// </summary>
        private void OnBrandSelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTip();
        }

        /// <summary>
        /// Shows setup instructions for the one brand that has them and clears the label for every
        /// other brand. Like Save, it parses the combo text as an enum member name.
        /// </summary>
        private void RefreshTip()
        {
            var brand = (SteelyardBrandEnum)Enum.Parse(typeof(SteelyardBrandEnum), cmbSteelyardBrand.Text);
            string tip = string.Empty;
            if (brand == SteelyardBrandEnum.大华ACS)
            {
                tip = @"提示：调整称串口通讯模式为RS232-2，具体操作如下
1、按【清除】+【6】 进入通讯设置
2、按【2】，点击【累计】完成设置";
            }
            this.lblTip.Text = tip;
        }

        /// <summary>
        /// Standard designer disposal: components created by the designer are disposed with the
        /// control, then the base cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The enable checkbox and title labels sit on the control; the brand,
        /// port, baud, rate, continuous-weighing, test button and tip controls sit inside the panel
        /// that OnCheckedChanged shows and hides. It wires the test button's TouchClick to
        /// OnTestTouchClick and the brand combo's SelectedIndexChanged to
        /// OnBrandSelectedIndexChanged. It also limits the rate box to 4 digits with no sign or
        /// decimal point, so it holds at most 9999 before Save's range check.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbCom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbBaudRate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbxWeightContinue = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtRate = new PELLABEX.Component.NumericTextBox();
            this.lblTip = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnTest = new PELLABEX.Component.TouchButtonX();
            this.cmbSteelyardBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbxEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.FontBold = true;
            this.labelX9.Location = new System.Drawing.Point(134, 29);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(84, 23);
            this.labelX9.TabIndex = 100;
            this.labelX9.Text = "电子秤设置";
            // doubleBufferPanelX1
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.labelX3);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.cmbCom);
            this.doubleBufferPanelX1.Controls.Add(this.cmbBaudRate);
            this.doubleBufferPanelX1.Controls.Add(this.cbxWeightContinue);
            this.doubleBufferPanelX1.Controls.Add(this.txtRate);
            this.doubleBufferPanelX1.Controls.Add(this.lblTip);
            this.doubleBufferPanelX1.Controls.Add(this.labelX6);
            this.doubleBufferPanelX1.Controls.Add(this.labelX5);
            this.doubleBufferPanelX1.Controls.Add(this.btnTest);
            this.doubleBufferPanelX1.Controls.Add(this.cmbSteelyardBrand);
            this.doubleBufferPanelX1.Controls.Add(this.labelX2);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(134, 68);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(642, 379);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.Alpha = ((byte)(0));
            this.doubleBufferPanelX1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 3;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(3, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(84, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "串口号：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(3, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(84, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "串口参数：";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // cmbCom
            this.cmbCom.DisplayMember = "Text";
            this.cmbCom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCom.FocusHighlightColor = System.Drawing.Color.FromArgb(26, 179, 148);
            this.cmbCom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbCom.ForeColor = System.Drawing.Color.Black;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.ItemHeight = 24;
            this.cmbCom.Location = new System.Drawing.Point(113, 60);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new System.Drawing.Size(128, 30);
            this.cmbCom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCom.TabIndex = 6;
            // cmbBaudRate
            this.cmbBaudRate.DisplayMember = "Text";
            this.cmbBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FocusHighlightColor = System.Drawing.Color.FromArgb(26, 179, 148);
            this.cmbBaudRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.ItemHeight = 24;
            this.cmbBaudRate.Location = new System.Drawing.Point(113, 106);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(128, 30);
            this.cmbBaudRate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBaudRate.TabIndex = 7;
            // cbxWeightContinue
            this.cbxWeightContinue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxWeightContinue.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxWeightContinue.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxWeightContinue.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxWeightContinue.FocusCuesEnabled = false;
            this.cbxWeightContinue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWeightContinue.Location = new System.Drawing.Point(113, 203);
            this.cbxWeightContinue.Name = "cbxWeightContinue";
            this.cbxWeightContinue.Size = new System.Drawing.Size(130, 23);
            this.cbxWeightContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxWeightContinue.TabIndex = 69;
            this.cbxWeightContinue.Text = "启用连续称重";
            // txtRate
            this.txtRate.AllowDecimalSeparator = false;
            this.txtRate.AllowNegativeSign = false;
            this.txtRate.AllowSpace = false;
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Border.Class = "TextBoxBorder";
            this.txtRate.Border.CornerDiameter = 4;
            this.txtRate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtRate.ButtonCustom.Symbol = "\uF11C";
            this.txtRate.ButtonCustom.Visible = true;
            this.txtRate.DisabledBackColor = System.Drawing.Color.White;
            this.txtRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRate.ForeColor = System.Drawing.Color.Black;
            this.txtRate.Location = new System.Drawing.Point(113, 152);
            this.txtRate.MaxDecimalDigit = 2;
            this.txtRate.MaxLength = 4;
            this.txtRate.Name = "txtRate";
            this.txtRate.PreventEnterBeep = true;
            this.txtRate.Size = new System.Drawing.Size(90, 33);
            this.txtRate.TabIndex = 65;
            // lblTip
            this.lblTip.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTip.ForeColor = System.Drawing.Color.Gray;
            this.lblTip.Location = new System.Drawing.Point(0, 268);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(642, 111);
            this.lblTip.TabIndex = 44;
            this.lblTip.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblTip.WordWrap = true;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(210, 157);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(106, 23);
            this.labelX6.TabIndex = 40;
            this.labelX6.Text = "毫秒 (100-999)";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(3, 157);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(84, 23);
            this.labelX5.TabIndex = 22;
            this.labelX5.Text = "取重频率：";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // btnTest
            this.btnTest.BackColor1 = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnTest.BackColor2 = System.Drawing.Color.Tan;
            this.btnTest.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnTest.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnTest.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.KeyCode = "";
            this.btnTest.Location = new System.Drawing.Point(494, 14);
            this.btnTest.Lock = false;
            this.btnTest.LockSize = new System.Drawing.Size(26, 26);
            this.btnTest.Name = "btnTest";
            this.btnTest.Notify = false;
            this.btnTest.NotifyColor = System.Drawing.Color.Red;
            this.btnTest.NotifySize = new System.Drawing.Size(30, 16);
            this.btnTest.NotifyText = "99+";
            this.btnTest.Size = new System.Drawing.Size(87, 30);
            this.btnTest.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnTest.Style.BackColor1.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnTest.Style.BackColor2.Color = System.Drawing.Color.FromArgb(26, 179, 148);
            this.btnTest.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnTest.Style.BorderWidth = 0;
            this.btnTest.Style.CornerDiameter = 4;
            this.btnTest.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.btnTest.Style.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTest.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnTest.Style.GradientAngle = 90;
            this.btnTest.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnTest.SymbolSize = 0F;
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "测 试";
            this.btnTest.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnTestTouchClick);
            // cmbSteelyardBrand
            this.cmbSteelyardBrand.DisplayMember = "Text";
            this.cmbSteelyardBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSteelyardBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSteelyardBrand.FocusHighlightColor = System.Drawing.Color.FromArgb(26, 179, 148);
            this.cmbSteelyardBrand.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSteelyardBrand.ForeColor = System.Drawing.Color.Black;
            this.cmbSteelyardBrand.FormattingEnabled = true;
            this.cmbSteelyardBrand.ItemHeight = 24;
            this.cmbSteelyardBrand.Location = new System.Drawing.Point(113, 14);
            this.cmbSteelyardBrand.Name = "cmbSteelyardBrand";
            this.cmbSteelyardBrand.Size = new System.Drawing.Size(366, 30);
            this.cmbSteelyardBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSteelyardBrand.TabIndex = 3;
            this.cmbSteelyardBrand.SelectedIndexChanged += new System.EventHandler(this.OnBrandSelectedIndexChanged);
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(3, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(84, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "设备型号：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.FontBold = true;
            this.labelX1.Location = new System.Drawing.Point(15, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "电子秤设置";
            // cbxEnable
            this.cbxEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxEnable.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.复选_选中;
            this.cbxEnable.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.复选_未选中;
            this.cbxEnable.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbxEnable.FocusCuesEnabled = false;
            this.cbxEnable.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxEnable.Location = new System.Drawing.Point(230, 29);
            this.cbxEnable.Name = "cbxEnable";
            this.cbxEnable.Size = new System.Drawing.Size(130, 23);
            this.cbxEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxEnable.TabIndex = 0;
            this.cbxEnable.Text = "启用电子秤";
            // SteelyardControl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cbxEnable);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SteelyardControl";
            this.Size = new System.Drawing.Size(844, 648);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
