/*
 * Edits one printer record on a settings page. The constructor builds a two-column table of
 * captioned fields, the ticket and label parts and the buttons. RefreshUi loads a given printer,
 * or a new one, into those fields and chooses the port kind; ShowPortFields then shows only the
 * fields that kind uses. ReadFields checks the fields and copies them into _printer, and both Save
 * and the test button call it first. Save writes the printer, rewrites its ticket rows under the
 * shared lock, and then reloads the printer cache. RefreshUi must run before either button is
 * used, because _printer is null until then.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Printer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 打印机设置: adds a printer on a port of the chosen kind, or edits a printer of the list,
    /// and saves it (pos_printer_item). The port fields shown follow the port kind.
    /// </summary>
    public class PrinterParameter : AbstractTabItem
    {
        private readonly ControlBox controlBox = new ControlBox();
        private readonly TableLayoutPanel layout = new TableLayoutPanel();
        private readonly TextBox txtName = new TextBox();
        private readonly ComboBox cmbPort = new ComboBox();
        private readonly TextBox txtSerialPort = new TextBox();
        private readonly TextBox txtBaudRate = new TextBox();
        private readonly TextBox txtParallelPort = new TextBox();
        private readonly TextBox txtIpAddress = new TextBox();
        private readonly ComboBox cmbDriver = new ComboBox();
        private readonly ComboBox cmbPageWidth = new ComboBox();
        private readonly Button btnSave = new Button();
        private readonly Button btnTest = new Button();
        private readonly PrinterPartForeControl ticketPart = new PrinterPartForeControl();
        private readonly PrinterPartLabelControl labelPart = new PrinterPartLabelControl();
        /// <summary>
        /// Maps each field to its caption so SetVisible can hide both together; it is filled only
        /// by AddField, so SetVisible accepts only controls added through AddField.
        /// </summary>
        private readonly Dictionary<Control, Label> _labels = new Dictionary<Control, Label>();

        /// <summary>
        /// Set by RefreshUi, and written by ReadFields only after every check passes.
        /// </summary>
        private PrinterItem _printer;

        public PrinterParameter()
        {
            controlBox.Dock = DockStyle.Top;
            controlBox.Height = 48;
            controlBox.Text = "打印机设置";
            controlBox.BackToClick += BackToTouchClick;

            cmbPort.DropDownStyle = ComboBoxStyle.DropDownList;
            // None is not in this list, so RefreshUi maps None to a real kind before selecting it.
            cmbPort.DataSource = new List<PrintPortType> { PrintPortType.串口, PrintPortType.并口, PrintPortType.USB, PrintPortType.网口, PrintPortType.驱动, PrintPortType.蓝牙 };
            cmbPort.SelectedIndexChanged += (s, e) => ShowPortFields();
            cmbPort.FormattingEnabled = true;
            // Only the displayed text comes from Name(); SelectedItem stays the enum value, which
            // ReadFields and ShowPortFields cast back.
            cmbPort.Format += (s, e) => e.Value = ((PrintPortType)e.ListItem).Name();
            // DropDown rather than DropDownList, so a driver name that is not in the installed
            // list can still be typed.
            cmbDriver.DropDownStyle = ComboBoxStyle.DropDown;
            cmbPageWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPageWidth.DataSource = new List<int> { 58, 76, 80 };

            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.Padding = new Padding(20);
            // With two columns, each AddField call fills one row: the caption in the 120-pixel
            // column and the field in the 300-pixel column.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300));
            AddField("打印机名称", txtName);
            AddField("端口类型", cmbPort);
            AddField("串口", txtSerialPort);
            AddField("波特率", txtBaudRate);
            AddField("并口", txtParallelPort);
            AddField("IP地址", txtIpAddress);
            AddField("驱动名称", cmbDriver);
            AddField("纸张宽度", cmbPageWidth);

            btnSave.Text = "保存";
            btnSave.Size = new Size(120, 40);
            btnSave.Click += (s, e) => Save();
            btnTest.Text = "测试打印机";
            btnTest.Size = new Size(120, 40);
            btnTest.Click += OnTestClick;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60, Padding = new Padding(20, 10, 0, 0) };
            buttons.Controls.Add(btnSave);
            buttons.Controls.Add(btnTest);

            ticketPart.Dock = DockStyle.Bottom;
            labelPart.Dock = DockStyle.Bottom;

            // WinForms docks the last-added control first, so controlBox takes the top edge,
            // buttons the bottom, labelPart and then ticketPart stack above it, and layout fills
            // what is left.
            Controls.Add(layout);
            Controls.Add(ticketPart);
            Controls.Add(labelPart);
            Controls.Add(buttons);
            Controls.Add(controlBox);
        }

        private void AddField(string title, Control control)
        {
            var label = new Label { Text = title, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Fill };
            control.Dock = DockStyle.Fill;
            layout.Controls.Add(label);
            layout.Controls.Add(control);
            _labels[control] = label;
        }

        /// <summary>
        /// Opens the page on a printer (null: a new one on the given port kind; None keeps the
        /// printer's own port).
        /// </summary>
        public void RefreshUi(PrinterItem printerItem, PrintPortType portType)
        {
            // A new printer gets a fresh Id and an 80 mm page width.
            _printer = printerItem ?? new PrinterItem { Id = IdWorkerUtils.Instance.NextId(), PageWidth = 80 };
            // Reloaded on every open, so the list matches the drivers installed at that moment.
            cmbDriver.DataSource = PrinterSettings.InstalledPrinters.Cast<string>().ToList();
            txtName.Text = _printer.Name;
            txtSerialPort.Text = _printer.SerialPort;
            txtBaudRate.Text = _printer.BaudRate.ToString();
            txtParallelPort.Text = _printer.ParallelPort;
            txtIpAddress.Text = _printer.IpAddress;
            cmbDriver.Text = _printer.DriverName ?? "";
            // A width of 0 or less shows as 80.
            cmbPageWidth.SelectedItem = _printer.PageWidth > 0 ? _printer.PageWidth : 80;
            PrintPortType current = portType;
            if (current == PrintPortType.None)
            {
                // Driver mode (PortOrDriver 1) wins; otherwise Port is parsed as an enum name.
                // TryParse overwrites current even when it fails, so a failed parse or None falls
                // back to 串口, e.g. PortOrDriver 0 with an unparseable Port gives 串口.
                current = _printer.PortOrDriver == 1 ? PrintPortType.驱动 : (Enum.TryParse(_printer.Port, out current) && current != PrintPortType.None ? current : PrintPortType.串口);
            }
            cmbPort.SelectedItem = current;
            // Called directly because assigning the same SelectedItem again raises no
            // SelectedIndexChanged.
            ShowPortFields();
            // The parts receive the argument, not _printer, so for a new printer they get null.
            ticketPart.RefreshUi(printerItem);
            labelPart.RefreshUi(printerItem);
        }

        private void ShowPortFields()
        {
            // Falls back to 串口 while nothing is selected.
            var port = cmbPort.SelectedItem is PrintPortType ? (PrintPortType)cmbPort.SelectedItem : PrintPortType.串口;
            // USB and 蓝牙 show no port-specific fields; 串口 shows two.
            SetVisible(txtSerialPort, port == PrintPortType.串口);
            SetVisible(txtBaudRate, port == PrintPortType.串口);
            SetVisible(txtParallelPort, port == PrintPortType.并口);
            SetVisible(txtIpAddress, port == PrintPortType.网口);
            SetVisible(cmbDriver, port == PrintPortType.驱动);
        }

        private void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
            _labels[control].Visible = visible;
        }

        /// <summary>Takes the fields into the printer; false with the reason when one is missing.</summary>
        private Tuple<bool, string> ReadFields()
        {
            // The checks run in order, and the first failure returns its message while _printer is
            // left untouched.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                return new Tuple<bool, string>(false, "请输入打印机名称");
            }
            var port = (PrintPortType)cmbPort.SelectedItem;
            int baudRate;
            // The parsed baudRate is discarded; TryParse serves only as a numeric check here.
            if (port == PrintPortType.串口 && (string.IsNullOrWhiteSpace(txtSerialPort.Text) || !int.TryParse(txtBaudRate.Text, out baudRate)))
            {
                return new Tuple<bool, string>(false, "请输入串口和波特率");
            }
            if (port == PrintPortType.网口 && string.IsNullOrWhiteSpace(txtIpAddress.Text))
            {
                return new Tuple<bool, string>(false, "请输入打印机IP地址");
            }
            if (port == PrintPortType.驱动 && string.IsNullOrWhiteSpace(cmbDriver.Text))
            {
                return new Tuple<bool, string>(false, "请选择打印机驱动");
            }
            // Every port field is copied whatever the kind, so fields hidden by ShowPortFields
            // still keep their values on the record.
            _printer.Name = txtName.Text.Trim();
            _printer.Port = port.Name();
            _printer.PortOrDriver = port == PrintPortType.驱动 ? 1 : 0;
            _printer.SerialPort = txtSerialPort.Text.Trim();
            // Non-numeric text becomes 9600; for 串口 this cannot happen, because the check above
            // requires a number.
            _printer.BaudRate = TryConvertUtil.ToInt(txtBaudRate.Text, 9600);
            _printer.ParallelPort = txtParallelPort.Text.Trim();
            _printer.IpAddress = txtIpAddress.Text.Trim();
            _printer.DriverName = cmbDriver.Text.Trim();
            _printer.PageWidth = (int)cmbPageWidth.SelectedItem;
            // With no Authc, TenantId and PosNo are set to null.
            _printer.TenantId = Global.Instance.Authc?.TenantId;
            _printer.PosNo = Global.Instance.Authc?.PosNo;
            return new Tuple<bool, string>(true, string.Empty);
        }

        public override Tuple<bool, string> Save()
        {
            var read = ReadFields();
            if (!read.Item1)
            {
                ShowToastNotify(this, read.Item2);
                return read;
            }
            // The shared lock serialises this database work with other users of
            // Global.Instance.OpenDataBase.
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Save(_printer);
                    // The tickets printed on this printer (结账单 ..., 包装价签), as its ticket and label parts are ticked.
                    db.Execute("delete from pos_printer_ticket where printerId = @0", _printer.Id);
                    foreach (var ticket in ticketPart.NewValues().Concat(labelPart.NewValues()))
                    {
                        // The printer's name is copied onto each ticket row, so renaming a printer
                        // is carried to its tickets by this rewrite.
                        ticket.PrinterId = _printer.Id;
                        ticket.PrinterName = _printer.Name;
                        db.Insert(ticket);
                    }
                }
            }
            // The true argument forces a reload, so later readers of the printer cache see the
            // saved record.
            DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
            ShowToastNotify(this, "保存成功");
            return new Tuple<bool, string>(true, string.Empty);
        }

        private void OnTestClick(object sender, EventArgs e)
        {
            var read = ReadFields();
            if (!read.Item1)
            {
                ShowToastNotify(this, read.Item2);
                return;
            }
            // The test uses the values that ReadFields just wrote into _printer, without saving
            // them.
            var result = PrinterMonitor.CheckPrinterStatus(PrintHelper.ConvertPrinterObject(_printer, false));
            ShowToastNotify(this, result.Item2);
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Going back leads to the printer list under the settings menu.
            CacheManager.ShowOtherItem<PrinterListParameter>(this, MainMenuItem.Setting, null);
        }
    }
}
