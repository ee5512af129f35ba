/*
 * Keeps the label printer's settings panel and the on-disk default configuration in step, and
 * handles printer driver installation and price/date fixes in the product grid. Nearly every
 * change handler finishes by calling SaveDefaultSetting, which writes the whole object from
 * GetPrinterObject as JSON unless the shared isLoading flag is set. Choosing a port type shows one
 * label/control pair and moves it into the slot used by the network-address row. Choosing a
 * printer brand checks whether its driver is installed and shows btnInstall if not; clicking it
 * downloads a file with WebClient and hands it to UnZip, which extracts it into the program
 * directory and deletes the download folder. The weight-price option recomputes the price and unit
 * cells of gridProduct, and editing a date cell keeps the produce date, valid days and valid date
 * consistent.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using NLog;
using LabelPrinterV3.Utils;
using DevComponents.Editors;
using PELLABEX.Printer;
using PortType = LabelPrinterV3.Utils.PortType;
using PELLABEX.Entity;
using DevComponents.DotNetBar.SuperGrid;

using System.Drawing.Printing;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Data.SqlClient;
using ZXing;
using System.Drawing;
using PELLABEX.Common;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// Serializes GetPrinterObject() to JSON and writes it to DEFAULT_CONFIG_NAME inside
        /// DEFAULT_CONFIG_PATH under the application base directory, replacing the previous file.
        /// It returns true only when the write completes. The handlers in this file ignore the
        /// return value.
        /// </summary>
        private bool SaveDefaultSetting()
        {
            // Filling the controls during loading raises their change events. While isLoading is
            // set, those events return here without writing anything, and the method reports
            // false.
            if (isLoading)
            {
                return false;
            }
            var saveSuccessed = false;

            var configPathFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFAULT_CONFIG_PATH);
            var configPath = Path.Combine(configPathFolder, DEFAULT_CONFIG_NAME);

            // File.WriteAllText does not create missing folders, so the config folder is created
            // first.
            if (!Directory.Exists(configPathFolder))
            {
                var directory = new DirectoryInfo(configPathFolder);
                directory.Create();
            }       

            //检索当前选项
            try
            {
                // Any serialization or file error is logged and swallowed, so a failed save leaves
                // the old file in place and only the false result shows it.
                File.WriteAllText(configPath, JsonUtils.Serialize(this.GetPrinterObject()));
                saveSuccessed = true; 
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存默认设置异常");
            }
            return saveSuccessed;
        }

        /// <summary>
        /// Maps the four rotation checkboxes to degrees, testing them in the order 0, 180, right 90
        /// and left 90. Left 90 is stored as 270. If none is checked the result stays 0.
        /// </summary>
        private int GetLabelXzValue()
        {
            var xz = 0;
            if (cbxXz0.Checked) xz = 0;
            else if (cbxXz180.Checked) xz = 180;
            else if (cbxXz90r.Checked) xz = 90;
            else if (cbxXz90l.Checked) xz = 270;
            return xz;
        }

        /// <summary>
        /// Inverse of GetLabelXzValue: 270 checks cbxXz90l, which GetLabelXzValue reads back as
        /// 270. Any value other than 0, 90, 180 or 270 leaves all four checkboxes as they are.
        /// </summary>
        private void ApplyLableXzValue(int value)
        {
            switch (value)
            {
                case 0:
                    this.cbxXz0.Checked = true;
                    break;
                case 180:
                    this.cbxXz180.Checked = true;
                    break;
                case 90:
                    this.cbxXz90r.Checked = true;
                    break;
                case 270:
                    this.cbxXz90l.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Only the label paper type lets the user pick printer brand, port and IP. For any other
        /// type those controls are disabled, and the port is forced to the driver entry.
        /// </summary>
        private void OnPrinterPaperTypeCheckedChanged(object sender, EventArgs e)
        {
            this.printerNameCom.Enabled = cbxPrinterTypeLabel.Checked;
            this.printerPortCom.Enabled = cbxPrinterTypeLabel.Checked;
            this.printerIPCom.Enabled = cbxPrinterTypeLabel.Checked;
            if (this.printerPortCom.Enabled == false)
            {
                var index = this.printerPortCom.FindString("驱动");
                // FindString returns -1 when no item text starts with the driver entry text, so
                // the first item is selected instead.
                this.printerPortCom.SelectedIndex = index < 0 ? 0 : index;
            }
            SaveDefaultSetting();
        }

        /// <summary>
        /// Shows only the label/control pair that belongs to the selected port type. Serial,
        /// parallel and driver pairs are moved onto the network row's position, so whichever pair
        /// is visible occupies the same slot.
        /// </summary>
        private void OnPrinterPortSelectedIndexChanged(object sender, EventArgs e)
        {
            // When SelectedValue is not a string, or its text names no PortType member, TryParse
            // fails and overwrites portType with the enum's zero value. If that value matches none
            // of the cases below, every pair stays hidden.
            var strValue = this.printerPortCom.SelectedValue as string;
            var portType = PortType.None;
            Enum.TryParse(strValue, out portType);
            // The network row's label and combo positions are read before anything is hidden. They
            // are the anchor slot the other pairs are moved into.
            var labelLocation = this.labelX5.Location;
            var valueLocation = this.printerIPCom.Location;
            
            // Everything is hidden first, so switching from one port type to another never leaves
            // the previous pair showing.
            this.labelX5.Visible = false;
            this.printerIPCom.Visible = false;
            this.labelX1.Visible = false;
            this.cbxComPort.Visible = false;
            this.cbxComBaud.Visible = false;
            this.labelX6.Visible = false;
            this.cbxLptPort.Visible = false;
            this.labelX3.Visible = false;
            this.printerDriverCom.Visible = false;


            switch (portType)
            {
                case PortType.串口:
                    this.labelX1.Visible = true;
                    this.cbxComPort.Visible = true;
                    this.cbxComBaud.Visible = true;
                    this.labelX1.Location = labelLocation;
                    this.cbxComPort.Location = valueLocation;
                    // The baud combo keeps its own horizontal position and is only aligned to the
                    // row's vertical position, so it sits beside the COM port combo.
                    this.cbxComBaud.Location = new Point(this.cbxComBaud.Location.X,valueLocation.Y);
                    break;
                case PortType.并口:
                    this.labelX6.Visible = true;
                    this.cbxLptPort.Visible = true;
                    this.labelX6.Location = labelLocation;
                    this.cbxLptPort.Location = valueLocation;
                    break;
                case PortType.网口:
                    // The network pair needs no move because its positions define the slot.
                    this.labelX5.Visible = true;
                    this.printerIPCom.Visible = true;
                    break;
                case PortType.驱动:
                    this.labelX3.Visible = true;
                    this.printerDriverCom.Visible = true;
                    this.labelX3.Location = labelLocation;
                    this.printerDriverCom.Location = valueLocation;
                    break;
            }
            SaveDefaultSetting();
        }

        /// <summary>
        /// Saves first, then checks whether the selected brand's driver is installed. btnInstall is
        /// shown only when CheckInstall returns a non-null result whose Item1 is false. A null
        /// brand or a null check result hides the button.
        /// </summary>
        private void OnPrinterCommonSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SaveDefaultSetting();
                if (this.printerNameCom.SelectedValue != null)
                {
                    var brandCode = this.printerNameCom.SelectedValue.ToString();
                    var barcode = PrinterBrandEnum.通用;
                    // If the value names no PrinterBrandEnum member, TryParse sets barcode to the
                    // enum's zero value rather than keeping 通用.
                    Enum.TryParse(brandCode, out barcode);

                    var result = BarcodePrinterUtils.CheckInstall(barcode);
                    if (result != null && result.Item1 == false)
                    {
                        this.btnInstall.Visible = true;
                    }
                    else
                    {
                        this.btnInstall.Visible = false;
                    }
                }
                else
                {
                    this.btnInstall.Visible = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "切换选中打印机品牌异常");
            }
        }

        private void OnIpValueChanged(object sender, EventArgs e)
        {
            SaveDefaultSetting();
        }

        /// <summary>
        /// Only the first sensing option enables the blackGoPageLengthCom and blackHCom inputs. Any
        /// other index disables them.
        /// </summary>
        private void printerSenseCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (printerSenseCom.SelectedIndex == 0)
            {
                blackGoPageLengthCom.Enabled = true;
                blackHCom.Enabled = true;
            }
            else
            {
                blackGoPageLengthCom.Enabled = false;
                blackHCom.Enabled = false;
            }
            SaveDefaultSetting();
        }

        /// <summary>
        /// Rotation, barcode-type and spinner changes need no extra control logic, so these
        /// handlers only persist the current settings.
        /// </summary>
        private void OnLabelRoationCheckedChanged(object sender, EventArgs e)
        {
            SaveDefaultSetting();
        }

        private void OnBarcodeTypeCheckedChanged(object sender, EventArgs e)
        {
            SaveDefaultSetting();
        }

        private void OnSpinnerValueChanged(object sender, EventArgs e)
        {
            SaveDefaultSetting();
        }

        /// <summary>
        /// Install flow: re-check the driver, ask BarcodePrinterUtils for a download URL, and
        /// download the file asynchronously into a "download" folder under the base directory. The
        /// button caption then reports progress, and the completed handler passes the file to
        /// UnZip.
        /// </summary>
        private void OnBtnInstallClick(object sender, EventArgs e)
        {
            try
            {
                var strValue = this.printerNameCom.SelectedValue as string;
                // With no brand selected, the button gets its default caption back from Tag and is
                // hidden.
                if (string.IsNullOrEmpty(strValue))
                {
                    this.ChangeInstallButton(this.btnInstall.Tag.ToString(), true, false);
                    return;
                }
                var barcode = PrinterBrandEnum.通用;
                Enum.TryParse(strValue, out barcode);
                var result = BarcodePrinterUtils.CheckInstall(barcode);
                // A null check result ends the click with the button unchanged.
                if (result == null) return;
                // The button stays visible only while the driver is reported as not installed.
                this.ChangeInstallButton(this.btnInstall.Tag.ToString(), true, result.Item1 == false);
                if (result.Item1 == true)
                {
                    MessageBox.Show(this, "检测到已安装，可以使用");
                    return;
                }

                var urlResult = BarcodePrinterUtils.GetInstallUrl(barcode);
                // Item1 false from GetInstallUrl means the brand has no online installer.
                if (urlResult != null && urlResult.Item1 == false)
                {
                    MessageBox.Show(this, "不支持在线安装");
                    return;
                }
                var url = urlResult.Item2;
                var downloadFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "download\\");
                if (!Directory.Exists(downloadFolder))
                {
                    Directory.CreateDirectory(downloadFolder);
                }
                // Resets the folder's attributes, and the old file's attributes below, so a
                // read-only flag does not block deleting or writing.
                File.SetAttributes(downloadFolder, FileAttributes.Normal);
                // The local file name is the URL text after its last slash. For example,
                // ".../drivers/setup.zip" gives "setup.zip". With no slash, LastIndexOf returns -1
                // and the whole URL text is used.
                var fileName = url.Substring(url.LastIndexOf('/') + 1);
                var downloadFileName = Path.Combine(downloadFolder, fileName);
                // Any earlier download of the same name is deleted so the new download starts from
                // an empty file.
                if (File.Exists(downloadFileName))
                {
                    File.SetAttributes(downloadFileName, FileAttributes.Normal);
                    File.Delete(downloadFileName);
                }
                WebClient client = new WebClient();
                client.DownloadFileAsync(new Uri(url), downloadFileName);
                // While downloading, the button shows the percentage and is disabled, so it cannot
                // start a second download.
                client.DownloadProgressChanged += (s, args) =>
                {
                    this.ChangeInstallButton(string.Format("下载中...{0}%", args.ProgressPercentage), false, true);
                };
                // The client is disposed as soon as the download ends, whether it succeeded or
                // failed.
                client.DownloadFileCompleted += (s, args) =>
                {
                    client.Dispose();
                    // On a failed download, the button becomes a clickable retry, and the error is
                    // logged and shown.
                    if (args.Error != null)
                    {
                        var message = string.Format("条码打印机安装文件下载失败，发生了下面的错误：\r\n{0}", args.Error.Message);
                        logger.Error(message);
                        this.ChangeInstallButton(string.Format("下载失败，请重试"), true, true);
                        MessageBox.Show(this, message);
                        return;
                    }
                    this.ChangeInstallButton(string.Format("校验下载文件....."), false, true);
                    // A one-second pause comes between showing the checking caption and starting
                    // extraction.
                    System.Threading.Thread.Sleep(1000);
                    // After a successful install, the button returns to its default caption and is
                    // hidden. After a failure it is shown and enabled for another try.
                    if (UnZip(downloadFileName))
                    {
                        this.ChangeInstallButton(this.btnInstall.Tag.ToString(), true, false);
                    }
                    else
                    {
                        this.ChangeInstallButton(this.btnInstall.Tag.ToString(), true, true);
                    }
                };
            }
            catch (Exception ex)
            {
                logger.Error(ex, "安装发生异常");
            }
        }

        
        /// <summary>
        /// Extracts a downloaded .zip into the application base directory, then deletes the file
        /// and its whole containing folder. The extension test is case-sensitive, so ".ZIP" is
        /// rejected. It returns true only after a full install, and every failure path resets the
        /// button to "try again".
        /// </summary>
        private bool UnZip(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    MessageBox.Show(this, "下载的文件找不到了...");
                    return false;
                }
                File.SetAttributes(fileName, FileAttributes.Normal);
                if (Path.GetFileName(fileName).EndsWith(".zip"))
                {
                    this.ChangeInstallButton(string.Format("安装中....."), false, true);
                    using (var unziFile = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {
                        using (var unzip = ZipStorer.Open(unziFile, FileAccess.Read))
                        {
                            var dir = unzip.ReadCentralDir();
                            // baseDir gets a trailing separator so the prefix test cannot match a
                            // sibling folder, such as "App2" when the base is "App".
                            var baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            {
                                baseDir += Path.DirectorySeparatorChar;
                            }
                            foreach (ZipStorer.ZipFileEntry entry in dir)
                            {
                                // Each entry path is resolved to an absolute path before the
                                // containment test. For example, with base C:\App\, the entry
                                // "..\x.dll" resolves to C:\x.dll, which does not start with
                                // C:\App\ and is logged and skipped.
                                var outfile = Path.GetFullPath(Path.Combine(baseDir, entry.FilenameInZip));
                                if (!outfile.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                                {
                                    logger.Warn("条码打印机安装文件中的路径超出程序目录，已跳过：" + entry.FilenameInZip);
                                    continue;
                                }
                                unzip.ExtractFile(entry, outfile);
                            }
                        }
                    }
                    System.Threading.Thread.Sleep(1000);
                    // folder is the download folder itself, so the recursive delete removes it
                    // together with anything else stored there.
                    var folder = Path.GetDirectoryName(fileName);
                    File.SetAttributes(folder, FileAttributes.Normal);
                    File.Delete(fileName);
                    System.Threading.Thread.Sleep(1000);
                    Directory.Delete(folder, true);
                    MessageBox.Show(this, "安装成功");
                    return true;
                }
                else
                {
                    // A file without the .zip extension is not opened. It stays on disk and the
                    // button offers another try.
                    logger.Info("条码打印机下载的文件扩展名不正确");
                    this.ChangeInstallButton(string.Format("再试一次"), true, true);
                    MessageBox.Show(this, "条码打印机下载的文件扩展名不正确");
                    return false;
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // Access denial gets its own message asking the user to close security software.
                // All other errors fall to the general handler below.
                logger.Error(ex, "没有权限操作当前工作目录");
                MessageBox.Show(this, "安装失败,请关闭安全卫士和杀毒软件后重试");
                this.ChangeInstallButton(string.Format("再试一次"), true, true);
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "条码秤下载依赖解压缩异常");
                MessageBox.Show(this, "条码秤安装文件解压异常");
                this.ChangeInstallButton(string.Format("再试一次"), true, true);
                return false;
            }
        }

        /// <summary>
        /// Sets caption, enabled state and visibility together. Refresh repaints at once, so the
        /// new caption appears before any blocking steps later in the same handler, such as the
        /// one-second sleeps.
        /// </summary>
        private void ChangeInstallButton(string text, bool enable, bool visible)
        {
            this.btnInstall.Text = text;
            this.btnInstall.Enabled = enable;
            this.btnInstall.Visible = visible;
            this.btnInstall.Refresh();
        }

        /// <summary>
        /// Shared handler for settings checkboxes and comboboxes, dispatching on the control's Tag
        /// text. Whatever the sender, it ends by saving the settings.
        /// </summary>
        private void OnCbxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            if (checkbox != null)
            {
                if (checkbox.Tag != null && !string.IsNullOrEmpty(checkbox.Tag.ToString()))
                {
                    switch (checkbox.Tag.ToString())
                    {
                        case "barcode_enter_next_row":
                            // This option needs no immediate UI update. Its value reaches the
                            // config only through the save below.
                            break;
                        case "weight_jin_price":
                            this.RefreshWeightJinPrice();
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // A sender that is not a CheckBoxX is tried as a ComboBoxEx. Only the unit combo
                // with the "weight_jin_price_unit" tag triggers a grid refresh.
                var combobox = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
                if (combobox != null && combobox.Tag != null && !string.IsNullOrEmpty(combobox.Tag.ToString()))
                {
                    if (combobox.Tag.ToString() == "weight_jin_price_unit")
                    {
                        this.RefreshWeightJinPrice();
                    }
                }
            }
            SaveDefaultSetting();
        }

        /// <summary>
        /// Rewrites the displayed price and unit cells of every product row. Weighed products,
        /// those with WeightFlag 1 and WeightWay 1, show half of each stored price and the unit
        /// selected in cmbUnit while cbxWeightJinPrice is checked. All other products show the
        /// stored values. For example, a stored SalePrice of 10 shows as 5.
        /// </summary>
        private void RefreshWeightJinPrice()
        {
            try
            {
                var weightJinPrice = this.cbxWeightJinPrice.Checked;
                // The unit picker is usable only while the weight-price option is on.
                this.cmbUnit.Enabled = weightJinPrice;
                foreach (DevComponents.DotNetBar.SuperGrid.GridRow row in this.gridProduct.PrimaryGrid.Rows)
                {
                    var product = row.Tag as ProductExt;
                    // allParam supplies the column names. Names other than the five handled cases
                    // are left untouched.
                    foreach (var param in allParam)
                    {
                        // Rows whose Tag is not a ProductExt are skipped.
                        if (row != null && product != null)
                        {
                            var weightFlag = StringUtils.GetInt(product.WeightFlag);
                            var weightWay = StringUtils.GetInt(product.WeightWay);
                            //根据类型为称重商品计算显示的市场金额
                            switch (param)
                            {
                                case "SalePrice":
                                    // The product's own fields are never modified, only the cells.
                                    // Turning the option off therefore restores the original
                                    // prices from the product.
                                    var salePrice = DecimalUtils.ToRound(StringUtils.GetDecimal(product.SalePrice), 2);
                                    if (weightJinPrice == true && weightFlag == 1 && weightWay == 1)
                                    {
                                        row.Cells[param].Value = DecimalUtils.ToRound(StringUtils.GetDecimal(salePrice) / 2, 2);
                                    }
                                    else
                                    {
                                        row.Cells[param].Value = salePrice;
                                    }
                                    break;
                                case "VipPrice":
                                    var vipPrice = DecimalUtils.ToRound(StringUtils.GetDecimal(product.VipPrice), 2);
                                    if (weightJinPrice == true && weightFlag == 1 && weightWay == 1)
                                    {
                                        row.Cells[param].Value = DecimalUtils.ToRound(StringUtils.GetDecimal(vipPrice) / 2, 2);
                                    }
                                    else
                                    {
                                        row.Cells[param].Value = vipPrice;
                                    }
                                    break;
                                case "SpecialPrice":
                                    var specialPrice = DecimalUtils.ToRound(StringUtils.GetDecimal(product.SpecialPrice), 2);
                                    if (weightJinPrice == true && weightFlag == 1 && weightWay == 1)
                                    {
                                        row.Cells[param].Value = DecimalUtils.ToRound(StringUtils.GetDecimal(specialPrice) / 2, 2);
                                    }
                                    else
                                    {
                                        row.Cells[param].Value = specialPrice;
                                    }
                                    break;
                                case "UnitName":
                                    if (weightJinPrice == true && weightFlag == 1 && weightWay == 1)
                                    {
                                        // While the option is on, weighed rows show the selected
                                        // unit instead of the product's own UnitName.
                                        row.Cells[param].Value = this.cmbUnit.SelectedValue.ToString();
                                    }
                                    else
                                    {
                                        row.Cells[param].Value = product.UnitName;
                                    }
                                    break;
                                case "PlusPrice":
                                    var plusPrice = DecimalUtils.ToRound(StringUtils.GetDecimal(product.PlusPrice), 2);
                                    if (weightJinPrice == true && weightFlag == 1 && weightWay == 1)
                                    {
                                        row.Cells[param].Value = DecimalUtils.ToRound(StringUtils.GetDecimal(plusPrice) / 2, 2);
                                    }
                                    else
                                    {
                                        row.Cells[param].Value = plusPrice;
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "刷新称重商品显示市斤价异常");
            }
        }

        /// <summary>
        /// After a date-related cell is edited, each date cell of the active row is validated and
        /// reformatted as yyyy-MM-dd. The edit then drives the matching recalculation: ProduceDate
        /// plus ValidDays gives ValidDate, or ValidDate minus ValidDays gives ProduceDate.
        /// </summary>
        private void gridProduct_EndEdit(object sender, GridEditEventArgs e)
        {
            logger.Info("gridProduct_EndEdit---》begin");
            try
            {
                var columnName = e.GridCell.GridColumn.Name;
                var rowIndex = e.GridCell.GridRow;
                // Edits to the barcode column need no handling here.
                if (columnName == "BarCode")
                {

                }
                else if (columnName == "ValidDays"
                    || columnName == "ValidDate"
                    || columnName == "ProduceDate"
                    || columnName == "Opened")
                {
                    // Reads from the grid's active row, and takes the edited column's name from
                    // its column index.
                    var row = gridProduct.PrimaryGrid.ActiveRow as DevComponents.DotNetBar.SuperGrid.GridRow;
                    var columnName2 = gridProduct.PrimaryGrid.Columns[e.GridCell.ColumnIndex].Name;
                    var newValue = e.GridCell.Value.ToString();
                    // The dates start at now, so an empty cell is filled with today's date when it
                    // is reformatted below.
                    DateTime pdate = DateTime.Now;
                    DateTime vdate = DateTime.Now;
                    DateTime opendate = DateTime.Now;

                    //日期类型输入校验
                    if (row.Cells["ProduceDate"].Value != null && !DateTime.TryParse(row.Cells["ProduceDate"].Value.ToString(), out pdate))
                    {
                        // An unparseable date is replaced with today, and the handler returns
                        // before any recalculation.
                        MessageBox.Show("生产日期格式不正确");
                        row.Cells["ProduceDate"].Value = DateTimeUtils.GetNowFormat("yyyy-MM-dd");
                        return;
                    }
                    row.Cells["ProduceDate"].Value = pdate.ToString("yyyy-MM-dd");

                    if (row.Cells["Opened"].Value != null && !DateTime.TryParse(row.Cells["Opened"].Value.ToString(), out opendate))
                    {
                        MessageBox.Show("开封日期格式不正确");
                        row.Cells["Opened"].Value = DateTimeUtils.GetNowFormat("yyyy-MM-dd");
                        return;
                    }
                    row.Cells["Opened"].Value = opendate.ToString("yyyy-MM-dd");

                    if (row.Cells["ValidDate"].Value != null && !DateTime.TryParse(row.Cells["ValidDate"].Value.ToString(), out vdate))
                    {
                        MessageBox.Show("有效日期格式不正确");
                        row.Cells["ValidDate"].Value = DateTimeUtils.GetNowFormat("yyyy-MM-dd");
                        return;
                    }
                    row.Cells["ValidDate"].Value = vdate.ToString("yyyy-MM-dd");

                    // An empty ValidDays counts as 0. Non-numeric text makes Convert throw, which
                    // the catch below logs, leaving the other cells as already reformatted.
                    var vdays = 0;
                    if (row.Cells["ValidDays"].Value != null)
                    {
                        vdays = Convert.ToInt32(row.Cells["ValidDays"].Value.ToString());
                    }

                    switch (columnName2)
                    {
                        case "ProduceDate":
                        case "ValidDays":
                            // Editing the produce date or the day count recomputes ValidDate. For
                            // example, a produce date plus 30 valid days gives a valid date 30
                            // days later.
                            var date = pdate.AddDays(vdays);
                            var str = date.ToString("yyyy-MM-dd");
                            row.Cells["ValidDate"].Value = str;
                            break;
                        case "ValidDate":
                            // Editing ValidDate recomputes ProduceDate backward by ValidDays from
                            // the just-normalized ValidDate cell.
                            var produceDate = Convert.ToDateTime(row.Cells["ValidDate"].Value);
                            produceDate = produceDate.AddDays(-vdays);
                            var produceDateText = produceDate.ToString("yyyy-MM-dd");
                            row.Cells["ProduceDate"].Value = produceDateText;
                            break;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "搜索商品发生异常");
            }

            // Logged on every path except the early returns after an invalid date.
            logger.Info("gridProduct_EndEdit---》end");
        }
    }
}
