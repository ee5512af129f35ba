/*
 * Settings tab for the cash drawer. The enable checkbox shows or hides the panel that holds the
 * connection type and device choices. Choosing a connection type fills the device list, either
 * from the printer table or from the stored weighing-scale configuration. Reload resets the
 * controls and then applies the stored "cashboxEnable" and "cashboxParameter" values. Save writes
 * those values back in one transaction and reloads the "cashbox" config group. The test button
 * sends an open command by the selected route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using NPoco;

namespace PELLABEX.Template.Settings
{
    public partial class CashboxControl : AbstractTabItem
    {
        #region 构造 + RenderingBackColor

        /// <summary>
        /// Removing the handler before adding it keeps CheckedChanged wired exactly once. Colours
        /// are applied once now and again whenever the theme-change message arrives.
        /// </summary>
        public CashboxControl()
        {
            InitializeComponent();
            this.cbxEnable.CheckedChanged -= OnCheckedChanged;
            this.cbxEnable.CheckedChanged += OnCheckedChanged;
            RenderingBackColor();
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify, null, false);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// Reads the current theme's colours from SkinConfig by key and applies them to the
        /// checkbox areas of the control and of the inner panel, then to both buttons. It runs from
        /// the constructor and from ThemeChangeEventNotify.
        /// </summary>
        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);
            RenderingCbxBackColor(doubleBufferPanelX1);

            btnTest.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "btn_choose_color");
            btnTest.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "btn_choose_color2");
            btnTest.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "btn_choose_color");

            btnRefresh.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "font_white_color");
            btnRefresh.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "btn_accept_color");
            btnRefresh.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.POS系统, "btn_accept_color2");
        }

        #endregion

        #region 页面加载 & 控件事件

        /// <summary>
        /// The settings panel's visibility follows the checkbox, so the device choices are hidden
        /// while the drawer is disabled.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            if (cbxEnable.Checked)
                doubleBufferPanelX1.Visible = true;
            else
                doubleBufferPanelX1.Visible = false;
        }

        /// <summary>
        /// The DesignMode check keeps enum binding and handler wiring out of the designer. The
        /// handlers are attached after DataSource is set, so binding the list does not run
        /// CmbConnType_SelectedIndexChanged. The refresh button reuses the same handler to rebuild
        /// the device list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                // The connection-type combo holds the display names from Name(), so every reader
                // turns the selected text back into the enum.
                cmbConnType.DataSource = Enum.GetValues(typeof(CashBoxConnectTypeEnum)).Cast<CashBoxConnectTypeEnum>().Distinct().Select(b => b.Name()).ToArray();

                cmbConnType.SelectedIndexChanged += CmbConnType_SelectedIndexChanged;
                btnRefresh.TouchClick += CmbConnType_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Rebuilds cmbDevice for the selected connection type and works from the combo's current
        /// text alone. InitUi calls it with a dummy sender and null args, and the refresh button
        /// calls it as well.
        /// </summary>
        private void CmbConnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CashBoxConnectTypeEnum connectType = (CashBoxConnectTypeEnum)Enum.Parse(typeof(CashBoxConnectTypeEnum), cmbConnType.SelectedValue.ToString());
            switch (connectType)
            {
                case CashBoxConnectTypeEnum.通过打印机:
                    // Every PrinterItem row is fetched. Each item is bound whole with "name" as
                    // the display text, so SelectedValue later returns the PrinterItem itself.
                    List<PrinterItem> list = null;
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        list = db.Fetch<PrinterItem>();
                    }

                    cmbDevice.DataSource = list;
                    cmbDevice.DisplayMember = "name";
                    // A selection exists only when the list is non-empty. The first printer whose
                    // TicketType is the service-ticket type is chosen if there is one, otherwise
                    // the first row.
                    if (cmbDevice.SelectedIndex >= 0)
                    {
                        if (list != null && list.Exists(x => x.TicketType == PrintTicketType.服务票.ToString()))
                        {
                            PrinterItem printerParam = list.FirstOrDefault(x => x.TicketType == PrintTicketType.服务票.ToString());
                            cmbDevice.SelectedIndex = list.IndexOf(printerParam);
                        }
                        else
                        {
                            cmbDevice.SelectedIndex = 0;
                        }
                    }
                    break;
                // The scale route needs the "SteelyardEnable" flag on and a non-empty
                // "SteelyardDeviceParameter". If either check fails, an alert is shown and
                // cmbDevice keeps its previous contents.
                case CashBoxConnectTypeEnum.通过电子称:
                    if (!Global.Instance.GlobalConfigBoolValue("SteelyardEnable"))
                    {
                        DialogForm.ShowAlert(this, "操作提示", "通过收银秤连接开启钱箱，请先配置电子秤！", MessageBoxButtons.OK);
                        return;
                    }

                    string steelyardDeviceParameter = Global.Instance.GlobalConfigStringValue("SteelyardDeviceParameter");
                    if (string.IsNullOrEmpty(steelyardDeviceParameter))
                    {
                        DialogForm.ShowAlert(this, "操作提示", "通过收银秤连接开启钱箱，请先配置电子秤！", MessageBoxButtons.OK);
                        return;
                    }

                    SteelyardParam steelyardParam = JsonUtils.Deserialize<SteelyardParam>(steelyardDeviceParameter);
                    // The single entry is built as name[port][baud], for example port COM3 and
                    // baud 9600 give "<name>[COM3][9600]". Save stores this same string as the
                    // device.
                    string device = $"{steelyardParam.Name.Name()}[{steelyardParam.Port}][{steelyardParam.Baud}]";
                    List<string> devices = new List<string>();
                    devices.Add(device);

                    cmbDevice.DataSource = devices;
                    break;
            }
        }

        #endregion

        #region 数据初始化&绑定

        /// <summary>
        /// Setting Checked to false also fires OnCheckedChanged. The device list is filled for the
        /// current connection type before BindUi applies the saved values.
        /// </summary>
        private void InitUi()
        {
            cbxEnable.Checked = false;
            doubleBufferPanelX1.Visible = false;

            CmbConnType_SelectedIndexChanged("", null);
            BindUi();
        }

        /// <summary>
        /// Applies the stored settings. Changing cmbConnType.SelectedIndex raises
        /// SelectedIndexChanged, which refills cmbDevice before the printer lookup below. If the
        /// index does not change, the list filled by InitUi remains. Any exception is logged and
        /// reported, and the controls may then be only partly bound.
        /// </summary>
        private void BindUi()
        {
            try
            {
                cbxEnable.Checked = Global.Instance.GlobalConfigBoolValue("cashboxEnable");
                string cashboxParameter = Global.Instance.GlobalConfigStringValue("cashboxParameter");
                if (!string.IsNullOrEmpty(cashboxParameter))
                {
                    CashBoxParam param = JsonUtils.Deserialize<CashBoxParam>(cashboxParameter);
                    if (param != null)
                    {
                        CashBoxConnectTypeEnum connectType = (CashBoxConnectTypeEnum)param.ConnectType;
                        int index = cmbConnType.FindString(connectType.Name());
                        // An unknown stored type falls back to the first entry.
                        cmbConnType.SelectedIndex = index < 0 ? 0 : index;
                        switch (connectType)
                        {
                            case CashBoxConnectTypeEnum.通过打印机:
                                // Device holds the printer Id. The row is looked up to get its
                                // name, and the name is then matched in the combo with FindString,
                                // which finds the first item whose text starts with it, falling
                                // back to index 0.
                                string deviceId = param.Device;
                                if (!string.IsNullOrEmpty(deviceId))
                                {
                                    PrinterItem printer = null;
                                    using (Database db = Global.Instance.OpenDataBase)
                                    {
                                        printer = db.FirstOrDefault<PrinterItem>("where id = @0", deviceId);
                                    }

                                    if (printer != null && cmbDevice.Items.Count > 0)
                                    {
                                        index = cmbDevice.FindString(printer.Name);
                                        cmbDevice.SelectedIndex = index < 0 ? 0 : index;
                                    }
                                }

                                break;
                            // Nothing is restored here, because the scale route lists only the
                            // entry built from the current scale configuration.
                            case CashBoxConnectTypeEnum.通过电子称:
                                break;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                LOGGER.Error(err, "钱箱配置发生异常");
                Global.Instance.BugReport(err, "钱箱配置发生异常");
            }
        }

        #endregion

        /// <summary>
        /// Runs the base reload, then resets the controls and binds them again from the stored
        /// config.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            InitUi();
        }

        /// <summary>
        /// Builds Config rows, each with a new id from IdWorkerUtils. When enabled, it writes the
        /// JSON parameter plus cashboxEnable "1". When disabled, it writes only cashboxEnable "0"
        /// and leaves any stored parameter as it is. It returns true with a message on success, or
        /// false after logging on failure.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;
            try
            {
                List<Config> configs = new List<Config>();
                if (cbxEnable.Checked)
                {
                    CashBoxParam cashBoxParam = new CashBoxParam();

                    CashBoxConnectTypeEnum connectType = (CashBoxConnectTypeEnum)Enum.Parse(typeof(CashBoxConnectTypeEnum), cmbConnType.SelectedValue.ToString());
                    cashBoxParam.ConnectType = (int)connectType;
                    switch (connectType)
                    {
                        case CashBoxConnectTypeEnum.通过打印机:
                            // With no ValueMember, SelectedValue is the bound PrinterItem, and
                            // only its Id is persisted. If nothing is selected, Device is left
                            // unset.
                            PrinterItem printerParam = cmbDevice.SelectedValue as PrinterItem;
                            if (printerParam != null)
                            {
                                cashBoxParam.Device = printerParam.Id;
                            }
                            break;
                        case CashBoxConnectTypeEnum.通过电子称:
                            string device = cmbDevice.SelectedValue as string;
                            if (device!=null)
                            {
                                cashBoxParam.Device = device;
                            }
                            break;
                    }

                    Config cashboxParameter = new Config();
                    cashboxParameter.Id = IdWorkerUtils.Instance.NextId();
                    cashboxParameter.Group = "cashbox";
                    cashboxParameter.TenantId = Global.Instance.Authc.TenantId;
                    cashboxParameter.Keys = "cashboxParameter";
                    cashboxParameter.Values = JsonUtils.Serialize(cashBoxParam);
                    configs.Add(cashboxParameter);

                    Config cashboxEnable = new Config();
                    cashboxEnable.Id = IdWorkerUtils.Instance.NextId();
                    cashboxEnable.Group = "cashbox";
                    cashboxEnable.TenantId = Global.Instance.Authc.TenantId;
                    cashboxEnable.Keys = "cashboxEnable";
                    cashboxEnable.Values = 1.ToString();
                    configs.Add(cashboxEnable);
                }
                else
                {
                    Config cashboxEnable = new Config();
                    cashboxEnable.Id = IdWorkerUtils.Instance.NextId();
                    cashboxEnable.Group = "cashbox";
                    cashboxEnable.TenantId = Global.Instance.Authc.TenantId;
                    cashboxEnable.Keys = "cashboxEnable";
                    cashboxEnable.Values = 0.ToString();
                    configs.Add(cashboxEnable);
                }

                if (configs.Count > 0)
                {
                    // The rows are written while holding the global SyncLock. If any Save throws
                    // before Complete, the transaction is disposed without committing, so none of
                    // the rows is kept.
                    lock (Global.Instance.SyncLock)
                    {
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            using (ITransaction transaction = db.GetTransaction())
                            {
                                foreach (var config in configs)
                                {
                                    db.Save(config);
                                }

                                transaction.Complete();
                            }
                        }
                    }

                    // The "cashbox" group is reloaded after the commit so the cached config
                    // reflects the new rows.
                    Global.Instance.ReloadConfig("cashbox");
                }

                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string>(false, "保存钱箱异常");
                LOGGER.Error(e, "保存钱箱异常");
            }
            return result;
        }

        /// <summary>
        /// Exercises the current selection without saving it. The printer route reports the
        /// (success, message) tuple from PrintHelper.
        /// </summary>
        private void OnTestTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                CashBoxConnectTypeEnum connectType = (CashBoxConnectTypeEnum)Enum.Parse(typeof(CashBoxConnectTypeEnum), cmbConnType.SelectedValue.ToString());
                switch (connectType)
                {
                    case CashBoxConnectTypeEnum.通过打印机:
                        var printerItem = cmbDevice.SelectedValue as PrinterItem;
                        if (printerItem != null)
                        {
                            var r = PrintHelper.OpenCashBoxByPrinter(printerItem, null);
                            if (r.Item1)
                            {
                                ShowToastNotify(this, $"已发送开钱箱指令，请查看钱箱是否打开");
                            }
                            else
                            {
                                ShowToastNotify(this, r.Item2);
                            }
                        }

                        break;
                    // OpenCashBox is called first. A background task then waits a fixed 500 ms
                    // before it reads OpenCashBoxResult and shows the toast, so a slower reply is
                    // reported as a failure.
                    case CashBoxConnectTypeEnum.通过电子称:
                        WeightUtils.Instance.OpenCashBox();
                        Task.Factory.StartNew(() =>
                        {
                            Thread.Sleep(500);
                            string title = WeightUtils.Instance.OpenCashBoxResult ? "钱箱打开成功" : "钱箱打开失败";
                            ShowToastNotify(this, title);
                            return;
                        });
                        break;
                }
            }
            catch (Exception err)
            {
                LOGGER.Error(err, "钱箱测试异常");
                DialogForm.ShowAlert(this, "操作提示", "钱箱测试异常", MessageBoxButtons.OK);
            }
        }
    }
}
