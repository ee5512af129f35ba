/*
 * Handles MainForm's UI events: product-grid editing, the millimetre ruler painted on panelEx4,
 * dragging and resizing of barcode picture boxes, text-box styling from a context menu, and
 * picking template files. ShowBarcodeLib renders the barcode preview. It reads the printer's
 * format settings and the current template's bar width, then takes the text from a control's Tag
 * and draws either a ZXing QR code or a BarcodeLib linear code sized to the box. When there is no
 * text, RestoreBarcodePlaceholder puts back the design-time background image. RefreshTemplateCom
 * and TemplateFileCom_SelectedIndexChanged share the _refreshingTemplateCom flag, so that
 * refilling the template list does not load a template by mistake.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Printer;
using PELLABEX.Template.Forms;
using LabelPrinterV3.Component;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using NLog;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using PELLABEX.Entity;
using ZXing.Common;
using ZXing.QrCode;

namespace LabelPrinterV3
{
    public partial class MainForm : BaseForm
    {
        private void GridProduct_RowActivated(object sender, GridRowActivatedEventArgs e)
        {
            logger.Info("GridProduct_RowActivated---》begin");

            try
            {
                // Only acts when the panel's active row is a GridRow; its Tag is read into a
                // local, and any exception is logged between the begin and end log lines.
                if (e.GridPanel.ActiveRow is GridRow row)
                {
                    var isAddNewRow = row.Tag;
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(ex, "新增行默认选中发生异常");
            }

            logger.Info("GridProduct_RowActivated---》end");
        }

        private void gridProduct_CellClick(object sender, GridCellClickEventArgs e)
        {
            // The printer object is fetched lazily on the first cell click and then kept, because
            // ShowBarcodeLib returns early while printer is null.
            if (printer == null)
            {
                printer = GetPrinterObject();
            }
            logger.Info("gridProduct_CellClick---》begin");
            try
            {
                // editingCell is set by gridProduct_BeginEdit, so it is the last cell that entered
                // edit mode; its editor is cancelled before a new edit starts on the clicked cell.
                if (editingCell != null && editingCell.IsEditorCell)
                {
                    editingCell.CancelEdit();
                }

                e.GridCell.BeginEdit(true);
            }
            catch (System.Exception ex)
            {
                logger.Error(ex, "鼠标click的同时有其他正在编辑就会导致有这样的问题");
            }
            logger.Info("gridProduct_CellClick---》end");
        }

        private void gridProduct_BeginEdit(object sender, GridEditEventArgs e)
        {
            // Remembers the cell being edited so that gridProduct_CellClick can cancel it later.
            editingCell = e.GridCell;
        }

        private void OnPrintDelaySelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of print delay is saved at once as part of the default settings.
            SaveDefaultSetting();
        }

        private void OnPanelEx4Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Black))
            using (Font font = new Font("Arial", 8))
            {
                // 绘制横向刻度
                int i = 0;
                int maxWidth = this.panelEx4.Width;
                int left = this.panelEx4.Padding.Left;
                int top = this.panelEx4.Padding.Top;
                // Pixels per millimetre, so each loop step is one millimetre on screen.
                int unit = DpiUtils.MillimetersToPixelsWidth(1);

                int pos = 0;
                while (pos < maxWidth)
                {
                    int height = 20;
                    // Tick lengths follow the step index: 20 px every 10 mm with a label, 15 px
                    // every 5 mm, and 5 px otherwise. For example, i = 20 draws a 20 px tick
                    // labelled "2".
                    if (i % 10 == 0)
                    {
                        height = 20;
                        string str = (i / 10).ToString() ?? "";
                        // A rough text width, taken as half the font height per character, used to
                        // put the label to the left of its tick.
                        int fontWidth = str.Length * font.Height / 2;

                        //绘制文本
                        using (SolidBrush brush = new SolidBrush(Color.Black))
                        {
                            e.Graphics.DrawString(str, font, brush, left + pos - fontWidth - 3, top - height - 3);
                        }

                    }
                    else if (i % 5 == 0)
                    {
                        height = 15;
                    }
                    else
                    {
                        height = 5;
                    }

                    // Horizontal ticks are drawn upward from the top padding line, starting at the
                    // left padding offset.
                    e.Graphics.DrawLine(pen, left + pos, top - height, left + pos, top);
                    pos += unit;
                    i++;
                }


                // 绘制纵向刻度

                int j = 0;
                int maxHeight = this.panelEx4.Height;

                int k = 0;
                while (k < maxHeight)
                {
                    int height = 20;
                    if (j % 10 == 0)
                    {
                        height = 20;
                        string str = (j / 10).ToString() ?? "";
                        int fontWidth = str.Length * font.Height / 2;

                        //绘制文本
                        using (SolidBrush brush = new SolidBrush(Color.Black))
                        {
                            // Vertical labels sit left of the tick at the tick's y position;
                            // fontWidth is computed here but not used for placement.
                            e.Graphics.DrawString(str, font, brush, left - height - 3, top + k);
                        }

                    }
                    else if (j % 5 == 0)
                    {
                        height = 15;
                    }
                    else
                    {
                        height = 5;
                    }

                    // Vertical ticks extend leftward from the left padding line, one per
                    // millimetre down the panel height.
                    e.Graphics.DrawLine(pen, left - height, top + k, left, top + k);
                    k += unit;
                    j++;
                }
            }
        }

        private void gridProduct_RowAdded(object sender, GridRowAddedEventArgs e)
        {

        }

        private void itemSubNoCom_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag by recording where the mouse was pressed inside the picture box.
            Move_Flag = true;
            x_Pos = e.X;
            y_Pos = e.Y;
        }

        private void itemSubNoCom_MouseMove(object sender, MouseEventArgs e)
        {
            if (Move_Flag)
            {
                PictureBox picturebox = sender as PictureBox;

                // e.X is relative to the picture box, which moves with the mouse, so the
                // difference from x_Pos is the step. For example, x_Pos = 10 and e.X = 15 moves
                // Left by 5.
                picturebox.Left += e.X - x_Pos;
                // Left and Top are clamped to at least 1, so the box cannot be dragged past the
                // container's top-left edge.
                if (picturebox.Left < 1)
                {
                    picturebox.Left = 1;
                }
                picturebox.Top += e.Y - y_Pos;
                if (picturebox.Top < 1)
                {
                    picturebox.Top = 1;
                }
            }
        }

        private void itemSubNoCom_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag; MouseMove does nothing until the next MouseDown.
            Move_Flag = false;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Global.Instance.Online = true;
            // Sets online mode, then shows DownloadForm with a callback that reinitialises the
            // product cache through StoreProductUtils.
            var downloadFrm = new DownloadForm(() =>
            {
                StoreProductUtils.Instance.InitCacaheProduct();
            });

            TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), downloadFrm, 0.8f);
        }


        private void left_Click(object sender, EventArgs e)
        {
            // Alignment applies only when the control that opened the context menu is a
            // TextBoxExt; other sources are ignored.
            if (contextMenuStrip1.SourceControl is TextBoxExt control)
            {
                control.TextAlign = HorizontalAlignment.Left;
            }
        }

        private void center_Click(object sender, EventArgs e)
        {

            if (contextMenuStrip1.SourceControl is TextBoxExt control)
            {
                control.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void right_Click(object sender, EventArgs e)
        {

            if (contextMenuStrip1.SourceControl is TextBoxExt control)
            {
                control.TextAlign = HorizontalAlignment.Right;
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Opens the fixed import-template address with the system's default handler.
            Process.Start("https://files.example/template/%E6%A0%87%E7%AD%BE%E5%95%86%E5%93%81%E5%AF%BC%E5%85%A5%E6%A8%A1%E7%89%88.xlsx");
        }

        private void gridProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                // Enter in the product grid runs whatever EnterNextRowAction is assigned; the
                // null-conditional call skips it when none is set.
                EnterNextRowAction?.Invoke();
            }
        }

        private void itemBarCodeCom_SizeChanged(object sender, EventArgs e)
        {
            //调整宽度后重新设置图片
            ShowBarcodeLib(itemBarCodeCom, "BarCode");
        }

        private void itemSubNoCom_SizeChanged(object sender, EventArgs e)
        {
            // Each barcode box renders at its own pixel size, so it is redrawn whenever its size
            // changes.
            ShowBarcodeLib(itemSubNoCom, "SubNo");
        }

        private void itemSpecCodeCom_SizeChanged(object sender, EventArgs e)
        {
            ShowBarcodeLib(itemSpecCodeCom, "SpecCode");
        }

        private void ShowBarcodeLib(PictureBoxExt pictureBoxEx, string barcoderControl = "BarCode", int height = 0,
            string str = "")
        {
            try
            {
                // No printer means no barcode format settings, so nothing is drawn and the box
                // keeps its current image.
                if (printer == null)
                {
                    return;
                }


                // The bar width comes from the current template's control settings and is later
                // truncated to int for BarcodeLib.
                var barLine = GetPrinterTemplate(true).Control.BarcodeLineWidth;
                BarcodeFormat barType13 = BarcodeFormat.CODE_128;
                BarcodeFormat barType = BarcodeFormat.CODE_128;
                BarcodeFormat barType8 = BarcodeFormat.CODE_128;
                // The three formats come from the printer's settings and are used for 8-character
                // text, 13-character text and all other lengths.
                Enum.TryParse(printer.BarcodeFormat, out barType);
                Convert2TscBarcode(barType);
                Enum.TryParse(printer.BarcodeFormat8, out barType8);
                Convert2TscBarcode(barType8);
                Enum.TryParse(printer.BarcodeFormat13, out barType13);
                Convert2TscBarcode(barType13);

                // When no text is passed, the text is taken from the Tag of the control picked by
                // barcoderControl, not from pictureBoxEx itself.
                if (string.IsNullOrWhiteSpace(str))
                {
                    switch (barcoderControl)
                    {
                        case "BarCode":
                            if (itemBarCodeCom.Tag == null)
                            {
                                break;
                            }

                            str = itemBarCodeCom.Tag.ToString();
                            break;
                        case "SpecCode":
                            if (itemSpecCodeCom.Tag == null)
                            {
                                break;
                            }

                            str = itemSpecCodeCom.Tag.ToString();
                            break;
                        case "SubNo":
                            if (itemSubNoCom.Tag != null)
                            {
                                str = itemSubNoCom.Tag.ToString();
                            }
                            break;
                    }
                    // With no text available, the rendered image is removed and the placeholder is
                    // restored instead of encoding an empty value.
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        RestoreBarcodePlaceholder(pictureBoxEx);
                        return;
                    }
                }
                // The background placeholder is disposed and cleared before drawing, so it does
                // not show behind the generated image.
                if (pictureBoxEx.BackgroundImage != null)
                {
                    pictureBoxEx.BackgroundImage?.Dispose();
                    pictureBoxEx.BackgroundImage = null;
                }

                if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                {
                    pictureBoxEx.IsQRCode = true;
                    // The QR code is square, with its side equal to the box height, so a wide box
                    // gets a square image on its left.
                    BarcodeWriter barcodeWriter = new BarcodeWriter
                    {
                        Format = BarcodeFormat.QR_CODE,
                        Options = new QrCodeEncodingOptions
                        {
                            DisableECI = true,//设置内容编码
                            CharacterSet = "UTF-8",  //设置二维码的宽度和高度
                            Width = pictureBoxEx.Height,
                            Height = pictureBoxEx.Height,
                            Margin = 0//设置二维码的边距,单位不是固定像素
                        }
                    };
                    try
                    {
                        // The writer output is redrawn onto a new bitmap of the same size with
                        // bicubic interpolation; the previous Image is disposed before the new one
                        // is assigned.
                        var writeableBitmap = barcodeWriter.Write(str);
                        if (pictureBoxEx.Image != null)
                        {
                            pictureBoxEx.Image.Dispose();
                            pictureBoxEx.Image = null;
                        }
                        Rectangle rect = new Rectangle(0, 0, pictureBoxEx.Height, pictureBoxEx.Height);
                        Bitmap image = new Bitmap(pictureBoxEx.Height, pictureBoxEx.Height);
                        Graphics g = Graphics.FromImage(image);
                        g.Clear(Color.Transparent);
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;//设置高质量插值法
                        g.DrawImage(writeableBitmap, rect);
                        pictureBoxEx.Image = image;
                        g.Dispose();
                        writeableBitmap.Dispose();
                    }
                    catch (Exception e)
                    {
                        logger.Error(e, "绘制条码异常");
                    }
                }
                else
                {
                    pictureBoxEx.IsQRCode = false;
                    BarcodeLib.TYPE barcodeType;
                    var barcodeLength = str.Length;
                    // The text length picks the symbology. For example, "6901234567892" has 13
                    // characters and uses barType13, an 8-character code uses barType8, and
                    // anything else uses barType.
                    switch (barcodeLength)
                    {
                        case 8:
                            barcodeType = ZxingCode2BacodeType(barType8);
                            break;
                        case 13:
                            barcodeType = ZxingCode2BacodeType(barType13);
                            break;
                        default:
                            barcodeType = ZxingCode2BacodeType(barType);
                            break;
                    }
                    using (var ean = new BarcodeLib.Barcode())
                    {
                        ean.BackColor = Color.White;
                        ean.ForeColor = Color.Black;
                        ean.IncludeLabel = true;
                        ean.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                        ean.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                        ean.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        ean.Height = pictureBoxEx.Height;
                        // A positive height argument overrides the box height for the barcode
                        // only; the final bitmap is still stretched to the full box.
                        if (height > 0)
                        {
                            ean.Height = height;
                        }

                        ean.Width = pictureBoxEx.Width;

                        var alternateLabel = "";
                        // The label font follows the matching item control, and the printed label
                        // is a fixed prefix plus the text.
                        switch (barcoderControl)
                        {
                            case "BarCode":
                                ean.LabelFont = itemBarCodeCom.Font;
                                alternateLabel = "条码:";
                                break;
                            case "SubNo":
                                ean.LabelFont = itemSubNoCom.Font;
                                alternateLabel = "自编码:";
                                break;
                            case "SpecCode":
                                ean.LabelFont = itemSpecCodeCom.Font;
                                alternateLabel = "规格码:";
                                break;
                        }

                        ean.BarWidth = (int)barLine;
                        ean.RawData = str;
                        ean.AlternateLabel = alternateLabel + str;
                        var bitmap = ean.Encode(barcodeType, str);
                        if (pictureBoxEx.Image != null)
                        {
                            pictureBoxEx.Image.Dispose();
                            pictureBoxEx.Image = null;
                        }

                        // The encoded barcode is scaled into a new bitmap exactly the box's width
                        // and height and replaces the old Image, which is disposed first.
                        Rectangle rect = new Rectangle(0, 0, pictureBoxEx.Width, pictureBoxEx.Height);
                        Bitmap image = new Bitmap(pictureBoxEx.Width, pictureBoxEx.Height);
                        Graphics g = Graphics.FromImage(image);
                        g.Clear(Color.Transparent);
                        g.InterpolationMode =
                            System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;//设置高质量插值法
                        g.DrawImage(bitmap, rect);
                        pictureBoxEx.Image = image;
                        g.Dispose();
                    }

                }
            }
            catch (Exception e)
            {
                // Any failure outside the QR block is logged by message only, and the box keeps
                // whatever state it reached.
                logger.Error(e.Message);
            }
        }

        private void RestoreBarcodePlaceholder(PictureBoxExt pictureBoxEx)
        {
            try
            {
                // Clears the rendered image and QR flag, then sets a placeholder background only
                // if none is present, so an existing background is kept.
                if (pictureBoxEx.Image != null)
                {
                    pictureBoxEx.Image.Dispose();
                    pictureBoxEx.Image = null;
                }

                pictureBoxEx.IsQRCode = false;

                if (pictureBoxEx.BackgroundImage == null)
                {
                    pictureBoxEx.BackgroundImage = GetBarcodePlaceholder(pictureBoxEx.Name);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "恢复条码占位图异常");
            }
        }

        /// <summary>
        /// 获取条码控件对应的占位图
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        private Image GetBarcodePlaceholder(string controlName)
        {
            //自编码 注意属性名称可能不一样
            if (controlName == "itemSubNoCom")
            {
                // new Bitmap makes a copy of the resource image, so disposing the box's background
                // later leaves the shared resource untouched.
                return new Bitmap(Properties.Resources.zibianma);
            }

            // Other controls load the "<name>.BackgroundImage" entry from MainForm's resources;
            // when no such entry exists, the result is null and the box is left without a
            // background.
            var resourceManager = new ComponentResourceManager(typeof(MainForm));
            var image = resourceManager.GetObject(controlName + ".BackgroundImage") as Image;
            return image;
        }

        /// <summary>
        /// 根据高或宽（条码要变形的）  返回调整后的字体大小
        /// </summary>
        /// <returns></returns>
        public static float SetBarcodeFontSize(int height = 10, int width = 10)
        {
            // Both sides are divided by 8. If either result is below 10, the size is 10. Otherwise
            // the smaller result minus 8 is used, raised toward 10 when it is small and reduced by
            // 8 when it is above 18. For example, height 200 and width 400 give 25 and 50, so now
            // = 17 and 17 is returned.
            float currentFont = 8;
            var currenwidth = width / currentFont;
            var currenheight = height / currentFont;
            if (currenwidth < 10 || currenheight < 10)
            {
                return 10;
            }
            // For example, height 120 and width 400 give 15 and 50, so now = 7. Because 15 is less
            // than 17, this returns 10. Height 240 gives 30, so now = 22 and the result is 14.
            var now = currenheight < currenwidth ? currenheight - currentFont : currenwidth - currentFont;
            if (now < 10)
            {
                if (currenheight < currenwidth)
                {
                    if (currenheight < (10 + now))
                    {
                        return 10;
                    }
                    return 10 + now;
                }
                if (currenwidth < (10 + now))
                {
                    return 10;
                }
                else
                {
                    return 10 + now;
                }

            }
            return now - (now > 18 ? currentFont : 0);
        }

        private void itemBarCodeCom_MouseUp_1(object sender, MouseEventArgs e)
        {

        }

        private void fontColor_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the colour unchanged; otherwise the colour goes to the
            // TextBoxExt that opened the context menu.
            var color = new ColorDialog();
            if (color.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (contextMenuStrip1.SourceControl is TextBoxExt control)
            {
                control.ForeColor = color.Color;
            }

        }

        private void backColor_Click(object sender, EventArgs e)
        {
            // Same flow as fontColor_Click, but it sets the text box's background colour.
            var color = new ColorDialog();
            if (color.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (contextMenuStrip1.SourceControl is TextBoxExt control)
            {
                control.BackColor = color.Color;
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 整理底部模板选择区域
        /// </summary>
        private void InitTemplateCom()
        {
            RefreshTemplateCom();
        }

        private void PanelEx3_Resize(object sender, EventArgs e)
        {
            // Re-centres the bottom template controls whenever the panel is resized.
            LayoutPanelEx3();
        }

        private void LayoutPanelEx3()
        {
            // The array order is the left-to-right layout order.
            var controlsInOrder = new Control[]
            {
                labelTemplate,
                templateFileCom,
                selectLabelTemplateCom,
                saveTemplateToCom,
                buttonX1
            };

            int x = 10; // 初始 X 坐标
            foreach (var ctrl in controlsInOrder)
            {
                ctrl.Left = x;
                ctrl.Top = (panelEx3.Height - ctrl.Height) / 2; // 垂直居中
                // Controls are placed side by side with an 8 px gap after a 10 px start. For
                // example, widths 60 and 100 put the second control at 78 and the third at 186.
                x += ctrl.Width + 8; // 间距可调
            }
        }

        private void RefreshTemplateCom()
        {
            // Clearing and refilling the list raises SelectedIndexChanged; the flag makes that
            // handler return without loading a template, and the finally block resets it even if
            // listing fails.
            _refreshingTemplateCom = true;
            try
            {
                // The selection is captured before Clear, because clearing drops it.
                string currentSelection = templateFileCom.SelectedItem?.ToString();
                templateFileCom.Items.Clear();
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFAULT_TEM_PATH);
                if (Directory.Exists(path))
                {
                    // Only file names are listed; TemplateFileCom_SelectedIndexChanged rebuilds
                    // the full path from the same default directory.
                    foreach (var file in Directory.GetFiles(path, "*.tem"))
                    {
                        templateFileCom.Items.Add(Path.GetFileName(file));
                    }
                }
                // 强制恢复之前选中的值
                if (!string.IsNullOrEmpty(currentSelection) && templateFileCom.Items.Contains(currentSelection))
                {
                    // The previous selection wins; otherwise the name part of last_select_template
                    // is used, and if neither is in the list nothing is selected.
                    templateFileCom.SelectedItem = currentSelection;
                }
                else if (!string.IsNullOrEmpty(last_select_template))
                {
                    // 同样恢复 last_select_template 对应的值
                    string fileName = Path.GetFileName(last_select_template);
                    if (templateFileCom.Items.Contains(fileName))
                    {
                        templateFileCom.SelectedItem = fileName;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "刷新模板文件下拉框异常");
            }
            finally
            {
                _refreshingTemplateCom = false;
            }
        }

        private void TemplateFileCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores changes made while the form is loading or while the list is being
                // refilled.
                if (isLoading || _refreshingTemplateCom) return;
                if (templateFileCom.SelectedItem == null) return;
                string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFAULT_TEM_PATH), templateFileCom.SelectedItem.ToString());
                if (!File.Exists(path)) return;
                // The path becomes the current open template before the file is read, so an empty
                // file still changes _currentOpenTem but draws nothing.
                _currentOpenTem = path;
                // 加载模板
                var txt = File.ReadAllText(path);
                if (!string.IsNullOrEmpty(txt))
                {
                    DrawTemplate(txt);
                    // Only a successful draw records the template as the last selection and
                    // persists it.
                    last_select_template = path;
                    SaveDefaultSetting();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "加载所选模板异常");
            }
        }

        /// <summary>
        /// 确保所有 tem 文件都在默认模板目录（label\\template）下
        /// </summary>
        /// <param name="filePath">当前打开或操作的模板文件完整路径</param>
        /// <returns>位于默认目录下的模板完整路径</returns>
        private string EnsureTemplateInDefaultDir(string filePath)
        {
            try
            {
                // A null or empty path is returned unchanged.
                if (string.IsNullOrEmpty(filePath)) return filePath;

                string defaultDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFAULT_TEM_PATH);
                if (!Directory.Exists(defaultDir)) Directory.CreateDirectory(defaultDir);

                string fileName = Path.GetFileName(filePath);
                string targetPath = Path.Combine(defaultDir, fileName);

                // 如果当前文件不在默认目录，则复制过去
                if (!string.Equals(Path.GetFullPath(filePath), Path.GetFullPath(targetPath), StringComparison.OrdinalIgnoreCase))
                {
                    // Overwrites any same-named template already in the default directory.
                    File.Copy(filePath, targetPath, true);
                }
                return targetPath;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "复制模板到指定文件夹异常");
                // On any failure the original path is returned, so callers still have a usable
                // location.
                return filePath;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on explicit disposal, before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
