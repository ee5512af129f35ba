/*
 * Paints a preview of one label for the product selected in gridProduct, using the current
 * template's content fields and the printer settings. previewPanel_Paint builds a
 * placeholder-to-value map for the selected row, sets up rotation on the Graphics, then walks the
 * content list. Each field is drawn as a QR code or linear barcode, as the integer or decimal half
 * of a split price, or as wrapped text through WordBreak. GetText fills #…# placeholders from the
 * map, and DigmtPrice trims price decimals to the count in labelDigmCom. The rest saves the
 * template, redraws or resizes design controls when size settings change, and resets print-job
 * state.
 */
using BarcodeLib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Printer;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NPoco;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using PELLABEX.Component;
using PELLABEX.Template;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using BarcodeFormat = ZXing.BarcodeFormat;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Text = System.Text.Encoding;
using System.Text.RegularExpressions;
using System.Text;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// Reads everything it needs again on each paint and draws onto e.Graphics. All steps sit
        /// inside one try. An exception thrown outside the inner barcode try blocks is logged and
        /// ends this paint, so the fields after it in the list are not drawn.
        /// </summary>
        private void previewPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The printer object is stored in the printer member rather than a local, so after
                // each repaint that member holds the settings this preview used.
                var printerTemplate = GetPrinterTemplate(true);
                printer = GetPrinterObject();
                // This starts as the template's barcode height, but the loop overwrites it for
                // every field.
                decimal barheight = printerTemplate.Control.BarcodeHeight;
                int printTopPadding = printerTemplate.Control.TopPadding;
                int printLeftPadding = printerTemplate.Control.LeftPadding;
                // Angle comes from the printer's Bqxz setting. Only 90, 180 and 270 get a
                // translation and their own coordinate formulas. Any other positive value still
                // rotates the Graphics, with no translation.
                int PrinterDpi = printer.Dpi;
                int Angle = printer.Bqxz;
                var bqHeight = printerTemplate.Control.BqHeight;
                var bqWidth = printerTemplate.Control.BqWidth;
                var rowLength = printerTemplate.Control.LabelRowLength;
                var columnLength = printerTemplate.Control.LabelColumnLength;
                var labelColumn = printerTemplate.Control.LabelColumnNum;
                // MM2in100 converts 1 mm and the row length into drawing units. These act as the
                // spacing added between neighbouring label cells: horizontally per column and
                // vertically per row.
                var internalWidth = MM2in100(1);
                var internalHeight = MM2in100(rowLength);
                // When the template's PrintBorder flag is set, an outline of the label box is
                // drawn first.
                var rowBorder = printerTemplate.Control.PrintBorder;
                // The label size in drawing units. It sizes the border, serves as the pivot for
                // the rotation translations and, through bqWidthInch, sets the scale ratio.
                var bqWidthInch = MM2in100(bqWidth);
                var bqHeightInch = MM2in100(bqHeight);
                var tPaddingInch = MM2in100(Convert.ToDecimal(printLeftPadding));
                var lPaddingInch = MM2in100(Convert.ToDecimal(printTopPadding));
                // Both indices are fixed at 1, so every (labelRow - 1) or (labelColumnNum - 1)
                // factor below is 0 and all cell offsets vanish. The preview therefore draws only
                // the first label cell. For example, px = (internalWidth + bqWidthInch) * 0 = 0.
                var labelRow = 1;
                var labelColumnNum = 1;

                // Three linear barcode formats are read by name from the printer settings
                // BarcodeFormat, BarcodeFormat8 and BarcodeFormat13. Later, the length of each
                // barcode text selects one: 8 characters use the second, 13 use the third, and any
                // other length uses the first.
                var productnoBarcodeFormat = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat, out productnoBarcodeFormat);
                var productnoTscBarcodeType = Convert2TscBarcode(productnoBarcodeFormat);

                var subnoBarcodeFormat = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out subnoBarcodeFormat);
                var subnoTscBarcodeType = Convert2TscBarcode(subnoBarcodeFormat);

                var specBarcodeFormat = BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out specBarcodeFormat);
                var specTscBarcodeType = Convert2TscBarcode(specBarcodeFormat);


                // BarcodeLineWidth is truncated to int where it is used. It becomes the QR margin
                // and the BarcodeLib bar width.
                decimal Margin = printerTemplate.Control.BarcodeLineWidth;

                // With no active row, or a row whose Tag is not a ProductExt, the method returns
                // before anything is drawn.
                GridRow gridRow = gridProduct.PrimaryGrid.ActiveRow as GridRow;
                if (gridRow == null)
                {
                    return;
                }
                Hashtable dataMap = new Hashtable();
                ProductExt productExt = gridRow.Tag as ProductExt;
                if (productExt == null)
                {
                    return;
                }

                // The map is rebuilt with the same call on every pass, and the last result is
                // kept. If allParam is empty, dataMap stays the empty Hashtable, no placeholder is
                // ever filled, and every barcode branch finds its key missing.
                foreach (string key in allParam)
                {
                    dataMap = GetPrintProductMapData(gridRow, productExt);
                }

                // The ratio maps design-surface coordinates (rec width) onto the label width. For
                // example, bqWidthInch 200 and rec.Width 400 give 0.5, so a field at X = 120 is
                // drawn at 60.
                int labelWidth = rec.Width;

                double ratio = (double)bqWidthInch / (double)labelWidth;

                // The loop changes the entries of dicContent (colours, and Text through GetText).
                // printerTemplate.ContentList is only read, to restore Align and colours by name.
                var dicContent = PELLABEX.Common.Utils.ObjectUtils.Copy<List<PrinterContent>>(printerTemplate.ContentList);
                var labelWidthNum = (int)labelWidthCom.Value;
                var lableHeightNum = (int)labelHeightCom.Value;
                // graphics refers to the same object as e.Graphics, so the translate and rotate
                // calls below also apply to the text drawn through graphics.
                Graphics graphics = e.Graphics;
                //3.0 新版本， 打印外边框 
                if (rowBorder)
                {
                    // This is the border position for the current cell. With both indices at 1 it
                    // is (0, 0). The rotated cases swap or negate terms that are all zero here.
                    var px = (internalWidth + bqWidthInch) * (labelColumnNum - 1);
                    var py = (internalHeight + bqHeightInch) * (labelRow - 1);

                    if (Angle > 0)
                    {
                        switch (Angle)
                        {
                            case 90:
                                py = (bqHeightInch * (labelColumnNum - 1) + internalHeight * (labelColumnNum - 1)) * -1;

                                px = bqWidthInch * (labelRow - 1) + internalWidth * (labelRow - 1);
                                break;
                            case 180:
                                px = px * -1;
                                py = py * -1;
                                break;
                            case 270:
                                py = bqHeightInch * (labelColumnNum - 1) + internalHeight * (labelColumnNum - 1);

                                px = (bqWidthInch * (labelRow - 1) + internalWidth * (labelRow - 1)) * -1;
                                break;

                        }
                    }
                    // The border is drawn before Translate/Rotate, so it uses untransformed
                    // coordinates. Width and height are reduced by 1 because GDI+ DrawRectangle
                    // covers one pixel beyond the given size, which keeps the right and bottom
                    // edges inside the label box.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(px, py, bqWidthInch - 1, bqHeightInch - 1));
                }

                // GDI+ prepends these calls, so each point is rotated first and then shifted,
                // which keeps the rotated content inside the label box. With a 300×200 box: 180
                // maps (10, 20) → (-10, -20) → (290, 180). 90 maps (x, y) to (300 - y, x). 270
                // maps it to (y, 200 - x).
                if (Angle > 0)
                {
                    switch (Angle)
                    {
                        case 90:
                            e.Graphics.TranslateTransform(bqWidthInch, 0);
                            break;
                        case 180:
                            e.Graphics.TranslateTransform(bqWidthInch, bqHeightInch);
                            break;
                        case 270:
                            e.Graphics.TranslateTransform(0, bqHeightInch);
                            break;

                    }

                    e.Graphics.RotateTransform(Angle);
                }


                foreach (PrinterContent nc in dicContent)
                {
                    PrinterContent content = nc;
                    // A white background is treated as transparent so that it does not paint over
                    // what lies beneath. The same check is repeated after the restore below,
                    // because the restored colour may be white again.
                    if (content.BackColor == Color.White)
                    {
                        content.BackColor = Color.Transparent;
                    }
                    // The per-field height adds the same 24 that barcodeHeightCom_ValueChanged
                    // adds before converting with DpiUtils.DotsToPixels.
                    barheight = content.Height + 24;
                    #region 由于存储的时候未存储背景色，前景色，对齐方式，，fix

                    // Align and colours come from the template entry with the same name. Find
                    // returns the first match, so with duplicate names every copy takes the first
                    // entry's values. With no match, the entry keeps its own values.
                    PrinterContent first = printerTemplate.ContentList.Find(x => x.Name == content.Name);
                    if (first != null)
                    {
                        content.Align = first.Align;
                        content.BackColor = first.BackColor;
                        content.ForeColor = first.ForeColor;
                    }

                    if (content.BackColor == Color.White)
                    {
                        content.BackColor = Color.Transparent;
                    }

                    #endregion


                    //x轴坐标缩放
                    int pntX = (int)(content.X * ratio) + (bqWidthInch + internalWidth) * (labelColumnNum - 1);
                    //y轴坐标缩放
                    int pntY = (int)(content.Y * ratio) + (bqHeightInch + internalHeight) * (labelRow - 1);

                    // In the rotated cases the position is not multiplied by ratio. With the cell
                    // offsets at zero, 90 and 270 give pntX = content.X and pntY = content.Y. 180
                    // gives pntX = (0 - content.X) * -1 = content.X, while pntY keeps its scaled
                    // value. The Graphics rotation set up above then places these points.
                    if (Angle > 0)
                    {
                        switch (Angle)
                        {
                            case 90:
                                pntX = content.X
                                        + (labelRow - 1) * bqWidthInch
                                        + internalHeight * (labelRow - 1);

                                pntY = content.Y
                                       - (labelColumnNum - 1) * bqHeightInch
                                       - internalWidth * (labelColumnNum - 1);
                                break;
                            case 180:
                                pntX = ((bqWidthInch + internalWidth) * (labelColumnNum - 1) - content.X) * -1;
                                break;
                            case 270:
                                pntX = content.X
                                       - (labelRow - 1) * bqWidthInch
                                       - internalHeight * (labelRow - 1);

                                pntY = content.Y
                                       + (labelColumnNum - 1) * bqHeightInch
                                       + internalWidth * (labelColumnNum - 1);
                                break;
                        }
                    }


                    // Left alignment is not set explicitly; it relies on the StringFormat default,
                    // Near.
                    StringFormat format = new StringFormat();
                    if (content.Align == HorizontalAlignment.Center)
                    {
                        format.Alignment = StringAlignment.Center;
                    }
                    else if (content.Align == HorizontalAlignment.Right)
                    {
                        format.Alignment = StringAlignment.Far;
                    }

                    // The main barcode field takes its value from "#BarCode#". If the key is
                    // missing or its text is empty, nothing is drawn for this field.
                    if (nc.Name == "itemBarCodeCom")
                    {
                        object o = "";
                        if (dataMap.ContainsKey("#BarCode#"))
                        {
                            o = dataMap["#BarCode#"];
                            string bcText = Convert.ToString(o);
                            var pixelHeight = DpiUtils.DotsToPixels(content.Height, PrinterDpi);
                            var pixelWidth = DpiUtils.DotsToPixels(content.Width, PrinterDpi);
                            if (!string.IsNullOrEmpty(bcText))
                            {
                                // With BarcodeTypeEnum.二维码 the value is drawn as a QR code. It is
                                // a square with content.Height on each side (content.Width is
                                // ignored), encoded as UTF-8 with ECI disabled. A failure in Write
                                // is logged and the loop goes on to the next field.
                                if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                {
                                    #region 二维码方式
                                    ZXing.BarcodeWriter bw = new ZXing.BarcodeWriter();
                                    bw.Format = ZXing.BarcodeFormat.QR_CODE;
                                    var qrEncodeOption = new ZXing.QrCode.QrCodeEncodingOptions()
                                    {
                                        DisableECI = true,
                                        CharacterSet = "UTF-8",
                                        Width = content.Height,
                                        Height = content.Height,
                                        Margin = (int)Margin
                                    };
                                    bw.Options = qrEncodeOption;
                                    try
                                    {
                                        using (Bitmap bmp = bw.Write(bcText))
                                        {
                                            // The QR image goes at pntX, pntY, without the 2-pixel
                                            // shift used for linear barcodes.
                                            Rectangle imgDest = new Rectangle(pntX, pntY, content.Height, content.Height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(bmp, imgDest);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "绘制条码异常");
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 长条码方式
                                    // The BarcodeLib type follows the text length, mapped through
                                    // ZxingCode2BacodeType. For example, "6901234567892" (13
                                    // characters) uses specBarcodeFormat, "12345678" (8) uses
                                    // subnoBarcodeFormat, and anything else uses
                                    // productnoBarcodeFormat.
                                    BarcodeLib.TYPE cType = BarcodeLib.TYPE.CODE128;
                                    switch (bcText.Length)
                                    {
                                        case 8:
                                            cType = ZxingCode2BacodeType(subnoBarcodeFormat);
                                            break;
                                        case 13:
                                            cType = ZxingCode2BacodeType(specBarcodeFormat);
                                            break;
                                        default:
                                            cType = ZxingCode2BacodeType(productnoBarcodeFormat);
                                            break;
                                    }

                                    // The human-readable label is bcText, centred below the bars,
                                    // in the design control's font. This block is not inside an
                                    // inner try, so an Encode exception reaches the outer catch
                                    // and ends the whole paint.
                                    using (Barcode barcode = new Barcode())
                                    {
                                        barcode.BackColor = Color.Transparent;
                                        barcode.ForeColor = Color.Black;
                                        barcode.IncludeLabel = true;
                                        barcode.Alignment = AlignmentPositions.CENTER;
                                        barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
                                        barcode.ImageFormat = ImageFormat.Jpeg;
                                        barcode.Height = content.Height;
                                        barcode.Width = content.Width;
                                        barcode.LabelFont = itemBarCodeCom.Font;
                                        barcode.BarWidth = (int)Margin;
                                        barcode.RawData = bcText;
                                        barcode.AlternateLabel = bcText;

                                        Image imageFromData = barcode.Encode(cType, bcText);
                                        var photo_width = content.Width;
                                        var photo_height = content.Height;

                                        // The image is shifted 2 pixels up and left and stretched
                                        // to the field's Width × Height, whatever size Encode
                                        // produced.
                                        Rectangle imgDest = new Rectangle(pntX - 2, pntY - 2, photo_width, photo_height);
                                        e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                        e.Graphics.DrawImage(imageFromData, imgDest);
                                    }
                                    #endregion
                                }

                            }

                        }
                    }
                    // This is a new if, not an else-if, so the chain that starts here is also
                    // checked for itemBarCodeCom. The final else-if excludes that name explicitly,
                    // so the main barcode is not drawn again as text.
                    if (nc.Name == "itemSubNoCom")
                    {
                        if (dataMap.ContainsKey("#SubNo#"))
                        {
                            object o = dataMap["#SubNo#"];
                            string bcText = Convert.ToString(o);
                            if (!string.IsNullOrEmpty(bcText))
                            {
                                // This QR code is drawn exactly as for the main barcode field, but
                                // from the "#SubNo#" value.
                                if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                {
                                    #region 二维码方式
                                    ZXing.BarcodeWriter bw = new ZXing.BarcodeWriter();
                                    bw.Format = ZXing.BarcodeFormat.QR_CODE;
                                    var qrEncodeOption = new ZXing.QrCode.QrCodeEncodingOptions()
                                    {
                                        DisableECI = true,
                                        CharacterSet = "UTF-8",
                                        Width = content.Height,
                                        Height = content.Height,
                                        Margin = (int)Margin
                                    };
                                    bw.Options = qrEncodeOption;
                                    try
                                    {
                                        using (Bitmap bmp = bw.Write(bcText))
                                        {
                                            Rectangle imgDest = new Rectangle(pntX, pntY, content.Height, content.Height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(bmp, imgDest);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "绘制条码异常");
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 长条码方式
                                    var barcodeFormat = BarcodeFormat.CODE_128;
                                    Enum.TryParse(printer.BarcodeFormat, out barcodeFormat);
                                    var barcodeDpi = DpiUtils.DotsToPixels((int)barheight, PrinterDpi);
                                    BarcodeWriter writer = new BarcodeWriter();
                                    writer.Format = barcodeFormat;
                                    EncodingOptions eop = new EncodingOptions()
                                    {
                                        Width = barcodeDpi,
                                        Height = barcodeDpi,
                                        Margin = 2,
                                    };
                                    writer.Options = eop;

                                    // Here the linear encode is inside the try, so a failure for
                                    // this field is logged and the remaining fields are still
                                    // drawn.
                                    try
                                    {
                                        BarcodeLib.TYPE cType = BarcodeLib.TYPE.CODE128;
                                        switch (bcText.Length)
                                        {
                                            case 8:
                                                cType = ZxingCode2BacodeType(subnoBarcodeFormat);
                                                break;
                                            case 13:
                                                cType = ZxingCode2BacodeType(specBarcodeFormat);
                                                break;
                                            default:
                                                cType = ZxingCode2BacodeType(productnoBarcodeFormat);
                                                break;

                                        }
                                        using (Barcode barcode = new Barcode())
                                        {
                                            barcode.BackColor = Color.Transparent;
                                            barcode.ForeColor = Color.Black;
                                            barcode.IncludeLabel = true;
                                            barcode.Alignment = AlignmentPositions.CENTER;
                                            barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
                                            barcode.ImageFormat = ImageFormat.Jpeg;
                                            barcode.Height = content.Height;
                                            barcode.Width = content.Width;
                                            // The label font is the current font of the
                                            // itemSubNoCom design control, not the template's
                                            // FontEntity.
                                            barcode.LabelFont = itemSubNoCom.Font;
                                            barcode.BarWidth = (int)Margin;

                                            barcode.RawData = bcText;
                                            barcode.AlternateLabel = bcText;


                                            Image imageFromData = barcode.Encode(cType, bcText);
                                            var photo_width = content.Width;
                                            var photo_height = content.Height;

                                            Rectangle imgDest = new Rectangle(pntX - 2, pntY - 2, photo_width, photo_height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(imageFromData, imgDest);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "绘制条码异常");
                                    }
                                    #endregion

                                }
                            }
                        }
                    }
                    else if (nc.Name == "itemSpecCodeCom")
                    {
                        // The spec-code field follows the same steps as the sub-number field,
                        // reading "#SpecCode#" and using itemSpecCodeCom's font for the label.
                        if (dataMap.ContainsKey("#SpecCode#"))
                        {
                            object o = dataMap["#SpecCode#"];
                            string bcText = Convert.ToString(o);
                            if (!string.IsNullOrEmpty(bcText))
                            {
                                if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                {
                                    #region 二维码方式
                                    ZXing.BarcodeWriter bw = new ZXing.BarcodeWriter();
                                    bw.Format = ZXing.BarcodeFormat.QR_CODE;
                                    var qrEncodeOption = new ZXing.QrCode.QrCodeEncodingOptions()
                                    {
                                        DisableECI = true,
                                        CharacterSet = "UTF-8",
                                        Width = content.Height,
                                        Height = content.Height,
                                        Margin = (int)Margin
                                    };
                                    bw.Options = qrEncodeOption;
                                    try
                                    {
                                        using (Bitmap bmp = bw.Write(bcText))
                                        {
                                            Rectangle imgDest = new Rectangle(pntX, pntY, content.Height, content.Height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(bmp, imgDest);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "绘制条码异常");
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region 长条码方式
                                    var barcodeFormat = BarcodeFormat.CODE_128;
                                    Enum.TryParse(printer.BarcodeFormat, out barcodeFormat);
                                    var barcodeDpi = DpiUtils.DotsToPixels((int)barheight, PrinterDpi);
                                    BarcodeWriter writer = new BarcodeWriter();
                                    writer.Format = barcodeFormat;
                                    EncodingOptions eop = new EncodingOptions()
                                    {
                                        Width = barcodeDpi,
                                        Height = barcodeDpi,
                                        Margin = 2,
                                    };
                                    writer.Options = eop;

                                    try
                                    {
                                        BarcodeLib.TYPE cType = BarcodeLib.TYPE.CODE128;
                                        switch (bcText.Length)
                                        {

                                            case 8:
                                                cType = ZxingCode2BacodeType(subnoBarcodeFormat);
                                                break;
                                            case 13:
                                                cType = ZxingCode2BacodeType(specBarcodeFormat);
                                                break;
                                            default:
                                                cType = ZxingCode2BacodeType(productnoBarcodeFormat);
                                                break;
                                        }

                                        using (Barcode barcode = new Barcode())
                                        {
                                            barcode.BackColor = Color.Transparent;
                                            barcode.ForeColor = Color.Black;
                                            barcode.IncludeLabel = true;
                                            barcode.Alignment = AlignmentPositions.CENTER;
                                            barcode.LabelPosition = LabelPositions.BOTTOMCENTER;
                                            barcode.ImageFormat = ImageFormat.Jpeg;
                                            barcode.Height = content.Height;
                                            barcode.Width = content.Width;
                                            barcode.LabelFont = itemSpecCodeCom.Font;
                                            barcode.BarWidth = (int)Margin;
                                            barcode.RawData = bcText;
                                            barcode.AlternateLabel = bcText;

                                            Image imageFromData = barcode.Encode(cType, bcText);
                                            var photo_width = content.Width;
                                            var photo_height = content.Height;

                                            Rectangle imgDest = new Rectangle(pntX - 2, pntY - 2, photo_width, photo_height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(imageFromData, imgDest);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error(ex, "绘制条码异常");
                                    }
                                    #endregion

                                }
                            }
                        }
                    }
                    else if (SplitPriceNames.ContainsKey(content.Name) || SplitPriceNames.ContainsValue(content.Name))
                    {
                        //如果是整数 与小数的字段位置
                        string integerName = "";
                        string floatName = "";
                        // SplitPriceNames maps an integer-part field name (key) to its
                        // decimal-part field name (value). This resolves both names whichever half
                        // the current field is. In the else path the current name is known to be a
                        // value, so FirstOrDefault finds its pair.
                        if (SplitPriceNames.ContainsKey(content.Name))
                        {
                            integerName = content.Name;
                            floatName = SplitPriceNames[content.Name];
                        }
                        else
                        {
                            integerName = SplitPriceNames.FirstOrDefault(v => v.Value == content.Name).Key;
                            floatName = content.Name;
                        }


                        // Both halves are filled even when only one is being drawn, because each
                        // half needs the full price text. GetText rewrites the entries held in
                        // dicContent. When the loop later reaches the partner, calling GetText
                        // again changes nothing once no #…# is left.
                        var integerContent = dicContent.Find(x => x.Name == integerName);
                        var floatContent = dicContent.Find(x => x.Name == floatName);
                        GetText(dataMap, integerContent);
                        GetText(dataMap, floatContent);

                        // This draws the integer half. For example, "12.50" becomes "12." when
                        // labelDigmCom is above 0, or "12" when it is 0. Without a decimal partner
                        // it is always "12". If the integer entry itself is not found, the field
                        // is skipped.
                        if (content.Name == integerName)
                        {
                            FontEntity fontEntity = content.Font;
                            Font font = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style,
                                fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                            string Text =
                                content.Text;
                            if (integerContent != null && floatContent != null)
                            {
                                Text = Text.Split('.')[0];
                                if ((int)labelDigmCom.Value > 0)
                                {
                                    Text += ".";
                                }
                            }
                            else
                            {
                                if (integerContent == null)
                                {
                                    continue;
                                }

                                Text = Text.Split('.')[0];
                            }

                            // The box uses the field's own Width and Height. Its background is
                            // filled before the text; a transparent brush leaves the surface
                            // unchanged.
                            Rectangle rect1 = new Rectangle(pntX, pntY, content.Width, content.Height);
                            using (SolidBrush sb = new SolidBrush(content.BackColor))
                            {
                                graphics.FillRectangle(sb, rect1);
                            }
                            using (SolidBrush sb = new SolidBrush(content.ForeColor))
                            {
                                graphics.DrawString(Text, font, sb, rect1, format);
                            }
                            font.Dispose();
                        }

                        // The decimal half is drawn only when both entries exist and the text
                        // contains a '.'. Otherwise this field draws nothing.
                        if (content.Name == floatName && floatContent != null && integerContent != null)
                        {
                            FontEntity fontEntity = floatContent.Font;
                            Font font = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style,
                                fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                            var priceParts = floatContent.Text.Split('.');
                            if (priceParts.Length > 1)
                            {
                                int integerX = (int)(integerContent.X * ratio) + (bqWidthInch + internalWidth) * (labelColumnNum - 1);
                                int integerY = (int)(integerContent.Y * ratio) + (bqHeightInch + internalHeight) * (labelRow - 1);
                                if (Angle > 0)
                                {
                                    switch (Angle)
                                    {
                                        case 90:
                                            integerX = integerContent.X
                                                       + (labelRow - 1) * bqWidthInch
                                                       + internalHeight * (labelRow - 1);

                                            integerY = integerContent.Y
                                                       - (labelColumnNum - 1) * bqHeightInch
                                                       - internalWidth * (labelColumnNum - 1);
                                            break;
                                        case 180:
                                            integerX = integerX * -1;
                                            integerX += internalHeight;

                                            integerY = (integerY - integerContent.Y * 2) * -1;
                                            break;
                                        case 270:
                                            integerX = integerContent.X
                                                       - (labelRow - 1) * bqWidthInch
                                                       - internalHeight * (labelRow - 1)
                                                       + integerContent.X;

                                            integerY = integerContent.Y
                                                       + (labelColumnNum - 1) * bqHeightInch
                                                       + internalWidth * (labelColumnNum - 1);
                                            break;
                                    }
                                }

                                var integerTextLength = integerContent.Text.Split('.')[0].Length;
                                var integerEmSize = (int)integerContent.Font.EmSize;
                                var floatX = integerX + integerEmSize * integerTextLength + (floatContent.X - integerContent.Width - integerContent.X);
                                if (integerTextLength == 1)
                                {
                                    floatX += integerEmSize / 3;
                                }
                                // Trimming keeps the first labelDigmCom digits: "12.345" with 2
                                // draws "34". Because of the > 1 check, a single fractional digit
                                // is never trimmed: "12.5" with 0 still draws "5".
                                if (priceParts[1].Length > 1)
                                {

                                    var length = priceParts[1].Length;
                                    if (length > labelDigmCom.Value)
                                    {
                                        priceParts[1] = priceParts[1].Substring(0, priceParts[1].Length - (length - (int)labelDigmCom.Value));
                                    }
                                }
                                // The decimal digits are drawn at the decimal field's own pntX,
                                // pntY, inside that field's box.
                                Rectangle rect1 = new Rectangle(pntX, pntY, content.Width, content.Height);
                                using (SolidBrush sb = new SolidBrush(content.BackColor))
                                {
                                    graphics.FillRectangle(sb, rect1);
                                }
                                using (SolidBrush sb = new SolidBrush(content.ForeColor))
                                {
                                    graphics.DrawString(priceParts[1], font, sb, rect1, format);
                                }
                                font.Dispose();
                            }
                        }
                    }
                    else if (nc.Name != "itemBarCodeCom"
                        && nc.Name != "itemSubNoCom"
                        && nc.Name != "itemSpecCodeCom")
                    {
                        // All other fields get their placeholders filled in place before sizing
                        // and wrapping.
                        GetText(dataMap, nc);

                        //调整大小
                        float wordScale = content.Font.EmSize / 9;
                        // wordScale relates the field's font size to 9: an EmSize of 18 gives 2,
                        // and the line height below becomes 2 × 15 = 30. The position is then
                        // recomputed with ratio scaling, which replaces the rotation-specific
                        // values set above for plain text fields.
                        float fontscalX = wordScale;
                        float fontscalY = wordScale;


                        //x轴坐标缩放
                        pntX = (int)(content.X * ratio) + (bqWidthInch + internalWidth) * (labelColumnNum - 1);
                        //y轴坐标缩放
                        pntY = (int)(content.Y * ratio) + (bqHeightInch + internalHeight) * (labelRow - 1);
                        var textHeight = DpiUtils.DotsToPixels((int)barheight, PrinterDpi);

                        if (SplitPriceNames.ContainsKey(nc.Name) || SplitPriceNames.ContainsValue(nc.Name))
                        {
                            //如果是整数 与小数的字段位置
                            string integerName = "";
                            string floatName = "";
                            if (SplitPriceNames.ContainsKey(content.Name))
                            {
                                integerName = content.Name;
                                floatName = SplitPriceNames[content.Name];
                            }
                            else
                            {
                                integerName = SplitPriceNames.FirstOrDefault(v => v.Value == content.Name).Key;
                                floatName = content.Name;
                            }

                            if (nc.Name == integerName)
                            {
                                FontEntity fontEntity = content.Font;
                                Font font = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style,
                                    fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                                string Text =
                                    content.Text;
                                var integerContent = dicContent.Find(x => x.Name == integerName);
                                var floatContent = dicContent.Find(x => x.Name == floatName);
                                if (integerContent != null && floatContent != null)
                                {
                                    Text = Text.Split('.')[0];
                                    if ((int)labelDigmCom.Value > 0)
                                    {
                                        Text += ".";
                                    }

                                }
                                else
                                {
                                    if (integerContent == null)
                                    {
                                        continue;
                                    }

                                    Text = Text.Split('.')[0];
                                }

                                Rectangle rect1 = new Rectangle(pntX, pntY, rec.Width, rec.Height);
                                using (SolidBrush sb = new SolidBrush(content.BackColor))
                                {
                                    graphics.FillRectangle(sb, rect1);
                                }
                                using (SolidBrush sb = new SolidBrush(content.ForeColor))
                                {
                                    graphics.DrawString(Text, font, sb, rect1, format);
                                }
                                font.Dispose();

                                if (floatContent != null && integerContent != null)
                                {
                                    GetText(dataMap, floatContent);
                                    FontEntity fontEntity1 = floatContent.Font;
                                    Font font1 = new Font(fontEntity1.FamilyName, fontEntity1.EmSize, fontEntity1.Style,
                                        fontEntity1.Unit, fontEntity1.GdiCharSet, fontEntity1.GdiVerticalFont);
                                    var floatTexts = floatContent.Text.Split('.');
                                    if (floatTexts.Length > 1)
                                    {
                                        var fixPointer = PELLABEX.Common.Utils.StringUtils.GetPrintStringLength(floatTexts[0]) + 1;

                                        pntX = fixPointer * (int)content.Font.EmSize + (floatContent.X - content.Width) - (int)(fontscalX * fixPointer) - 8;

                                        pntY = (int)(floatContent.Y * ratio) + (bqHeightInch + internalHeight) * (labelRow - 1);
                                        rect1 = new Rectangle(pntX, pntY, content.Width, content.Height);
                                        using (SolidBrush sb = new SolidBrush(content.BackColor))
                                        {
                                            graphics.FillRectangle(sb, rect1);
                                        }
                                        using (SolidBrush sb = new SolidBrush(content.ForeColor))
                                        {
                                            graphics.DrawString(floatTexts[1], font1, sb, rect1, format);
                                        }
                                        font1.Dispose();
                                    }
                                }
                            }
                        }
                        else
                        {
                            //是否是零售价或者会员价
                            if (priceTextBox.Contains(content.Name))
                            {
                                // Fields listed in priceTextBox have their decimals trimmed by
                                // DigmtPrice. This runs after GetText, so it works on the real
                                // value instead of the placeholder.
                                DigmtPrice(content);
                            }
                            // WordBreak then draws the text. It receives bqWidth in millimetres
                            // (unconverted), the left padding, the scale, this line height, the
                            // alignment, the constant 2, and the state of the chxProNameNewLine
                            // checkbox.
                            var lineHeight = fontscalY * 15;//这里设置行间距是一个试验值

                            #region 自动换行
                            //换行
                            WordBreak(graphics, PrinterDpi, bqWidth, printLeftPadding, content, wordScale, pntX, pntY, lineHeight, format, 2, chxProNameNewLine.Checked);
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches here is logged, and the rest of the label is left
                // undrawn for this paint.
                logger.Error(ex, "预览异常");
            }
        }

        /// <summary>
        /// Trims content.Text in place to the number of decimals in labelDigmCom, then appends
        /// salePriceTemplateTextLast. Both happen only when the price part contains a '.'; text
        /// without a decimal point is left unchanged, with no suffix added.
        /// </summary>
        private void DigmtPrice(PrinterContent content)
        {
            // A "prefix:value" text is split on ':' so that only the part after the first colon is
            // inspected. Text without a colon is used whole.
            var tempTexts = content.Text.Split(':');
            var texts = tempTexts[0].Split('.');
            if (tempTexts.Length > 1)
            {
                texts = tempTexts[1].Split('.');
            }
            if (texts.Length > 1)
            {
                // If the text has more than one colon, tempTexts[1] is only the segment between
                // the first two colons.
                var length = texts[1].Length;
                if (length > labelDigmCom.Value)
                {
                    // With zero decimals allowed, the '.' is removed as well. For example,
                    // "12.345" has length 3, which becomes 4, and 4 characters are cut, leaving
                    // "12".
                    if (labelDigmCom.Value == 0)
                    {
                        length++;
                    }

                    // The cut counts from the end of the whole text, so it assumes the decimals
                    // are at the end. For example, "12.345" with 2 decimals cuts 3 - 2 = 1
                    // character, leaving "12.34".
                    content.Text = content.Text.Substring(0, content.Text.Length - (length - (int)labelDigmCom.Value));
                }
                content.Text = content.Text + salePriceTemplateTextLast;
            }
        }
        /// <summary>
        /// 替换文本值
        /// </summary>
        /// <param name="dataMap"></param>
        /// <param name="content"></param>
        static void GetText(Hashtable dataMap, PrinterContent content)
        {
            if (content == null)
            {
                return;
            }
            // The pattern is lazy and '.' does not cross line breaks, so each placeholder of a
            // field is matched on its own.
            MatchCollection mcs = Regex.Matches(content.Text, @"#(.*?)#");
            for (int idx = 0; idx < mcs.Count; idx++)
            {
                // key is the whole match including both '#' signs, such as "#SubNo#". That form is
                // looked up in allParamTable and dataMap and then replaced.
                string key = mcs[idx].ToString();
                string dataKey = mcs[idx].ToString();
                // allParamTable can redirect a placeholder to a different dataMap key. When it has
                // no entry, the placeholder text itself is used as the key.
                if (allParamTable.ContainsKey(dataKey))
                {
                    dataKey = allParamTable[dataKey].ToString();
                }
                // A placeholder with no value in dataMap is left in the text unchanged.
                if (dataMap.ContainsKey(dataKey))
                {
                    object valueObject = dataMap[dataKey];
                    if (valueObject == null)
                    {
                        valueObject = "";
                    }
                    // Replace swaps every occurrence, so a placeholder repeated in the text is
                    // handled on its first match; later matches of the same key find nothing to
                    // replace. Inserted values are not scanned again, so a '#' inside a value is
                    // never treated as a placeholder.
                    content.Text = content.Text.Replace(key, Convert.ToString(valueObject));
                }
            }
        }
        /// <summary>
        /// Saves the open template, then records its path as the last selected template and
        /// persists the default settings. Finally it reloads the template list and reports the
        /// outcome.
        /// </summary>
        private void SaveTemplateCom_Click(object sender, EventArgs e)
        {
            bool result = SaveTem(_currentOpenTem);
            // EnsureTemplateInDefaultDir runs even when SaveTem returned false. The path it
            // returns decides whether the settings are updated.
            var temFullName = EnsureTemplateInDefaultDir(_currentOpenTem);
            if (!string.IsNullOrEmpty(temFullName))
            {
                last_select_template = temFullName;
                SaveDefaultSetting();
            }
            this.RefreshTemplateCom();
            // The message reflects only SaveTem's result, not the directory step or the settings
            // save.
            MessageBox.Show(result ? "保存成功" : "保存失败");
        }

        private void labelWidthCom_ValueChanged(object sender, EventArgs e)
        {
            // Refresh invalidates labelDesignPanel and repaints it at once, so the design surface
            // follows the new width immediately.
            labelDesignPanel.Refresh();
        }

        private void labelHeightCom_ValueChanged(object sender, EventArgs e)
        {
            // As for width, the design surface repaints at once with the new height.
            labelDesignPanel.Refresh();
        }
        /// <summary>
        /// Resizes the three barcode design controls to the new barcode height plus 24 dots,
        /// converted to pixels at the DPI typed in printerDpiCom. Their widths are kept.
        /// </summary>
        private void barcodeHeightCom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is NumericUpDown)
                {
                    var tempcom = sender as NumericUpDown;
                    // A non-numeric DPI text makes Convert.ToInt32 throw. The catch below logs it
                    // and leaves the controls unchanged.
                    var PrinterDpi = Convert.ToInt32(printerDpiCom.Text);
                    decimal barheight = tempcom.Value;
                    // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                    // going to the even one. A height of 80.5 gives 80, so 104 dots are converted.
                    itemBarCodeCom.Size = new Size(itemBarCodeCom.Size.Width, DpiUtils.DotsToPixels(Convert.ToInt32(barheight) + 24, PrinterDpi));
                    itemBarCodeCom.Invalidate();
                    itemSubNoCom.Size = new Size(itemSubNoCom.Size.Width, DpiUtils.DotsToPixels(Convert.ToInt32(barheight) + 24, PrinterDpi));
                    itemSubNoCom.Invalidate();
                    itemSpecCodeCom.Size = new Size(itemSpecCodeCom.Size.Width, DpiUtils.DotsToPixels(Convert.ToInt32(barheight) + 24, PrinterDpi));
                    itemSpecCodeCom.Invalidate();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "barcodeHeightCom_ValueChanged");
            }

        }

        /// <summary>
        /// Resets the job counter and drops prepareBitmap, so the next print job starts from the
        /// first item with nothing cached.
        /// </summary>
        private void PrintDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            currentPrint = 0;
            prepareBitmap = null;
        }

        /// <summary>
        /// Resets the counter before a job starts, as well as after it ends, so a job that ended
        /// abnormally does not carry over its position.
        /// </summary>
        private void PrintDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            currentPrint = 0;
            //clear 
            if (prepareBitmap != null)
            {
                // The existing contents are cleared before the reference is dropped.
                prepareBitmap.Clear();
            }

            prepareBitmap = null;

        }


    }
}
