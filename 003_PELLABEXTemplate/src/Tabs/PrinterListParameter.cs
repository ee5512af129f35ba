/*
 * Shows the configured printers as clickable cards and opens the printer editor page for one of
 * them or for a new one. RefreshUi reads every PrinterItem row on a background task, keeps the
 * list in _printerItemDataSource, and hands it to BindDataSource on the UI thread, which builds
 * one card per printer. The two tiles in the top panel either start the add-printer flow through
 * OpenPrinterDialogForm or run RefreshPrinterStatus, which checks each cached printer, saves the
 * results, and then calls RefreshUi again so the cards show the stored values.
 */
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Forms;
using NPoco;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    public partial class PrinterListParameter : AbstractTabItem
    {
        /// <summary>
        /// Last list loaded by RefreshUi; RefreshPrinterStatus reads and updates these same
        /// objects, so it only has printers to check after a load has finished.
        /// </summary>
        private List<PrinterItem> _printerItemDataSource;

        public PrinterListParameter()
        {
            InitializeComponent();

            controlBox.Text = "打印机管理";
            controlBox.BackToClick += this.BackToTouchClick;
            ButtonSave.TouchClick += this.OnButtonSaveTouchClick;
            // Horizontal layout with MultiLine lets the fixed-size printer cards wrap onto new
            // rows instead of running off to the right.
            usedPanel.LayoutOrientation = eOrientation.Horizontal;
            usedPanel.MultiLine = true;
        }
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            // Back navigation always leads to the settings menu page.
            base.BackToTouchClick(sender, e);
            var form = Parent;
            this.ShowOtherItem<SettingMenuItem>(MainMenuItem.MENU_SETTING, null);

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
        }

        public override void Reload(object args = null)
        {
            // The args value is ignored; every reload just re-reads the printer table.
            RefreshUi();
        }

        public override void RefreshUi()
        {
            // The query runs off the UI thread; the continuation returns to the UI thread before
            // touching any control.
            Task.Factory.StartNew(() =>
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The field is assigned only when the query succeeds, so after a failure it
                    // keeps the list from an earlier load.
                    _printerItemDataSource = db.Query<PrinterItem>().ToList();
                }
            }).ContinueWith((task) =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (task.IsFaulted)
                    {
                        base.ShowToastNotify(this, "加载打印机失败：" + task.Exception.GetBaseException().Message);
                    }
                    // If no load has ever succeeded the panel is bound to an empty list, which
                    // clears it rather than leaving stale cards.
                    if (_printerItemDataSource == null)
                    {
                        _printerItemDataSource = new List<PrinterItem>();
                    }
                    BindDataSource(_printerItemDataSource);
                });
            });
        }

        /// <summary>
        /// Rebuilds the panel from scratch: existing cards are cleared first, so calling this twice
        /// never duplicates cards. The width and height set the card size and should match the
        /// label size used in GetLabelItem.
        /// </summary>
        private void BindDataSource(List<PrinterItem> dataSource, int width = 140, int height = 180)
        {
            usedPanel.Items.Clear();
            usedPanel.ItemSpacing = 16;
            foreach (var item in dataSource)
            {
                //设容器
                var container = new ItemContainer();
                //给名称
                container.Name = item.Id;
                //设置容器间距
                container.ItemSpacing = 0;
                //垂直布局
                container.LayoutOrientation = eOrientation.Vertical;
                //内边距
                container.BackgroundStyle.Padding = 2;
                //大小
                container.FixedSize = new Size(width, height);
                //返回最小尺寸
                container.MinimumSize = new Size(width, height);
                //背景
                container.BackgroundStyle.Class = "MetroTileGroupTitle";
                //假的背景
                container.BackgroundStyle.BackColor = SystemColors.ControlLight;
                //假的背景
                container.BackgroundStyle.BackColor2 = SystemColors.ControlLight;
                //边框样式
                container.BackgroundStyle.Border = eStyleBorderType.Solid;
                // 边框颜色
                container.BackgroundStyle.BorderColor = Color.DarkOliveGreen;
                // 边框颜色2,与边框颜色共用表示固定颜色，不用渐变色
                container.BackgroundStyle.BorderColor2 = Color.DarkOliveGreen;
                // 边框厚度
                container.BackgroundStyle.BorderWidth = 1;
                // 设置四个角是否是圆形，不设置是直角
                container.BackgroundStyle.CornerType = eCornerType.Rounded;
                // 设置圆角程度
                container.BackgroundStyle.CornerDiameter = 6;
                // Each card stacks four labels vertically: name, connection target, port text and
                // status.
                container.Cursor = Cursors.Hand;

                //添加标题
                var label = GetLabelItem();
                label.FontBold = true;
                label.ForeColor = Color.Black;
                // Every label carries the PrinterItem in Tag so OnPrintItemMouseDown knows which
                // printer was clicked, whichever line of the card is hit.
                label.Tag = item;
                label.Text = item.Name;
                container.SubItems.Add(label);

                //打印类型，打印机名称
                label = GetLabelItem();
                label.ForeColor = Color.Black;
                label.Tag = item;
                // PortOrDriver selects what the second line shows: 0 means a port-based printer, 2
                // shows the image-printing text, and any other value shows the driver name.
                if (item.PortOrDriver == 0)
                {
                    var port = PrintPortType.None;
                    // Port holds the port type as text, for example "Ip" selects the IpAddress
                    // field; text that TryParse cannot match leaves port at the enum's zero value.
                    Enum.TryParse<PrintPortType>(item.Port, out port);
                    switch (port)
                    {
                        case PrintPortType.Serial:
                            label.Text = item.SerialPort;
                            break;
                        case PrintPortType.Parallel:
                            label.Text = item.ParallelPort;
                            break;
                        case PrintPortType.Ip:
                            label.Text = item.IpAddress;
                            break;
                        case PrintPortType.Usb:
                            label.Text = "USB口";
                            break;
                        default:
                            label.Text = "未知";
                            break;
                    }
                }
                else if (item.PortOrDriver == 2)
                {
                    label.Text = "生成图片打印";
                }
                else
                {
                    label.Text = item.DriverName;
                }

                container.SubItems.Add(label);

                //添加端口
                label = GetLabelItem();
                label.ForeColor = Color.DarkGray;
                label.Tag = item;
                label.Text = item.Port;
                container.SubItems.Add(label);

                //添加状态
                label = GetLabelItem();
                // Status stores the integer form of PrinterMonitorLevel as written by
                // RefreshPrinterStatus (Normal 0, Warning 1, Error 2); anything other than Normal
                // shows the saved description in maroon.
                if (item.Status == (int)PrinterMonitorLevel.Normal)
                {
                    label.ForeColor = Color.DarkGreen;
                    label.Text = "正常";
                }
                else
                {
                    label.ForeColor = Color.Maroon;
                    label.Text = item.StatusDesc;
                }
                label.Tag = item;
                container.SubItems.Add(label);
                this.usedPanel.Items.Add(container);
            }
            // Forces a repaint after all cards have been added.
            usedPanel.Invalidate();
        }

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <returns></returns>
        private LabelItem GetLabelItem(int width = 140, int height = 180)
        {
            // Each call returns a new label, so every card gets its own four labels and its own
            // MouseDown handler.
            LabelItem item = new LabelItem();

            // The name comes from IdWorkerUtils rather than from the printer, because the card
            // container already uses the printer Id as its name.
            item.Name = IdWorkerUtils.Instance.NextId();
            item.WordWrap = true;
            // ContainerNewLineAfter places the next label on its own line inside the card.
            item.ContainerNewLineAfter = true;
            item.TextAlignment = StringAlignment.Center;
            item.TextLineAlignment = StringAlignment.Center;
            item.Width = width;
            // With the default height of 180 each label is 45 high, so four labels fill one card.
            item.Height = height / 4;
            item.PaddingLeft = item.PaddingRight = -5;
            item.Cursor = Cursors.Hand;
            item.MouseDown += this.OnPrintItemMouseDown;
            return item;
        }

        /// <summary>
        /// 点击显示打印机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintItemMouseDown(object sender, MouseEventArgs e)
        {
            var label = (LabelItem)sender;
            OpenPrinterDialogForm(label.Tag as PrinterItem);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
        }

        private void OnSettingMouseDown(object sender, MouseEventArgs e)
        {
            // Dispatch is by item Name, so these strings must stay equal to the Name values set on
            // the two tiles in InitializeComponent.
            if (sender is MetroTileItem)
            {
                MetroTileItem item = sender as MetroTileItem;
                switch (item.Name)
                {
                    case "addPrinterTile":
                        OpenPrinterDialogForm(null);
                        break;
                    case "refreshStatusTile":
                        RefreshPrinterStatus();
                        break;
                }
            }
        }

        private void OpenPrinterDialogForm(PrinterItem printerItem)
        {
            // A null item means a new printer: the user first picks a port type in
            // SelectPrintPortForm before the editor opens.
            if (printerItem == null)
            {
                // An already open SelectPrintPortForm is reused instead of opening a second one.
                var form = (SelectPrintPortForm)Application.OpenForms["SelectPrintPortForm"];
                if (form == null) form = new SelectPrintPortForm();
                Action<TransparentEventArgs> action = x =>
                {

                    // The selected port type comes back in Data and is converted to a short and
                    // then cast to PrintPortType, so it must hold a numeric value of that enum.
                    short _role = Convert.ToInt16(x.Data);
                    var v = this.ShowOtherItem<PrinterParameter>(MainMenuItem.MENU_SETTING_PRINTER_ADD);
                    v.RefreshUi(null, (PrintPortType)_role);
                };
                // Shows the selection form over a dark overlay with 0.7 opacity; the action runs
                // with the user's choice.
                TransparentFormExt.CreateInstrance().ShowForm(this, this, FindForm(), form, null, 0.7, action, null, null, "#000000");
                form.RefreshUi();
            }
            else
            {
                var v = this.ShowOtherItem<PrinterParameter>(MainMenuItem.MENU_SETTING_PRINTER_ADD);
                // An existing printer opens the same editor page with its item and no preset port
                // type.
                v.RefreshUi(printerItem, PrintPortType.None);
            }
        }


        //刷新打印机状态
        private void RefreshPrinterStatus()
        {
            base.ShowToastNotify(this, "正在刷新打印机状态");
            // Status checks and the save run on a background task so slow printer checks do not
            // block the UI.
            Task.Factory.StartNew(() =>
            {
                if (_printerItemDataSource != null)
                {
                    foreach (var item in _printerItemDataSource)
                    {
                        var monitorResult = PrinterMonitor.CheckPrinterStatus(PrintHelper.ConvertPrinterObject(item, false));
                        // Status is changed only for these three levels; any other level leaves
                        // the earlier value in place while StatusDesc is still overwritten.
                        switch (monitorResult.Item1)
                        {
                            case PrinterMonitorLevel.Normal:
                                item.Status = 0;
                                break;
                            case PrinterMonitorLevel.Warning:
                                item.Status = 1;
                                break;
                            case PrinterMonitorLevel.Error:
                                item.Status = 2;
                                break;
                        }
                        item.StatusDesc = monitorResult.Item2;
                    }

                    // All printers are saved in one transaction under the shared SyncLock; if a
                    // save throws, Complete is never reached and the transaction is disposed
                    // without committing.
                    lock (Global.Instance.SyncLock)
                    {
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var trans = db.GetTransaction())
                            {
                                foreach (var item in _printerItemDataSource)
                                {
                                    db.Save(item);
                                }

                                trans.Complete();
                            }
                        }
                    }
                }
            }).ContinueWith((task) =>
            {
                // The check and refresh run after the background task whether or not it faulted;
                // a failed status check or save shows a failure toast instead of "refresh finished".
                if (IsDisposed || !IsHandleCreated)
                {
                    // Nothing is invoked if the page was closed while the check was running.
                    return;
                }

                this.UIControlSafeInvoke(() =>
                {
                    // The cards are rebuilt from the database, so they show the saved statuses,
                    // not just the objects updated in memory.
                    RefreshUi();
                    if (task.IsFaulted)
                    {
                        base.ShowToastNotify(this, "刷新失败：" + task.Exception.GetBaseException().Message);
                        return;
                    }
                    base.ShowToastNotify(this, "刷新完成");
                });
            });
        }
    }
}
