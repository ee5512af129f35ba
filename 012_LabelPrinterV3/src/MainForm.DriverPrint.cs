/*
 * Draws product labels onto printer pages with GDI+ and starts print jobs through the Windows
 * printer driver. The page handler reads the form's template, printer settings and record list,
 * and draws up to LabelColumnNum records side by side on each page. For each record it fills every
 * template element's #…# placeholders from that record. It then draws each element as a QR code, a
 * linear barcode, one half of a split price, or text handled by WordBreak. Positions are worked
 * out in hundredths of an inch through MM2in100, with optional borders and a 90, 180 or 270 degree
 * rotation applied before content is drawn. PrintByDriver builds a PrintDocument with margins
 * taken from the form and attaches the form's begin, page and end handlers; paging depends on the
 * shared currentPage and totalPage fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPoco;
using NLog;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using LabelPrinterV3.Entity;
using LabelPrinterV3.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using ZXing;
using Newtonsoft.Json;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument1_PrintPage2(object sender, PrintPageEventArgs e)
        {
            // Each call draws one page. Sizes go through MM2in100 because page coordinates here
            // are in hundredths of an inch, while the DPI-based values come from DpiUtils. Any
            // exception thrown anywhere in the page, outside the QR branches, ends up in the outer
            // catch.
            try
            {
                #region 打印参数

                //打印机dpi
                int dpi = printer.Dpi;
                //行间距
                decimal rowSize = template.Control.LabelRowLength;
                //标签间距
                decimal tagSize = template.Control.LabelColumnLength;
                //标签宽
                decimal bqWidth = template.Control.BqWidth;
                //标签高
                decimal bqHeight = template.Control.BqHeight;
                //条码高度
                decimal barCodeHeight = template.Control.BarcodeHeight;
                //打印边框
                var isPrintBorder = template.Control.PrintBorder;
                //图形码类型
                ZXing.BarcodeFormat myBarCodeType = ZXing.BarcodeFormat.CODE_128;
                // The three parsed formats feed the length switches further down: 8-character
                // values use BarcodeFormat8, 13-character values use BarcodeFormat13, and every
                // other length uses BarcodeFormat.
                Enum.TryParse(printer.BarcodeFormat, out myBarCodeType);
                //图形码类型
                ZXing.BarcodeFormat itemSubNoCodeType = ZXing.BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat8, out itemSubNoCodeType);
                //图形码类型
                ZXing.BarcodeFormat itemSpecCodeType = ZXing.BarcodeFormat.CODE_128;
                Enum.TryParse(printer.BarcodeFormat13, out itemSpecCodeType);
                //左偏移距
                int myLeftPadding = template.Control.LeftPadding;
                //上偏移
                int myTopPadding = template.Control.TopPadding;
                //标签原始宽度
                int paperWidth = e.PageSettings.PaperSize.Width;
                // PaperSize reports hundredths of an inch, so dividing by 100 and multiplying by
                // 25.4 gives millimetres; a width of 400 becomes 101.6 mm.
                decimal paperHeight = Convert.ToDecimal(e.PageSettings.PaperSize.Height) / 100M * 25.4M;
                decimal paperWidthDecimal = Convert.ToDecimal(paperWidth) / 100M * 25.4M;
                //打印有边框时显示的线宽
                decimal printPenWidth = template.Control.BarcodeLineWidth;
                //实际标签行宽
                decimal BqWidths = bqWidth * Convert.ToDecimal(template.Control.LabelColumnNum) + Convert.ToDecimal((template.Control.LabelColumnNum - 1)) * tagSize;
                StringBuilder process = new StringBuilder();
                //标签旋转
                int rotate = printer.Bqxz;
                //1mm如中100单位
                int mmPer100 = MM2in100(tagSize);
                // MM2in100 first takes 1 mm off sizes above 2 mm and then converts to hundredths
                // of an inch. With a 30 mm label and a 2 mm gap, bqWidthper100 is 114 and mmPer100
                // is 8, so neighbouring labels start 122 units apart.
                int mmRowPer100 = MM2in100(rowSize);
                //标签宽
                int bqWidthper100 = MM2in100(bqWidth);
                //标签高
                int bqHeightPer100 = MM2in100(bqHeight);
                //x偏移
                int leftPaddingPer100 = MM2in100(Convert.ToDecimal(myLeftPadding));
                // The left and top offsets go through the same conversion and are only used to
                // shrink the border rectangles drawn below.
                int topPaddingPer100 = MM2in100(Convert.ToDecimal(myTopPadding));
                //边框偏移
                var padding = 1;
                //画当前的行数
                int currentRow = 1;
                // Each page takes LabelColumnNum records, starting at currentPage ×
                // LabelColumnNum. With 3 columns, currentPage 2 takes records 6 to 8; the last
                // page may hold fewer records, or none.
                List<Hashtable> temp_list = dataList.Skip(currentPage * template.Control.LabelColumnNum).Take(template.Control.LabelColumnNum).ToList();
                // These sizes are in printer dots for the configured DPI. Of them,
                // deviceBarCodeHeight (the row gap in dots) is used later to lift the sub-number
                // barcode.
                int sizeF = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(tagSize));
                var deviceBarCodeHeight = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(rowSize));
                int bqWidthSize = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth));
                int bqHeightSize = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight));
                #endregion

                #region 打印边框
                //画边框
                if (isPrintBorder)
                {
                    // currentRow is the 1-based column index and padding the 1-based row index.
                    // Each border starts at (label width + gap) × (column − 1) across and (label
                    // height + row gap) × (row − 1) down; with the 122-unit step, the third
                    // label's border starts at x 244.
                    foreach (var data in temp_list)
                    {
                        #region 条码参数计算
                        //当前偏移左距
                        int tagRow = (bqWidthper100 + mmPer100) * (currentRow - 1);
                        int tagColumn = (bqHeightPer100 + mmRowPer100) * (padding - 1);
                        using (var pen = new Pen(Color.Black))
                        {
                            // The rectangle's width and height are reduced by the converted left
                            // and top offsets plus one more unit.
                            e.Graphics.DrawRectangle(pen, new Rectangle(tagRow, tagColumn, bqWidthper100 - leftPaddingPer100 - 1, bqHeightPer100 - topPaddingPer100 - 1));
                        }
                        // After the last column the counters wrap to column 1 of the next row.
                        // Because a page holds at most LabelColumnNum records, drawing never gets
                        // past row 1.
                        if (currentRow == template.Control.LabelColumnNum)
                        {
                            currentRow = 1;
                            padding++;
                        }
                        else
                        {
                            currentRow++;
                        }
                        #endregion
                    }
                }
                // Both counters are reset so the content loop places records in the same slots as
                // their borders.
                currentRow = 1;
                padding = 1;
                #endregion

                #region 设置偏移旋转
                // The translation is set first and RotateTransform prepends by default, so each
                // point is rotated about the origin and then shifted. The shift by the label's
                // width, height or both moves the rotated content back onto the page. A positive
                // angle other than 90, 180 or 270 is rotated with no shift.
                if (rotate > 0)
                {
                    switch (rotate)
                    {
                        case 90:
                            {
                                e.Graphics.TranslateTransform(bqWidthper100, 0);
                                break;
                            }
                        case 180:
                            {
                                e.Graphics.TranslateTransform(bqWidthper100, bqHeightPer100);
                                break;
                            }
                        case 270:
                            {
                                e.Graphics.TranslateTransform(0, bqHeightPer100);
                                break;
                            }
                    }
                    e.Graphics.RotateTransform(rotate);
                }
                #endregion

                foreach (var data in temp_list)
                {
                    // tagList is rebuilt for every record from template.ContentList, and the
                    // placeholder replacement below works on tagList's elements.
                    List<PrinterContent> tagList = ObjectUtils.Copy(template.ContentList);
                    foreach (var tem in tagList)
                    {
                        // Align and both colours are copied from the template entry with the same
                        // name; an element with no match keeps its own values.
                        var tempdata = template.ContentList.Find(x => x.Name == tem.Name);
                        if (tempdata != null)
                        {
                            tem.Align = tempdata.Align;
                            tem.BackColor = tempdata.BackColor;
                            tem.ForeColor = tempdata.ForeColor;
                        }
                        // The pattern is lazy and each match keeps its # signs. A text such as
                        // "#A#/#B#" therefore yields the matches "#A#" and "#B#", and each
                        // placeholder is looked up by its own token.
                        MatchCollection matchs = Regex.Matches(tem.Text, @"#(.*?)#");
                        for (int i = 0; i < matchs.Count; i++)
                        {
                            string result = matchs[i].ToString();
                            string temp = matchs[i].ToString();
                            // allParamTable can map a token to another key before the record is
                            // searched. Otherwise the token itself, hash signs included, is the
                            // key, for example "#BarCode#".
                            if (allParamTable.ContainsKey(temp))
                            {
                                temp = allParamTable[temp].ToString();
                            }
                            if (data.ContainsKey(temp) && data[temp] != null)
                            {
                                // When the element text contains "会员价", a value that converts to
                                // zero (0 is also the fallback passed in) is replaced by an empty
                                // string. That blank is written into the record itself, so later
                                // lookups of the same key for this record also get "".
                                if (tem.Text.Contains("会员价") )
                                {
                                    if( TryConvertUtil.ToDecimal( data[temp].ToString(), 0)==0)
                                    {
                                        data[temp] = "";
                                    }
                                }
                                // Replace changes every occurrence of the token, so a placeholder
                                // that appears twice is filled in one step, and the second match
                                // then finds nothing left to replace.
                                tem.Text = tem.Text.Replace(result, data[temp].ToString());
                                
                            }
                            else
                            {
                                // When the key is missing from the record or holds null, the
                                // placeholder is removed and nothing takes its place.
                                tem.Text = tem.Text.Replace(result, "");
                            }
                        }
                    }
                    int currenrWidth = rec.Width;
                    decimal size;
                    // Both operands are int, so the division truncates before the result becomes
                    // decimal: 114 / 100 gives 1 and 114 / 200 gives 0, which the line below turns
                    // into 1. A rec.Width of zero throws, and the outer catch cancels the print.
                    size = bqWidthper100 / currenrWidth;
                    foreach (var tem in tagList)
                    {
                        // A white background becomes transparent, so the FillRectangle calls below
                        // paint nothing and anything already drawn underneath stays visible.
                        if (tem.BackColor == Color.White)
                        {
                            tem.BackColor = Color.Transparent;
                        }
                        barCodeHeight = tem.Height + 24;
                        // ysize compares the font size with 9. An 18-unit font gives 2, which
                        // halves the characters per line in WordBreak and makes the line step
                        // ysize × 15 = 30.
                        float ysize = tem.Font.EmSize / 9;
                        size = size == 0 ? 1 : size;
                        // The unrotated position is the template coordinate times size, plus the
                        // column and row offsets. With size 1, X 10 in column 2 and a 122-unit
                        // step, temX is 132.
                        int temX = (int)(tem.X * size + (bqWidthper100 + mmPer100) * (currentRow - 1));
                        int temY = (int)(tem.Y * size + (bqHeightPer100 + mmRowPer100) * (padding - 1));
                        // After a 90 or 270 degree turn the axes swap, so the row step (label
                        // height plus row gap) moves X and the column step (label width plus gap)
                        // moves Y, with opposite signs for the two directions. These two cases use
                        // the raw X and Y without the size factor.
                        if (rotate > 0)
                        {
                            switch (rotate)
                            {
                                case 90:
                                    {
                                        temX = (tem.X) + (padding - 1) * bqHeightPer100 + mmRowPer100 * (padding - 1);
                                        temY = (tem.Y) - (currentRow - 1) * bqWidthper100 - mmPer100 * (currentRow - 1);
                                        break;
                                    }
                                case 180:
                                    {
                                        // For 180 degrees both axes are flipped. With size 1, row
                                        // 1 and X 10 in column 2 at a 122 step, temX becomes 10 −
                                        // 122 = −112 and temY works out to Y.
                                        temY = ((temY - tem.Y) - (tem.Y) * (int)size) * -1;
                                        temX= ((bqWidthper100 + mmPer100) * (currentRow - 1) - tem.X)  * -1;
                                        break;
                                    }
                                case 270:
                                    {
                                        temX = (tem.X) - (padding - 1) * bqHeightPer100 - (mmRowPer100) * (padding - 1);
                                        temY = (tem.Y) + (currentRow - 1) * bqWidthper100 + mmPer100 * (currentRow - 1);
                                        break;
                                    }
                            }
                        }
                        // Only Center and Right are mapped; any other Align keeps the StringFormat
                        // default of near alignment.
                        StringFormat format = new StringFormat();
                        if (tem.Align == HorizontalAlignment.Center)
                        {
                            format.Alignment = StringAlignment.Center;
                        }
                        else if (tem.Align == HorizontalAlignment.Right)
                        {
                            format.Alignment = StringAlignment.Far;
                        }
                        int barCodeDipHeight = DpiUtils.DotsToPixels((int)barCodeHeight, dpi);
                        string itemBarCode;
                        // The three barcode elements take their value from fixed record keys
                        // (#BarCode#, #SubNo#, #SpecCode#) rather than from their own text. A
                        // missing key, or an empty or whitespace value, draws nothing.
                        if (tem.Name == "itemBarCodeCom")
                        {
                            if (data.ContainsKey("#BarCode#"))
                            {

                                itemBarCode = Convert.ToString(data["#BarCode#"]);
                                if (!string.IsNullOrWhiteSpace(itemBarCode))
                                {
                                    // In QR mode ZXing renders a square whose side is the element
                                    // height, with BarcodeLineWidth as its margin, drawn at the
                                    // element position. An exception during rendering is logged,
                                    // and the rest of the label still prints.
                                    if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                    {
                                        BarcodeWriter item_barCodeWriter = new BarcodeWriter();
                                        item_barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                        ZXing.QrCode.QrCodeEncodingOptions item_options = new ZXing.QrCode.QrCodeEncodingOptions
                                        {
                                            DisableECI = true, //设置内容编码
                                            CharacterSet = "UTF-8",  //设置二维码的宽度和高度
                                            Width = tem.Height,
                                            Height = tem.Height,
                                            Margin = (int)printPenWidth,//设置二维码的边距,单位不是固定像素
                                        };
                                        item_barCodeWriter.Options = item_options;
                                        try
                                        {

                                            using (var img = item_barCodeWriter.Write(itemBarCode))
                                            {
                                                Rectangle destRect = new Rectangle(temX, temY, tem.Height, tem.Height);
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(img, destRect);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, "绘制条码异常");
                                        }
                                    }
                                    else
                                    {
                                        BarcodeLib.TYPE itemType = BarcodeLib.TYPE.CODE128;
                                        // For linear codes the symbology follows the value length,
                                        // and each setting is mapped through ZxingCode2BacodeType.
                                        // If BarcodeFormat13 is EAN_13, a 13-digit value prints as
                                        // EAN13, while a 12-digit value uses the general
                                        // BarcodeFormat.
                                        switch (itemBarCode.Length)
                                        {
                                            case 8:
                                                itemType = ZxingCode2BacodeType(itemSubNoCodeType);
                                                break;
                                            case 13:
                                                itemType = ZxingCode2BacodeType(itemSpecCodeType);
                                                break;
                                            default:
                                                itemType = ZxingCode2BacodeType(myBarCodeType);
                                                break;
                                        }
                                        // BarcodeLib draws the value as text under the bars, in an
                                        // image 24 units taller than the element, and that image
                                        // is then drawn into the element's own height, so it is
                                        // squeezed vertically. An encoding exception here is not
                                        // caught locally and reaches the outer handler, which
                                        // cancels the job.
                                        using (BarcodeLib.Barcode barcode = new BarcodeLib.Barcode())
                                        {

                                            Image item_image;

                                            barcode.BackColor = Color.White;
                                            barcode.ForeColor = Color.Black;
                                            barcode.IncludeLabel = true;
                                            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                            //标签在条码的中间
                                            barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            barcode.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;

                                            barcode.Width = tem.Width;
                                            barcode.Height = tem.Height + 24;
                                            barcode.LabelFont = itemBarCodeCom.Font;

                                            barcode.BarWidth = (int)printPenWidth;
                                            barcode.RawData = itemBarCode;
                                            barcode.AlternateLabel = itemBarCode;
                                            item_image = barcode.Encode(itemType, itemBarCode);
                                            int deviceBarCodeWidth = tem.Width;
                                            int deviceHeight = tem.Height;
                                            //图片实际绘制区域
                                            Rectangle destRect = new Rectangle(temX - 2, temY - 5, deviceBarCodeWidth, deviceHeight);
                                            // The barcode image is placed 2 units left of and 5
                                            // units above the element position.
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(item_image, destRect);
                                        }
                                    }
                                }
                            }
                        }
                        else if (tem.Name == "itemSubNoCom")
                        {
                            //相对数码
                            if (data.ContainsKey("#SubNo#"))
                            {
                                string caseStr;
                                //只绘制条码的文字部分
                                caseStr = Convert.ToString(data["#SubNo#"]);

                                // Same QR or linear flow as the bar code element, but with the
                                // #SubNo# value and this element's font for the printed text.
                                if (!string.IsNullOrWhiteSpace(caseStr))
                                {
                                    if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                    {
                                        BarcodeWriter item_barCodeWriter = new BarcodeWriter();
                                        item_barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                        ZXing.QrCode.QrCodeEncodingOptions item_options = new ZXing.QrCode.QrCodeEncodingOptions
                                        {
                                            DisableECI = true, //设置内容编码
                                            CharacterSet = "UTF-8",  //设置二维码的宽度和高度
                                            Width = tem.Height,
                                            Height = tem.Height,
                                            Margin = (int)printPenWidth,//设置二维码的边距,单位不是固定像素
                                        };
                                        item_barCodeWriter.Options = item_options;
                                        try
                                        {

                                            using (var img = item_barCodeWriter.Write(caseStr))
                                            {
                                                Rectangle destRect = new Rectangle(temX, temY, tem.Height, tem.Height);
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(img, destRect);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, "绘制条码异常");
                                        }
                                    }
                                    else
                                    {
                                        BarcodeLib.TYPE itemType = BarcodeLib.TYPE.CODE128;
                                        switch (caseStr.Length)
                                        {
                                            case 8:
                                                itemType = ZxingCode2BacodeType(itemSubNoCodeType);
                                                break;
                                            case 13:
                                                itemType = ZxingCode2BacodeType(itemSpecCodeType);
                                                break;
                                            default:
                                                itemType = ZxingCode2BacodeType(myBarCodeType);
                                                break;
                                        }
                                        using (BarcodeLib.Barcode barcode = new BarcodeLib.Barcode())
                                        {

                                            Image item_image;

                                            barcode.BackColor = Color.White;
                                            barcode.ForeColor = Color.Black;
                                            barcode.IncludeLabel = true;
                                            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                            //标签在条码的中间
                                            barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            barcode.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;

                                            barcode.Height = tem.Height + 24;
                                            barcode.Width = tem.Width;
                                            barcode.LabelFont = itemSubNoCom.Font;

                                            barcode.BarWidth = (int)printPenWidth;
                                            barcode.RawData = caseStr;
                                            barcode.AlternateLabel = caseStr;
                                            item_image = barcode.Encode(itemType, caseStr);
                                            //图片实际绘制区域
                                            Rectangle destRect = new Rectangle(temX - 2, temY - 5 - deviceBarCodeHeight, tem.Width, tem.Height);
                                            // The sub-number barcode is also raised by
                                            // deviceBarCodeHeight, the row gap in dots, and is
                                            // drawn with bilinear rather than bicubic
                                            // interpolation.
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                                            e.Graphics.DrawImage(item_image, destRect);
                                        }
                                    }
                                }
                            }
                        }
                        else if (tem.Name == "itemSpecCodeCom")
                        {
                            if (data.ContainsKey("#SpecCode#"))
                            {
                                string caseStr;
                                //只绘制条码的文字部分
                                caseStr = Convert.ToString(data["#SpecCode#"]);

                                // Same QR or linear flow as the bar code element, using the
                                // #SpecCode# value, this element's font and the same −2, −5
                                // placement.
                                if (!string.IsNullOrWhiteSpace(caseStr))
                                {
                                    if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                    {
                                        BarcodeWriter item_barCodeWriter = new BarcodeWriter();
                                        item_barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                        ZXing.QrCode.QrCodeEncodingOptions item_options = new ZXing.QrCode.QrCodeEncodingOptions
                                        {
                                            DisableECI = true, //设置内容编码
                                            CharacterSet = "UTF-8",  //设置二维码的宽度和高度
                                            Width = tem.Height,
                                            Height = tem.Height,
                                            Margin = (int)printPenWidth,//设置二维码的边距,单位不是固定像素
                                        };
                                        item_barCodeWriter.Options = item_options;
                                        try
                                        {

                                            using (var img = item_barCodeWriter.Write(caseStr))
                                            {
                                                Rectangle destRect = new Rectangle(temX, temY, tem.Height, tem.Height);
                                                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                e.Graphics.DrawImage(img, destRect);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            logger.Error(ex, "绘制条码异常");
                                        }
                                    }
                                    else
                                    {
                                        BarcodeLib.TYPE itemType = BarcodeLib.TYPE.CODE128;
                                        switch (caseStr.Length)
                                        {
                                            case 8:
                                                itemType = ZxingCode2BacodeType(itemSubNoCodeType);
                                                break;
                                            case 13:
                                                itemType = ZxingCode2BacodeType(itemSpecCodeType);
                                                break;
                                            default:
                                                itemType = ZxingCode2BacodeType(myBarCodeType);
                                                break;
                                        }
                                        using (BarcodeLib.Barcode barcode = new BarcodeLib.Barcode())
                                        {

                                            Image item_image;

                                            barcode.BackColor = Color.White;
                                            barcode.ForeColor = Color.Black;
                                            barcode.IncludeLabel = true;
                                            barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                                            //标签在条码的中间
                                            barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                                            barcode.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;

                                            barcode.Height = tem.Height + 24;
                                            barcode.Width = tem.Width;
                                            barcode.LabelFont = itemSpecCodeCom.Font;

                                            barcode.BarWidth = (int)printPenWidth;
                                            barcode.RawData = caseStr;
                                            barcode.AlternateLabel = caseStr;
                                            item_image = barcode.Encode(itemType, caseStr);
                                            //图片实际绘制区域
                                            Rectangle destRect = new Rectangle(temX - 2, temY - 5 , tem.Width, tem.Height);
                                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            e.Graphics.DrawImage(item_image, destRect);
                                        }
                                    }
                                }
                            }
                        }
                        else if (SplitPriceNames.ContainsKey(tem.Name) || SplitPriceNames.ContainsValue(tem.Name))
                        {
                            //配置了需要拆分价格的 绘制一半
                            string left = "";
                            // SplitPriceNames pairs a left element name (key) with a right element
                            // name (value), and both print parts of one price: the left shows the
                            // integer part and the right the decimals. When the name is found only
                            // as a value, the first pair with that value supplies the left name.
                            string right = "";
                            if (SplitPriceNames.ContainsKey(tem.Name))
                            {
                                left = tem.Name;
                                right = SplitPriceNames[tem.Name];
                            }
                            else
                            {
                                left = SplitPriceNames.FirstOrDefault(v => v.Value == tem.Name).Key;
                                right = tem.Name;
                            }
                            PrinterContent tempContentleft = tagList.Find(x => string.Equals(x.Name, left));
                            PrinterContent tempContentright = tagList.Find(x => x.Name == right);

                            if (tem.Name == left)
                            {
                                FontEntity tempTexxtFont = tem.Font;
                                Font tempFont = new Font(tempTexxtFont.FamilyName, tempTexxtFont.EmSize, tempTexxtFont.Style, tempTexxtFont.Unit, tempTexxtFont.GdiCharSet, tempTexxtFont.GdiVerticalFont);
                                string paint = tem.Text;
                                if (tempContentleft != null && tempContentright != null)
                                {
                                    // When both halves exist, the left keeps the text before the
                                    // first '.', plus a trailing '.' when labelDigmCom is above
                                    // zero. "12.345" with 2 digits prints "12." on the left;
                                    // without a right partner no dot is added.
                                    paint = paint.Split('.')[0];
                                    if ((int)labelDigmCom.Value > 0)
                                    {
                                        paint += ".";
                                    }
                                }
                                else if (tempContentleft != null)
                                {
                                    paint = paint.Split('.')[0];
                                }
                                else
                                {
                                    continue;
                                }
                                // The left half fills its background and draws its text in its own
                                // rectangle at the position worked out above, with the element's
                                // alignment.
                                Rectangle rec_itemCost = new Rectangle(temX, temY, tem.Width, tem.Height);
                                using (SolidBrush brush = new SolidBrush(tem.BackColor))
                                {
                                    e.Graphics.FillRectangle(brush, rec_itemCost);
                                }
                                using (SolidBrush blackBrush = new SolidBrush(tem.ForeColor))
                                {
                                    e.Graphics.DrawString(paint, tempFont, blackBrush, rec_itemCost, format);
                                }
                                tempFont.Dispose();
                            }
                            if (tem.Name == right && tempContentright != null && tempContentleft != null)
                            {
                                // GetText is called on the right element before its text is split.
                                // Something is drawn only if the text contains '.', so a
                                // whole-number price leaves the right element blank.
                                GetText(data, tempContentright);
                                FontEntity paintText1 = tempContentright.Font;
                                Font paintText = new Font(paintText1.FamilyName, paintText1.EmSize, paintText1.Style, paintText1.Unit, paintText1.GdiCharSet, paintText1.GdiVerticalFont);
                                string[] arrays = tempContentright.Text.Split('.');
                                if (arrays.Length > 1)
                                {
                                    int lefttemX = (int)(tempContentleft.X * size + (bqWidthper100 + mmPer100) * (currentRow - 1));
                                    int lefttemY = (int)(tempContentleft.Y * size + (bqHeightPer100 + mmRowPer100) * (padding - 1));
                                    if (rotate > 0)
                                    {
                                        switch (rotate)
                                        {
                                            case 90:
                                                {
                                                    lefttemX = (tempContentleft.X) + (padding - 1) * bqWidthper100 + mmRowPer100 * (padding - 1);
                                                    lefttemY = (tempContentleft.Y) - (currentRow - 1) * bqHeightPer100 - mmPer100 * (currentRow - 1);
                                                    break;
                                                }
                                            case 180:
                                                {
                                                    lefttemY = ((lefttemY - tempContentleft.Y) - (tempContentleft.Y) * (int)size) * -1;
                                                    lefttemX = ((bqWidthper100 + mmPer100) * (currentRow - 1) - tempContentleft.X) * -1;
                                                    break;
                                                }
                                            case 270:
                                                {
                                                    lefttemX = (tempContentleft.X) - (padding - 1) * bqWidthper100 - (mmRowPer100) * (padding - 1);
                                                    lefttemY = (tempContentleft.Y) + (currentRow - 1) * bqHeightPer100 + mmPer100 * (currentRow - 1);
                                                    break;
                                                }
                                        }
                                    }
                                    int leftXLength = tempContentleft.Text.Split('.')[0].Length;
                                    int fonthight = (int)(tempContentleft.Font.EmSize);
                                    int rigthX = lefttemX + fonthight * leftXLength + (fonthight / 3) + (tempContentright.X - tempContentleft.Width - tempContentleft.X);
                                    if (leftXLength == 1)
                                    {
                                        rigthX += (fonthight / 4);
                                    }
                                    if (arrays[1].Length > 1)
                                    {
                                        int currentLength = arrays[1].Length;
                                        // Decimals are cut, not rounded, to labelDigmCom.Value
                                        // digits: "345" with 2 gives Substring(0, 3 − (3 − 2)) =
                                        // "34". A single decimal digit is never cut.
                                        if (currentLength > labelDigmCom.Value)
                                        {
                                            arrays[1] = arrays[1].Substring(0, arrays[1].Length - (currentLength - (int)labelDigmCom.Value));
                                        }
                                    }
                                    // The decimals are drawn in the right element's own rectangle
                                    // at temX and temY, with its background and foreground
                                    // colours.
                                    Rectangle rec_itemCost = new Rectangle(temX, temY, tem.Width, tem.Height);
                                    using (SolidBrush brush = new SolidBrush(tem.BackColor))
                                    {
                                        e.Graphics.FillRectangle(brush, rec_itemCost);
                                    }
                                    using (SolidBrush foreBrush = new SolidBrush(tem.ForeColor))
                                    {
                                        e.Graphics.DrawString(arrays[1], paintText, foreBrush, rec_itemCost, format);
                                    }
                                }
                                paintText.Dispose();
                            }
                        }
                        else
                        {

                            if (tem.Name != "itemBarCodeCom" && tem.Name != "itemSubNoCom" && tem.Name != "itemSpecCodeCom")
                            {
                                // Elements listed in priceTextBox go through DigmtPrice first.
                                // Every element then goes to WordBreak with line height ysize ×
                                // 15, scale 2 and the line-wrap checkbox.
                                if (priceTextBox.Contains(tem.Name))
                                {
                                    DigmtPrice(tem);
                                }
                                //换算
                                float rowHeight = ysize * 15;
                                WordBreak(e.Graphics, dpi, bqWidth, myLeftPadding, tem, ysize, temX, temY, rowHeight, format, 2, chxProNameNewLine.Checked);
                            }
                        }
                    }
                    // After each record the column advances and wraps exactly as in the border
                    // loop, so content and borders line up.
                    if (currentRow == template.Control.LabelColumnNum)
                    {
                        currentRow = 1;
                        padding++;
                    }
                    else
                    {
                        currentRow++;
                    }
                }
                // currentPage is form state shared across PrintPage calls. It rises once per page,
                // and HasMorePages stays false once it reaches totalPage, which ends the job;
                // because records are taken by currentPage × LabelColumnNum, it has to start at 0
                // for a job to begin at the first record.
                currentPage++;
                if (currentPage < this.totalPage)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                // Cancelling stops the remaining pages; the error is logged and a message box is
                // shown over the form.
                e.Cancel = true;
                logger.Error(ex, "打印出错");
                MessageBox.Show(this, "打印出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // The page Graphics is disposed after every page, whether drawing succeeded or
                // failed.
                e.Graphics.Dispose();
            }
        }



        /// <summary>
        /// 文字换行
        /// </summary>
        /// <param name="g"></param>
        /// <param name="printerDpi">当前打印机Dpi</param>
        /// <param name="bqWidth">标签屏幕宽</param>
        /// <param name="leftPadding">左偏移量</param>
        /// <param name="tem">标签内容</param>
        /// <param name="temX">X坐标</param>
        /// <param name="temY">Y坐标</param>
        /// <param name="rowHeight">每行的高度</param>
        /// <param name="format">每行文字的对齐方式</param>
        /// <param name="size">大小调整比例（文件中进行了两倍缩放）</param> 
        private static void WordBreak(Graphics g, int printerDpi, decimal bqWidth, int leftPadding, PrinterContent tem, float ysize, int temX, int temY, float rowHeight, StringFormat format, decimal size = 2, bool newLine = false)
        {

            //剩余控件宽
            decimal leftWidth = (bqWidth - (Convert.ToDecimal(DpiUtils.DotsToPixels(tem.Width, printerDpi)) / size));
            //一行可显示的中文个数
            decimal topCurrentOneRow;
            // bqWidth cancels out of (bqWidth − leftWidth), so the usable width is the element
            // width run through DotsToPixels, divided by size, minus leftPadding. GetStrNumOneRow
            // turns that into characters per line at base size, and dividing by ysize scales it
            // for the font: 20 characters with ysize 2 gives 10.
            topCurrentOneRow = Convert.ToDecimal(DpiUtils.GetStrNumOneRow(printerDpi, Convert.ToDouble(((bqWidth - leftWidth) - leftPadding))));
            float numbers = (float)topCurrentOneRow / ysize;
            //判断文字长度
            int fontlength = StringUtils.GetPrintStringLength(tem.Text);
            FontEntity font = tem.Font;
            // This writes back into tem, the same element object the caller holds, so the change
            // stays on it after the call.
            if (tem.BackColor == Color.White)
            {
                tem.BackColor = Color.Transparent;
            }
            //如果文字长度大于标签的打印宽度
            if (fontlength >= numbers)
            {
                //拆分
                List<string> context = StringUtils.GetStringSplit(tem.Text, (int)numbers);
                //当前行数
                int currHeight = 0;
                // Text whose printed length is at or above the per-line count is split by
                // GetStringSplit with (int)numbers. Each piece gets its own box one rowHeight
                // lower: with rowHeight 30, lines start at temY, temY + 30 and temY + 60. Without
                // newLine the loop stops after the first piece, so only the first line prints.
                using (Font paintText = new Font(font.FamilyName, font.EmSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont))
                {
                    foreach (var str in context)
                    {
                        Rectangle rec_itemCost = new Rectangle(temX, (int)(temY + rowHeight * currHeight), tem.Width, tem.Height);
                        using (SolidBrush brush = new SolidBrush(tem.BackColor))
                        {
                            g.FillRectangle(brush, rec_itemCost);
                        }
                        using (SolidBrush blackBrush = new SolidBrush(tem.ForeColor))
                        {
                            g.DrawString(str, paintText, blackBrush, rec_itemCost, format);
                        }
                        currHeight++;
                        //不换行标识
                        if (!newLine)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Shorter text is drawn once; DrawString lays it out inside the element rectangle
                // using the caller's alignment.
                using (Font paintText = new Font(font.FamilyName, font.EmSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont))
                {
                    Rectangle rec_itemCost = new Rectangle(temX, temY, tem.Width, tem.Height);
                    using (SolidBrush brush = new SolidBrush(tem.BackColor))
                    {
                        g.FillRectangle(brush, rec_itemCost);
                    }
                    using (SolidBrush blackBrush = new SolidBrush(tem.ForeColor))
                    {
                        g.DrawString(tem.Text, paintText, blackBrush, rec_itemCost, format);

                    }
                }
            }
        }

        /// <summary>
        /// 条码转换
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        private BarcodeLib.TYPE ZxingCode2BacodeType(BarcodeFormat format)
        {
            // Maps the eight linear ZXing formats to their BarcodeLib equivalents. Any other
            // format, such as QR_CODE, falls back to CODE128.
            BarcodeLib.TYPE type = BarcodeLib.TYPE.CODE128;
            switch (format)
            {
                case BarcodeFormat.CODE_128:
                    type = BarcodeLib.TYPE.CODE128;
                    break;
                case BarcodeFormat.CODE_39:
                    type = BarcodeLib.TYPE.CODE39;
                    break;
                case BarcodeFormat.CODABAR:
                    type = BarcodeLib.TYPE.Codabar;
                    break;
                case BarcodeFormat.CODE_93:
                    type = BarcodeLib.TYPE.CODE93;
                    break;
                case BarcodeFormat.EAN_13:
                    type = BarcodeLib.TYPE.EAN13;
                    break;
                case BarcodeFormat.EAN_8:
                    type = BarcodeLib.TYPE.EAN8;
                    break;
                case BarcodeFormat.UPC_A:
                    type = BarcodeLib.TYPE.UPCA;
                    break;
                case BarcodeFormat.UPC_E:
                    type = BarcodeLib.TYPE.UPCE;
                    break;
            }
            return type;
        }

        /// <summary>
        /// 打印机计量单位转换为打印机算法单位
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        private int MM2in100(decimal mm)
        {
            //标签打印出来撑满页面 通过修复
            if (mm > 2)
            {
                // The result is in hundredths of an inch and is rounded to the nearest integer by
                // Convert.ToInt32, ties going to even. 30 mm becomes 29 / 25.4 × 100 = 114.17,
                // giving 114; 2 mm is not reduced, so 7.87 gives 8; 0 gives 0.
                mm = mm - 1;
            }
            return Convert.ToInt32(mm / 25.4M * 100);
        }

        /// <summary>
        /// 直接使用系统驱动打印
        /// </summary>
        private void PrintByDriver()
        {
            try
            {
                // The printer name comes from the selection in printerDriverCom; with no
                // selection, ToString throws, and the catch logs the error and shows a message.
                string printerName = printerDriverCom.SelectedValue.ToString();
                PrintDocument p = new PrintDocument();
                //获取纸张大小
                var paser = p.DefaultPageSettings.PaperSize;
                // With OriginAtMargins set, the page Graphics origin sits at the margins, so the
                // top and left label offsets shift every label. Millimetres are converted to
                // hundredths of an inch, so 5 mm becomes 19.69 and rounds to 20; the right and
                // bottom margins are zero.
                p.OriginAtMargins = true;
                //获取边距
                decimal marginTop = Convert.ToDecimal(labelTopPaddingCom.Value.ToString()) * 100 / 25.4M;
                decimal marginLeft = Convert.ToDecimal(labelLeftPaddingCom.Value.ToString()) * 100 / 25.4M;
                p.DefaultPageSettings.Margins = new Margins(Convert.ToInt32(marginLeft), 0, Convert.ToInt32(marginTop), 0);
                p.DocumentName = "打印标签";
                p.PrinterSettings.PrinterName = printerName;
                // The handlers are attached before Print(), which raises BeginPrint, then
                // PrintPage once per page until HasMorePages is false, then EndPrint.
                p.BeginPrint += PrintDocument1_BeginPrint;
                p.EndPrint += PrintDocument1_EndPrint;
                p.PrintPage += PrintDocument1_PrintPage;
                p.Print();
            }
            catch (Exception e)
            {
                logger.Error(e, "驱动打印异常");
                MessageBox.Show("打印异常");
            }
        }
    }
}
