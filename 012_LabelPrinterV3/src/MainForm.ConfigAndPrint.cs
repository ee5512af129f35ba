/*
 * Loads saved printer settings from a JSON file into the form's controls, builds a PrinterObject
 * back from those controls, and drives a print job from the product grid. When the print button is
 * clicked, InstallPrintProduct turns each grid row into one "#Name#"-keyed Hashtable per copy.
 * GetPrinterObject reads the controls, and Print picks a route by printer type and brand.
 * ApplyDefaultConfig and GetPrinterObject share the ConfigData keys below and store flags as "1"
 * or "0". The combo boxes must already hold their items before ApplyDefaultConfig runs, because
 * every lookup falls back to index 0. RefreshItemsPrice rebinds grid rows to products downloaded
 * for a newly selected store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Template;
using LabelPrinterV3.Component;
using LabelPrinterV3.Utils;
using LabelPrinterV3.Entity;
using SystemIO = System.IO;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using NPoco;
using LabelPrinterV3.Config;
using System.Drawing.Drawing2D;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// These strings are keys in PrinterObject.ConfigData. GetPrinterObject writes them and
        /// ApplyDefaultConfig reads them back, so renaming one makes values saved under the old key
        /// unreadable.
        /// </summary>
        private const string WEIGHT_JIN_PRICE = "weight_jin_price";//称重商品是否金额打印
        private const string WEIGHT_JIN_PRICE_UNIT = "weight_jin_price_unit";//称重商品金额打印的单位(克/两/公斤/斤)
        private const string BARCODE_INPUT_ENTER_NEXT_ROW = "barcode_enter_next_row";//扫码商品名称输入回车分行进行扫码
        /// <summary>
        /// Holds the path of the last template file, which is copied into last_select_template on
        /// load and saved again by GetPrinterObject.
        /// </summary>
        private const string LAST_TEMP_PATH = "last_template";//最后使用记录的模板

        #region 刷新数据库门店商品价格
        /// <summary>
        /// Item1 is the success flag and Item3 the downloaded product list. Rows are matched to the
        /// list by SpecId: a match gets the fresh ProductExt as its Tag, and a row with no match is
        /// removed from the grid. Rows whose Tag is not a ProductExt are left as they are.
        /// </summary>
        private void RefreshItemsPrice(Tuple<bool, string, List<ProductExt>> downRes)
        {
            try
            {
                // On a failed download or a null list the grid is left unchanged and only a
                // message is shown.
                if (!downRes.Item1)
                {
                    MessageBox.Show("未获取门店商品，价格更新失败");
                    return;
                }
                var list = downRes.Item3;
                if (list == null)
                {
                    MessageBox.Show("未获取门店商品，价格更新失败");
                    return;
                }
                // Rows to drop are collected and removed after the loop, so the row collection is
                // not changed while it is being enumerated.
                var itemsNotExist = new List<GridRow>();
                var refreshSelectList = new List<ProductExt>();
                foreach (GridRow row in gridProduct.PrimaryGrid.Rows)
                {
                    var item = row.Tag;
                    var temp = item as ProductExt;
                    if (temp != null)
                    {
                        // With duplicate SpecIds in the download, the first match wins. The lookup
                        // scans the list once per row.
                        var res = list.FirstOrDefault(x => x.SpecId == temp.SpecId);
                        if (res == null)
                        {
                            itemsNotExist.Add(row);
                        }
                        else
                        {
                            // Only the Tag is replaced here, and the cell values are not written
                            // in this loop. The two calls at the end of the method run after all
                            // rows have been rebound.
                            row.Tag = res;
                            // Only rows that found a match are passed on to the stock refresh.
                            refreshSelectList.Add(res);
                        }
                    }
                }

                if (itemsNotExist.Count > 0)
                {
                    // BeginUpdate and EndUpdate batch the removals into one repaint, and EndUpdate
                    // sits in finally so the grid resumes painting even if a removal throws.
                    gridProduct.BeginUpdate();
                    try
                    {
                        itemsNotExist.ForEach(x =>
                        {
                            gridProduct.PrimaryGrid.Rows.Remove(x);
                        });
                    }
                    finally
                    {
                        gridProduct.EndUpdate();
                    }
                }

                // These run whether or not any rows were removed.
                RefreshWeightJinPrice();
                RefreshStockForSelectedStore(refreshSelectList);
            }
            catch (Exception exception)
            {
                // Exceptions are only logged; the user sees no message.
                logger.Error(exception, "切换门店促发更新已选商品价格以及已选商品");
            }
        }
        #endregion

        #region 安装打印机驱动
        /// <summary>
        /// 安装打印机驱动
        /// </summary>
        private void InstallPrinterDriver()
        {
            // The first entry is "None", followed by one entry per installed printer, with display
            // and value being the same name. ApplyDefaultConfig falls back to index 0, so an
            // unknown saved driver selects "None".
            try
            {
                DataTable nameTable = new DataTable("printerDriver");
                nameTable.Columns.Add("name");
                nameTable.Columns.Add("value");
                var rows = nameTable.Rows;
                rows.Add("None", "None");
                // PrinterSettings.InstalledPrinters yields the names of the printers installed on
                // this machine.
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    rows.Add(printerName, printerName);
                }
                printerDriverCom.DataSource = nameTable;
                printerDriverCom.DisplayMember = nameTable.Columns[0].ColumnName;
                printerDriverCom.ValueMember = nameTable.Columns[1].ColumnName;
            }
            catch (Exception exception)
            {
                logger.Error(exception, "组装打印机驱动数据源异常");
            }
        }
        #endregion

        #region 关联默认配置到UI上
        private void ApplyDefaultConfigFromFile()
        {
            try
            {
                // The file is BaseDirectory/DEFAULT_CONFIG_PATH/DEFAULT_CONFIG_NAME. If it is
                // missing or empty, nothing is applied and the controls keep their current values.
                var curFileDirectory = SystemIO.Path.Combine(SystemIO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.DEFAULT_CONFIG_PATH), MainForm.DEFAULT_CONFIG_NAME);
                if (SystemIO.File.Exists(curFileDirectory))
                {
                    var configStr = SystemIO.File.ReadAllText(curFileDirectory);
                    if (!string.IsNullOrEmpty(configStr))
                    {
                        ApplyDefaultConfig(configStr);
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "获取用户默认设置异常");
            }
        }

        /// <summary>
        /// Deserializes a PrinterObject and pushes each setting into its control.
        /// ComboBox.FindString returns the first item whose text starts with the given string,
        /// ignoring case, or -1. Each lookup maps -1 to index 0, so an unknown saved value quietly
        /// selects the first item instead of failing.
        /// </summary>
        private void ApplyDefaultConfig(string configStr)
        {

            try
            {

                if (!string.IsNullOrEmpty(configStr))
                {
                    var printer = JsonUtils.Deserialize<PrinterObject>(configStr);
                    // A PrinterType outside these three cases leaves the radio buttons as they
                    // are.
                    switch (printer.PrinterType)
                    {
                        case PrinterTypeEnum.普通打印机:
                            cbxPrinterTypeBlank.Checked = true;
                            break;
                        case PrinterTypeEnum.标签机:
                            cbxPrinterTypeLabel.Checked = true;
                            break;
                        case PrinterTypeEnum.驱动:
                            cbxPrinterTypeDriver.Checked = true;
                            break;
                    }

                    int index = printerNameCom.FindString(printer.BrandName);
                    printerNameCom.SelectedIndex = index < 0 ? 0 : index;

                    index = printerPortCom.FindString(printer.PortType.ToString());
                    printerPortCom.SelectedIndex = index < 0 ? 0 : index;

                    printerIPCom.Value = printer.Data["ip"];

                    index = printerDriverCom.FindString(printer.Data["drive"]);
                    printerDriverCom.SelectedIndex = index < 0 ? 0 : index;

                    index = cbxComPort.FindString(printer.Data["port"]);
                    cbxComPort.SelectedIndex = index < 0 ? 0 : index;

                    index = cbxComBaud.FindString(printer.Data["baud"]);
                    cbxComBaud.SelectedIndex = index < 0 ? 0 : index;

                    index = cbxLptPort.FindString(printer.Data["lpt"]);
                    cbxLptPort.SelectedIndex = index < 0 ? 0 : index;

                    index = printerDpiCom.FindString(printer.Dpi.ToString());
                    printerDpiCom.SelectedIndex = index < 0 ? 0 : index;

                    // PrintDelay is rounded with DecimalUtils.ToRound before lookup, so the saved
                    // decimal's text matches an item in the delay list.
                    index = cbxPrintDelay.FindString(DecimalUtils.ToRound(printer.PrintDelay).ToString());
                    cbxPrintDelay.SelectedIndex = index < 0 ? 0 : index;

                    // The label setting is handed to ApplyLableXzValue, which is the counterpart
                    // of GetLabelXzValue used in GetPrinterObject.
                    ApplyLableXzValue(printer.Bqxz);

                    // The saved sensor is matched by the text from its Name() extension, while
                    // GetPrinterObject maps it back by index alone.
                    index = printerSenseCom.FindString(printer.Sensor.Name());
                    printerSenseCom.SelectedIndex = index < 0 ? 0 : index;

                    blackHCom.Value = printer.BlackLineHeight;
                    blackGoPageLengthCom.Value = printer.BlackAttachLength;
                    // Density is clamped to the control's Maximum, so an over-range saved value is
                    // lowered instead of being assigned as is.
                    densityCom.Value = Math.Min(printer.Density, densityCom.Maximum);

                    // A BarcodeType outside these two cases leaves both radio buttons unchanged.
                    switch (printer.BarcodeType)
                    {
                        case BarcodeTypeEnum.条形码:
                            cbxBarcodeType1.Checked = true;
                            break;
                        case BarcodeTypeEnum.二维码:
                            cbxBarcodeType2.Checked = true;
                            break;
                    }

                    index = cbxBarcodeFormat.FindString(printer.BarcodeFormat);
                    cbxBarcodeFormat.SelectedIndex = index < 0 ? 0 : index;

                    index = cbxBarcode8Format.FindString(printer.BarcodeFormat8);
                    cbxBarcode8Format.SelectedIndex = index < 0 ? 0 : index;

                    index = cbxBarcode13Format.FindString(printer.BarcodeFormat13);
                    cbxBarcode13Format.SelectedIndex = index < 0 ? 0 : index;

                    // Only select_stock_quantity, select_ticket_quantity and the weight price unit
                    // are guarded with ContainsKey. The other three keys are read directly.
                    if (printer.ConfigData != null)
                    {
                        var weight_jin_price = printer.ConfigData[WEIGHT_JIN_PRICE];//称重商品是否金额打印
                        cbxWeightJinPrice.Checked = weight_jin_price == "1";

                        var barcode_click_enter = printer.ConfigData[BARCODE_INPUT_ENTER_NEXT_ROW];//作为从扫码商品名称回车换行处理
                        cbxSelectNextRow.Checked = barcode_click_enter == "1";

                        if (printer.ConfigData.ContainsKey("select_stock_quantity"))
                        {
                            var select_stock_quantity = printer.ConfigData["select_stock_quantity"];
                            cbxSelectStockQuantity.Checked = select_stock_quantity == "1";
                        }


                        if (printer.ConfigData.ContainsKey("select_ticket_quantity"))
                        {
                            var select_ticket_quantity = printer.ConfigData["select_ticket_quantity"];
                            cbxSelectTicketQuantity.Checked = select_ticket_quantity == "1";
                        }

                        if (printer.ConfigData.ContainsKey(WEIGHT_JIN_PRICE_UNIT))
                        {
                            // The unit box is enabled only while weight price printing is checked,
                            // and this happens only when the unit key is present.
                            cmbUnit.Enabled = cbxWeightJinPrice.Checked;
                            var weight_jin_price_unit = printer.ConfigData[WEIGHT_JIN_PRICE_UNIT];
                            int unitIndex = cmbUnit.FindString(weight_jin_price_unit);
                            cmbUnit.SelectedIndex = unitIndex < 0 ? 0 : unitIndex;
                        }
                        // The saved path is applied at once. ApplyTemplateFromFile skips a missing
                        // file without any message.
                        last_select_template = printer.ConfigData[LAST_TEMP_PATH];
                        ApplyTemplateFromFile(last_select_template);

                    }

                    // The type's default template is used only when the saved path is empty. A
                    // non-empty path to a deleted file leaves no template drawn. If ConfigData is
                    // null, the field keeps whatever value it already held.
                    if (string.IsNullOrEmpty(last_select_template))
                    {
                        //应用类型默认的模板
                        ApplySelectTypeTemplateFromFile();
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "加载默认设置发生异常");
            }
        }


        /// <summary>
        /// 获取并应用选择的标签类型的默认模板
        /// </summary>
        private void ApplySelectTypeTemplateFromFile()
        {
            // Price labels use DEFAULT_TEM_NAME, and every other label type uses
            // DEFAULT_BARCODE_TEM_NAME, both under BaseDirectory/DEFAULT_TEM_PATH.
            try
            {
                //获取模板的路径
                var filePath = SystemIO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.DEFAULT_TEM_PATH);
                var curFileDirectory = string.Empty;
                if (GetLabelType() == LabelTypeEnum.价格标签)
                {
                    curFileDirectory = SystemIO.Path.Combine(filePath, MainForm.DEFAULT_TEM_NAME);
                }
                else
                {
                    curFileDirectory = SystemIO.Path.Combine(filePath, MainForm.DEFAULT_BARCODE_TEM_NAME);
                }
                if (SystemIO.File.Exists(curFileDirectory))
                {
                    ApplyTemplateFromFile(curFileDirectory);
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "应用选择的类型的模板");
            }
        }

        /// <summary>
        /// 获取并应用模板
        /// </summary>
        private void ApplyTemplateFromFile(string filePath)
        {
            // A missing or empty file is skipped. Otherwise the raw JSON text goes to
            // DrawTemplate, and any exception is logged.
            try
            {
                if (SystemIO.File.Exists(filePath))
                {
                    var jsonData = SystemIO.File.ReadAllText(filePath);
                    if (!string.IsNullOrEmpty(jsonData))
                    {
                        DrawTemplate(jsonData);
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "恢复模板异常");
            }
        }

        /// <summary>
        /// Parses the combo's selected value as a LabelTypeEnum, falling back to 价格标签 when there is
        /// no selection or the parse fails.
        /// </summary>
        private LabelTypeEnum GetLabelType()
        {
            LabelTypeEnum resultType = LabelTypeEnum.价格标签;
            if (cbxLabelType.SelectedValue != null)
            {
                if (!Enum.TryParse(cbxLabelType.SelectedValue.ToString(), out resultType))
                {
                    resultType = LabelTypeEnum.价格标签;
                }
            }
            // While isLoading is set, the combo is ignored. The result is 条码标签 when the combined
            // config path contains DEFAULT_CONFIG_PATH, and 价格标签 otherwise.
            if (isLoading)
            {
                if (SystemIO.Path.Combine(SystemIO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.DEFAULT_CONFIG_PATH), MainForm.DEFAULT_CONFIG_NAME).Contains(MainForm.DEFAULT_CONFIG_PATH))
                {
                    resultType = LabelTypeEnum.条码标签;
                }
                else
                {
                    resultType = LabelTypeEnum.价格标签;
                }
            }
            return resultType;
        }

        #endregion

        #region 构造打印参数
        /// <summary>
        /// 获取当前打印机参数
        /// </summary>
        /// <returns></returns>
        private PrinterObject GetPrinterObject()
        {
            // Builds a PrinterObject from the controls, the reverse of ApplyDefaultConfig. Every
            // combo read uses SelectedValue.ToString(), so a combo with no selection throws
            // NullReferenceException. From the print button, that exception surfaces as the "打印异常"
            // message.
            PrinterObject printer = new PrinterObject();

            // When neither the blank nor the label option is checked, the printer type becomes 驱动.
            if (cbxPrinterTypeBlank.Checked)
            {
                printer.PrinterType = PrinterTypeEnum.普通打印机;
            }
            else if (cbxPrinterTypeLabel.Checked)
            {
                printer.PrinterType = PrinterTypeEnum.标签机;
            }
            else
            {
                printer.PrinterType = PrinterTypeEnum.驱动;
            }

            printer.BrandName = printerNameCom.SelectedValue.ToString();
            printer.DynamicLibrary = DynamicLibrary.通用打印模式;
            // Page width, dynamic library mode, pid and vid are fixed values and are not read from
            // any control.
            printer.PageWidth = 80;
            printer.Dpi = Convert.ToInt32(printerDpiCom.SelectedValue);
            printer.Density = Convert.ToInt32(densityCom.Value);
            // Sensor index 0 means SensorLabel, and any other index means the blank or black-mark
            // sensor.
            printer.Sensor = printerSenseCom.SelectedIndex == 0 ? PrinterSensorTypeEnum.SensorLabel : PrinterSensorTypeEnum.SensorBlankOrBlackLabel;
            printer.BlackLineHeight = Convert.ToInt32(blackHCom.Value);
            printer.BlackAttachLength = Convert.ToInt32(blackGoPageLengthCom.Value);
            printer.Bqxz = GetLabelXzValue();
            printer.BarcodeType = cbxBarcodeType1.Checked ? BarcodeTypeEnum.条形码 : BarcodeTypeEnum.二维码;
            printer.BarcodeFormat = cbxBarcodeFormat.SelectedValue.ToString();
            printer.BarcodeFormat8 = cbxBarcode8Format.SelectedValue.ToString();
            printer.BarcodeFormat13 = cbxBarcode13Format.SelectedValue.ToString();
            printer.PrintDelay = Convert.ToDecimal(cbxPrintDelay.SelectedValue.ToString());

            // 端口
            var portTypeValue = printerPortCom.SelectedValue.ToString();
            PortType portType = PortType.None;
            // If the text does not parse, Enum.TryParse sets portType to the enum's zero value,
            // replacing the None set above. Numeric strings also parse.
            Enum.TryParse(portTypeValue, out portType);
            printer.PortType = portType;
            printer.Data["port"] = cbxComPort.SelectedValue.ToString();
            printer.Data["baud"] = cbxComBaud.SelectedValue.ToString();
            printer.Data["lpt"] = cbxLptPort.SelectedValue.ToString();
            printer.Data["pid"] = "0";
            printer.Data["vid"] = "0";
            printer.Data["ip"] = printerIPCom.Value;
            printer.Data["drive"] = printerDriverCom.SelectedValue.ToString();

            // ConfigData is created here if the new object has none, so the key writes below
            // cannot hit a null dictionary.
            if (printer.ConfigData == null)
                printer.ConfigData = new Dictionary<string, string>();
            printer.ConfigData[WEIGHT_JIN_PRICE] = cbxWeightJinPrice.Checked ? "1" : "0";
            printer.ConfigData[WEIGHT_JIN_PRICE_UNIT] = cmbUnit.SelectedValue.ToString(); ;
            printer.ConfigData[BARCODE_INPUT_ENTER_NEXT_ROW] = cbxSelectNextRow.Checked ? "1" : "0";
            printer.ConfigData["select_stock_quantity"] = cbxSelectStockQuantity.Checked ? "1" : "0";
            printer.ConfigData["select_ticket_quantity"] = cbxSelectTicketQuantity.Checked ? "1" : "0";
            // Saving the current template path lets the next ApplyDefaultConfig reopen the same
            // template.
            printer.ConfigData[LAST_TEMP_PATH] = last_select_template;
            return printer;
        }

        /// <summary>
        /// 调整模板大小
        /// </summary>
        private void DesignPageSizeCom_SelectedValueChanged(object sender, EventArgs e)
        {
            // The page size text is expected as "width*height" in millimetres: "40*30" sets width
            // 40 and height 30. Text without '*' throws IndexOutOfRangeException, and non-numeric
            // parts throw FormatException, with no catch here.
            var list = designPageSizeCom.Text.Split(new char[] { '*' });
            labelWidthCom.Value = Convert.ToDecimal(list[0]);
            labelHeightCom.Value = Convert.ToDecimal(list[1]);
            // Refresh repaints the panel at once, so LabelDesignPanel_Paint redraws the outline at
            // the new size.
            labelDesignPanel.Refresh();
        }

        private void LabelDesignPanel_Paint(object sender, PaintEventArgs e)
        {
            var dpi = Convert.ToInt32(printerDpiCom.Text);
            // The size in pixels is pixels-per-millimetre times millimetres, truncated. If the
            // helper returned 4, a 40.5 mm width would draw 162 pixels.
            int dpiWidth = PELLABEX.Common.DpiUtils.MillimetersToPixelsWidth(1);
            int width = (int)(dpiWidth * labelWidthCom.Value);
            int height = (int)(dpiWidth * labelHeightCom.Value);
            Graphics g = e.Graphics;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // The outline rectangle is kept in the rec field as well as drawn.
                rec = new Rectangle(0, 0, width, height);
                g.DrawRectangle(pen, rec);
            }
            // The handler can serve several panels. Only labelDesignPanel also gets the 6x6 dot
            // grid.
            if (sender == labelDesignPanel)
            {
                ControlPaint.DrawGrid(g, new Rectangle(0, 0, width, height), new Size(6, 6), Color.White);
            }
        }

        /// <summary>
        /// 打印价格标签
        /// </summary>
        private void OnPrintCom_Click(object sender, EventArgs e)
        {
            try
            {
                // InstallPrintProduct also updates the price-label print counts. This happens
                // before Print runs, so those updates are already made when printing starts.
                var printProductList = InstallPrintProduct();
                if (printProductList.Count > 0)
                {
                    var printer = GetPrinterObject();
                    var template = GetPrinterTemplate(true);
                    Print(printer, template, printProductList);
                }
                else
                {
                    // An empty list covers both "nothing to print" and a failed count update,
                    // which clears the list.
                    MessageBox.Show("没有要打印的内容");
                }
            }
            catch (Exception exception)
            {
                // Print logs and rethrows, so a print failure is logged twice and then reported to
                // the user here.
                logger.Error(exception, "打印异常");
                MessageBox.Show("打印异常");
            }
        }

        #endregion


        #region 执行打印
        /// <summary>
        /// 执行打印
        /// </summary>
        private void Print(PrinterObject printer, PrinterTemplate template, List<Hashtable> printProductList)
        {
            // Dispatches by printer type. 普通打印机 and 驱动 go to two driver routines that receive none
            // of the arguments. Every other type takes the brand-specific label path.
            try
            {
                //系统驱动  普通模式
                switch (printer.PrinterType)
                {
                    case PrinterTypeEnum.普通打印机:
                        PrintByDriver();
                        break;
                    case PrinterTypeEnum.驱动:
                        PrintByDriver2();
                        break;
                    default:
                        //标签打印  标签模式
                        PrinterBrandEnum printerBrand = PrinterBrandEnum.通用;
                        // A brand name that does not parse becomes the enum's zero value, not 通用.
                        // Enum.TryParse overwrites the initializer on failure.
                        Enum.TryParse(printer.BrandName, out printerBrand);
                        //TSC打印
                        if (printerBrand == PrinterBrandEnum.TSC)
                        {
                            //TSC驱动打印
                            if (printer.PortType == PortType.驱动)
                            {
                                // TSC printers go through TscPrinter only when the port type is
                                // 驱动; any other port uses raw commands.
                                TscPrinter(template, printProductList, printer);
                            }
                            else
                            {
                                PrintByCmd(template, printProductList, printer);
                            }
                        }
                        //CSL打印  
                        //ARGOX(立象)打印  
                        //EASSON(讯天)打印
                        //ZEBRA(斑马)打印  
                        //GODEX(科诚)打印
                        else if (printerBrand == PrinterBrandEnum.CSL
                            || printerBrand == PrinterBrandEnum.Argox
                            || printerBrand == PrinterBrandEnum.Easson
                            || printerBrand == PrinterBrandEnum.Zebra
                            || printerBrand == PrinterBrandEnum.Godex)
                        {
                            // These five brands share BarcodePrinterUtils.DoPrint, which also
                            // receives the form's allParamTable. A null result shows no message.
                            var printRes = BarcodePrinterUtils.DoPrint(printerBrand, template, printProductList, printer, allParamTable);
                            if (printRes != null)
                            {
                                if (printRes.Item1)
                                {
                                    MessageBox.Show(this, "打印完成");
                                }
                                else
                                {
                                    MessageBox.Show(this, printRes.Item2);
                                }
                            }
                        }

                        //指令打印
                        else
                        {
                            // Every brand not named above, including 通用, is printed with raw
                            // commands.
                            PrintByCmd(template, printProductList, printer);
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "打印异常");
                // "throw;" keeps the original stack trace for the caller's handler.
                throw;
            }
        }
        #endregion

        #region 安装打印数据集合

        /// <summary>
        /// Builds the print list: each grid row holding a ProductExt adds one Hashtable per copy.
        /// It also collects distinct price-label ticket ids from the rows that print.
        /// </summary>
        private List<Hashtable> InstallPrintProduct()
        {
            List<Hashtable> tables = new List<Hashtable>();
            try
            {
                //标签关联的删除记录收集
                var delIds = new List<long>();

                foreach (GridRow row in gridProduct.PrimaryGrid.Rows)
                {
                    var item = row.Tag;
                    var product = item as ProductExt;
                    if (product != null)
                    {
                        // PrintNum is cast to int, which truncates: "2.7" gives 2 copies. A value
                        // of zero or below skips the row entirely, including its ticket id.
                        var printQty = (int)TryConvertUtil.ToDecimal(row.Cells["PrintNum"].Value, 1);
                        if (printQty > 0)
                        {
                            for (int i = 0; i < printQty; i++)
                            {
                                // A new table is built for every copy, so a color-size product
                                // does its database lookup once per copy.
                                Hashtable paramTable = GetPrintProductMapData(row, product);
                                tables.Add(paramTable);
                            }
                            // The null-conditional guards a missing ProductPriceLabelTicket cell.
                            // An id of 0 means no ticket, and each id is kept once even if several
                            // rows share it.
                            var delId = TryConvertUtil.ToLong(row.Cells["ProductPriceLabelTicket"]?.Value, 0);
                            if (delId != 0 && !delIds.Contains(delId))
                            {
                                delIds.Add(delId);
                            }
                        }
                    }
                }
                // All ticket ids go to the service in one call. If the update fails, the whole
                // list is cleared so nothing prints.
                if (delIds.Any() && !UpdateProductPriceLabelPrintNum(delIds))
                {
                    tables.Clear();
                }
            }
            catch (Exception ex)
            {
                // On an exception, the error is logged and the tables built so far are returned.
                logger.Error(ex, "获取待打印的商品集合异常");
            }

            return tables;
        }

        /// <summary>
        /// Returns true when there was no failure. Item1 of the service result is read as the
        /// success flag.
        /// </summary>
        private bool UpdateProductPriceLabelPrintNum(List<long> tickets)
        {
            bool result = true;
            try
            {
                var res = ProductPriceLabelUtils.UpdatePriceLabelNum(tickets);
                // A failure reported by the service, or an exception, returns false and shows the message.
                if (!res.Item1)
                {
                    MessageBox.Show(this, "更新价签打印次数失败");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "更新价签打印次数异常");
                MessageBox.Show(this, "更新价签打印次数失败");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Maps one grid row to template placeholders of the form "#Name#", driven by the names in
        /// allParam. A name already present in the table is skipped, so duplicates, or DiscountRate
        /// or DiscountOff listed after Discount, are not added twice.
        /// </summary>
        private static Hashtable GetPrintProductMapData(GridRow row, ProductExt product)
        {
            Hashtable paramTable = new Hashtable();
            var extendInfo = product.ExtendInfoData;
            ProductSpec productSpec = null;
            // 服装需要颜色 尺码
            if (product.ColorSizeFlag == 1)
            {
                // The database connection is opened and disposed within this lookup.
                using (var dbRead = Global.Instance.OpenDataBase)
                {
                    productSpec = dbRead.FirstOrDefault<ProductSpec>(" where id = @0 ", product.SpecId);
                }
            }
            foreach (var propertyName in allParam)
            {
                if (!paramTable.ContainsKey("#" + propertyName + "#"))
                {
                    if (propertyName == "SpecCode")
                    {
                        paramTable.Add("#" + propertyName + "#", product.SpecCode);
                    }
                    else if (propertyName == "safetyStandard")
                    {
                        // The clothing fields below are empty strings unless ColorSizeFlag is 1,
                        // and also when ExtendInfoData or the field is null.
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.safetyStandard ?? "") : "");
                    }
                    else if (propertyName == "lining")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.lining ?? "") : "");
                    }
                    else if (propertyName == "executiveStandard")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.executiveStandard ?? "") : "");
                    }
                    else if (propertyName == "shellFabric")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.shellFabric ?? "") : "");
                    }
                    else if (propertyName == "season")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.season ?? "") : "");
                    }
                    else if (propertyName == "colorSizeYear")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.year ?? "") : "");
                    }
                    else if (propertyName == "texture")
                    {
                        paramTable.Add("#" + propertyName + "#", product.ColorSizeFlag == 1 ? (extendInfo?.texture ?? "") : "");
                    }
                    else if (propertyName == "plusPrice")
                    {
                        // Without PlusFlag the plus price is the literal "0.00". With it, the
                        // price uses the default ToString of its type.
                        paramTable.Add("#" + propertyName + "#", product.PlusFlag ? product.PlusPrice.ToString() : "0.00");
                    }
                    else if (propertyName == "plusTime")
                    {
                        // Both dates use their default ToString and are joined by "-".
                        paramTable.Add("#" + propertyName + "#", product.ValidStartDate.ToString() + "-" + product.ValidendDate.ToString());
                    }
                    else if (propertyName == "ColorName")
                    {
                        paramTable.Add("#" + propertyName + "#", productSpec?.ColorName);
                    }
                    else if (propertyName == "SizeName")
                    {
                        paramTable.Add("#" + propertyName + "#", productSpec?.SizeName);
                    }
                    else if (propertyName == "CategoryName")
                    {
                        paramTable.Add("#" + propertyName + "#", product?.CategoryName);
                    }
                    else if (propertyName == "Discount")
                    {
                        // Discount fills three keys at once. Sale 100 and special 80 give a ratio
                        // of 0.8, so "#Discount#" is "8", "#DiscountRate#" is "80%" and
                        // "#DiscountOff#" is "20%".
                        var salePrice = TryConvertUtil.ToDecimal(row.Cells["SalePrice"].Value);
                        var specialPrice = TryConvertUtil.ToDecimal(row.Cells["SpecialPrice"].Value);
                        // A missing special price counts as the sale price, which gives "10",
                        // "100%" and "0%".
                        if (specialPrice <= 0) specialPrice = salePrice;
                        // A sale price of zero or less would mean dividing by zero, so fixed
                        // values are used instead.
                        if (salePrice <= 0)
                        {
                            paramTable.Add("#Discount#", "0");
                            paramTable.Add("#DiscountRate#", "0%");
                            paramTable.Add("#DiscountOff#", "100%");
                        }
                        else
                        {
                            var discount = specialPrice / salePrice;
                            paramTable.Add("#Discount#", (discount * 10).ToString("0.##"));
                            paramTable.Add("#DiscountRate#", (discount * 100).ToString("0.##") + "%");
                            paramTable.Add("#DiscountOff#", ((1 - discount) * 100).ToString("0.##") + "%");
                        }
                    }
                    else
                    {
                        var key = propertyName;
                        // The Left and Right variants read the same cell as their base price. The
                        // full value is stored under the variant's own key, such as
                        // "#SalePriceLeft#".
                        if (key == "SalePriceLeft" || key == "SalePriceRight") key = "SalePrice";
                        if (key == "VipPriceLeft" || key == "VipPriceRight") key = "VipPrice";
                        if (key == "SpecialPriceLeft" || key == "SpecialPriceRight") key = "SpecialPrice";
                        // When no cell is found for the key, the placeholder is left out of the
                        // table.
                        if (row.Cells[key] != null)
                        {
                            var value = row.Cells[key].Value;
                            // The raw cell Value object is stored as is, not converted to a
                            // string.
                            paramTable.Add("#" + propertyName + "#", value);
                        }
                    }
                }
            }
            return paramTable;
        }

        #endregion
    }
}
