/*
 * Renders label records into bitmaps for printing, one bitmap per page, at the printer's DPI.
 * ExportPrintImg reads the page size from the PrintDocument and the label geometry from the
 * template, works out how many labels fit on a page, and cuts the records into page-sized slices.
 * For each page it can outline every label cell and rotate the whole drawing surface. For each
 * record it then copies the template's content items, replaces #key# placeholders with values from
 * the record, and draws each item as a QR code or linear barcode, as split integer and decimal
 * price text, or as wrapped text through WordBreak. Besides its parameters, it reads form state
 * (rec, SplitPriceNames, priceTextBox, labelDigmCom, chxProNameNewLine, the itemBarCodeCom,
 * itemSubNoCom and itemSpecCodeCom controls, logger) and the static allParamTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using DevComponents.DotNetBar.Controls;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using NLog;
using PELLABEX.Template;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Component;
using ZXing;
using ZXing.QrCode;
using Bitmap = System.Drawing.Bitmap;
using PELLABEX.Printer;
using LabelPrinterV3.Entity;
using PELLABEX.Common.Utils;
using PrinterTemplate = LabelPrinterV3.Entity.PrinterTemplate;
using PrinterObject = LabelPrinterV3.Entity.PrinterObject;
using PrinterContent = LabelPrinterV3.Entity.PrinterContent;

namespace LabelPrinterV3
{
    public partial class MainForm : PELLABEX.Core.BaseForm
    {
        /// <summary>
        /// Returns one bitmap per page. Returns null when dataList is empty, so callers must check
        /// for null as well as for an empty list. If an exception escapes the drawing, it returns
        /// only the pages finished before the failure. The bitmaps are not disposed here, so the
        /// caller owns them.
        /// </summary>
        private List<Bitmap> ExportPrintImg(PrinterTemplate template, List<Hashtable> dataList, PrintDocument document, PrinterObject printer)
        {
            List<Bitmap> result = new List<Bitmap>();
            try
            {
                int dpi = printer.Dpi;
                // PaperSize is in hundredths of an inch; dividing by 100 and multiplying by 25.4
                // gives millimetres. For example, a width of 400 gives 4 in, which is 101.6 mm.
                decimal paperWidth = ((decimal)document.DefaultPageSettings.PaperSize.Width / 100) * ((decimal)2.54 * 10);
                decimal paperHeight = ((decimal)document.DefaultPageSettings.PaperSize.Height / 100) * ((decimal)2.54 * 10);
                // All label sizes and gaps here are millimetres. rowLen is the gap between label
                // rows (it is added to bqHeight below), and colLen is the gap between columns.
                decimal rowLen = template.Control.LabelRowLength;
                decimal colLen = template.Control.LabelColumnLength;
                decimal bqWidth = template.Control.BqWidth;
                decimal bqHeight = template.Control.BqHeight;
                int bcHeight = (int)template.Control.BarcodeHeight;
                int colNum = template.Control.LabelColumnNum;
                int bqxz = printer.Bqxz;
                bool printBorder = template.Control.PrintBorder;
                decimal bcWidth = template.Control.BarcodeLineWidth;
                BarcodeFormat barcodeFormat = BarcodeFormat.CODE_128;
                // Three separate formats come from the printer settings: one for 8-character
                // codes, one for 13-character codes, and one for every other length. The barcode
                // branches below choose among them by code length.
                Enum.TryParse<BarcodeFormat>(printer.BarcodeFormat, out barcodeFormat);
                BarcodeFormat barcodeFormat8 = BarcodeFormat.CODE_128;
                Enum.TryParse<BarcodeFormat>(printer.BarcodeFormat8, out barcodeFormat8);
                BarcodeFormat barcodeFormat13 = BarcodeFormat.CODE_128;
                Enum.TryParse<BarcodeFormat>(printer.BarcodeFormat13, out barcodeFormat13);
                int leftPadding = template.Control.LeftPadding;
                int top = template.Control.TopPadding;
                decimal pictureWidth = template.Control.LabelColumnLength;
                decimal rowSpacingLen = MM2in100(Convert.ToDecimal(1));
                decimal rowLenPixel = MM2in100(Convert.ToDecimal(rowLen));
                // bqWidthPixel goes through MM2in100, not through the dot conversion used for the
                // other sizes. Its only use is the multNum ratio against rec.Width.
                int bqWidthPixel = MM2in100(Convert.ToDecimal(bqWidth));
                decimal bqHeightPixel = MM2in100(Convert.ToDecimal(bqHeight));
                int leftPixel = MM2in100(Convert.ToDecimal(leftPadding));
                int topPixel = MM2in100(Convert.ToDecimal(top));

                //计算每张纸能打印的标签数

                int printAbleColCount = colNum * (int)((paperHeight - top) / (bqHeight + rowLen));
                // The line above counts labels per page as colNum times the whole number of label
                // rows that fit below the top padding. With paper 101.6 mm high, top 0, bqHeight
                // 30 and rowLen 2, that is 101.6 / 32 = 3.175, truncated to 3, so 2 columns give 6
                // labels. A label taller than the page truncates to 0, and this guard turns that
                // into one label per page so the page-count division below cannot divide by zero.
                // If bqHeight + rowLen is 0, the decimal division throws and the outer catch
                // returns an empty list.
                if (printAbleColCount == 0)
                {
                    printAbleColCount = 1;
                }
                // The names are crossed. rowSpace is the horizontal gap between columns, taken
                // from colLen and added to label widths. colSpace is the vertical gap between
                // rows, taken from rowLen and added to label heights.
                int rowSpace = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(colLen));
                int colSpace = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(rowLen));
                // Ceiling division of records by labels per page: 7 records at 6 per page give (7
                // + 5) / 6 = 2 pages.
                int printCount = (dataList.Count + printAbleColCount - 1) / printAbleColCount;
                if (printCount <= 0)
                {
                    // Only reached when dataList is empty. The result is null, not an empty list.
                    return null;
                }
                //计算Dpi下打印宽高的px告诉你
                int paperWidthPixel = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(paperWidth));
                // The page bitmap matches the paper size converted to printer dots, so one bitmap
                // pixel is one printer dot.
                int paperHeightPixel = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(paperHeight));
                // The label cell size in dots is the step used for every grid offset below: column
                // c starts at (bqWidthPixelI + rowSpace) * (c - 1).
                int bqWidthPixelI = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqWidth));
                int bqHeightPixelI = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(bqHeight));
                // col and row are 1-based grid positions and are reset at the start of each pass
                // over a page's labels.
                int col = 1;
                int row = 1;
                for (int i = 0; i < printCount; i++)
                {
                    Bitmap printImg = new Bitmap(paperWidthPixel, paperHeightPixel);
                    // Setting the resolution to the printer DPI keeps the bitmap's physical size
                    // equal to the paper size when it is printed.
                    printImg.SetResolution(dpi, dpi);
                    Graphics graphics = Graphics.FromImage(printImg);
                    if (printBorder)
                    {
                        col = 1;
                        row = 1;
                        // Outlines only as many cells as this page has records: the full count on
                        // full pages and the remainder on the last page. With 7 records at 6 per
                        // page, page 2 outlines one cell.
                        for (int ii = 0; ii < Math.Min(printAbleColCount, dataList.Count - i * printAbleColCount); ii++)
                        {
                            // Example: with bqWidthPixelI 240 and rowSpace 16, column 3 starts at
                            // (240 + 16) * 2 = 512.
                            int realleft = (bqWidthPixelI + rowSpace) * (col - 1);
                            int realtop = (bqHeightPixelI + colSpace) * (row - 1);
                            using (Pen pen = new Pen(Color.Black))
                            {
                                // Subtracting 1 keeps the right and bottom edges inside the cell,
                                // because DrawRectangle covers width + 1 pixels.
                                graphics.DrawRectangle(pen, new Rectangle(realleft, realtop, bqWidthPixelI - 1, bqHeightPixelI - 1));
                            }
                            // Fills the grid row by row, wrapping to column 1 of the next row
                            // after colNum cells.
                            if (col == colNum)
                            {
                                col = 1;
                                row += 1;
                            }
                            else
                            {
                                col += 1;
                            }
                        }
                    }
                    // Borders are already drawn, so they stay in page layout. The rotation set
                    // here applies to every label and barcode drawn on this page afterwards.
                    if (bqxz > 0)
                    {
                        int realWidthPixel = (int)bqWidth;
                        int realHeight = (int)bqHeight;
                        // The translation moves the rotated content back onto the visible area, by
                        // one label width or height, before rotating about the origin. Any
                        // positive angle other than 90, 180 or 270 is applied as a rotation only,
                        // with no translation.
                        switch (bqxz)
                        {
                            case 90:
                                graphics.TranslateTransform(bqWidthPixelI, 0);
                                break;
                            case 180:
                                graphics.TranslateTransform(bqWidthPixelI, bqHeightPixelI);
                                break;
                            case 270:
                                graphics.TranslateTransform(0, bqHeightPixelI);
                                break;
                        }
                        graphics.RotateTransform(bqxz);
                    }
                    // Resets the grid for this page's labels, because the border loop above moved
                    // col and row.
                    col = 1;
                    row = 1;
                    // The records for this page: page i takes indexes i * printAbleColCount up to
                    // the next printAbleColCount records.
                    List<Hashtable> tempLlist = dataList.Skip(i * printAbleColCount).Take(printAbleColCount).ToList();
                    foreach (var ht in tempLlist)
                    {
                        // Text, Width and Height of these items are overwritten below for each
                        // record. The items must not be the template's own objects, or the next
                        // record would see already-replaced text and already-converted sizes.
                        List<PrinterContent> controls = ObjectUtils.Copy<List<PrinterContent>>(template.ContentList);
                        foreach (var tem in controls)
                        {
                            #region 渲染文字
                            // Align and colours are taken again from the template item of the same
                            // name; Find returns the first item with that name.
                            PrinterContent control = template.ContentList.Find(x => x.Name == tem.Name);
                            if (control != null)
                            {
                                tem.Align = control.Align;
                                tem.BackColor = control.BackColor;
                                tem.ForeColor = control.ForeColor;
                            }
                            #region 前景文字处理
                            // The pattern is lazy. In a text holding several placeholders, such
                            // as "#A# x #B#", each placeholder is matched and looked up as its
                            // own key.
                            MatchCollection mc = Regex.Matches(tem.Text, "#(.*?)#");
                            for (int j = 0; j < mc.Count; j++)
                            {
                                // tempText keeps the literal match, including the hashes, so it
                                // can be replaced in the text. pattern may be renamed through
                                // allParamTable before the record lookup.
                                string tempText = mc[j].ToString();
                                string pattern = mc[j].ToString();
                                // allParamTable maps a placeholder such as "#X#" to another key,
                                // whose ToString() is then looked up in the record. Without an
                                // entry, the placeholder text itself is the record key.
                                if (allParamTable.ContainsKey(pattern))
                                {
                                    pattern = allParamTable[pattern].ToString();
                                }
                                if (ht.ContainsKey(pattern) && ht[pattern] != null)
                                {
                                    // For texts containing 会员价, a value that converts to 0
                                    // (TryConvertUtil.ToDecimal's fallback is also 0) prints as
                                    // empty instead of 0.
                                    if (tem.Text.Contains("会员价") && TryConvertUtil.ToDecimal(ht[pattern].ToString(), 0) == 0)
                                    {
                                        // This writes into the caller's record, so every later
                                        // item on this label that reads the same key also gets the
                                        // empty string.
                                        ht[pattern] = "";
                                    }
                                    // Example: text "¥#Price#" with ht["#Price#"] = 12.5 becomes
                                    // "¥12.5".
                                    tem.Text = tem.Text.Replace(tempText, ht[pattern].ToString());
                                }
                                else
                                {
                                    // A placeholder with no value, or a null value, is removed
                                    // from the text.
                                    tem.Text = tem.Text.Replace(tempText, "");
                                }
                            }
                            #endregion
                        }

                        int bqRecWidthPixel = rec.Width;
                        // Both operands are int, so the ratio is truncated before it becomes a
                        // double. For example, 320 / 300 gives 1, and any ratio below 1 gives 0,
                        // which the line below turns into 1. A rec.Width of 0 throws and ends the
                        // export in the outer catch.
                        double multNum = bqWidthPixel / bqRecWidthPixel;
                        foreach (var tem in controls)
                        {
                            // White is drawn as transparent so the fills below do not cover
                            // content under the item.
                            if (tem.BackColor == Color.White)
                            {
                                tem.BackColor = Color.Transparent;
                            }
                            decimal controlLen = tem.Height + 1 * 24;
                            // overPix scales with the font: a 9-unit font gives 1. It is used
                            // below for the text size passed to WordBreak.
                            float overPix = tem.Font.EmSize / 9f;
                            multNum = multNum == 0 ? 1 : multNum;
                            // X is counted (multNum + 1) times, plus the cell offset. With X 10,
                            // multNum 1, col 2, bqWidthPixelI 240 and rowSpace 16: 10 + 256 + 10 =
                            // 276.
                            int actX = (int)((tem.X) * multNum + (bqWidthPixelI + rowSpace) * (col - 1)) + tem.X;
                            int actY = (int)((tem.Y) * multNum + (bqHeightPixelI + colSpace) * (row - 1)) + tem.Y;
                            if (bqxz > 0)
                            {
                                // On a rotated surface the axes are turned, so the grid offsets
                                // move between x and y. At 90, the row offset goes into x and the
                                // column offset is subtracted from y. At 180, both offsets are
                                // negated. At 270, the row offset is subtracted from x and the
                                // column offset is added to y. multNum is not applied in these
                                // cases.
                                switch (bqxz)
                                {
                                    case 90:
                                        actX = (tem.X) + (row - 1) * (bqHeightPixelI) + colSpace * (row - 1) + tem.X;
                                        actY = (tem.Y) - (col - 1) * (bqWidthPixelI) - rowSpace * (col - 1) + tem.Y;
                                        break;
                                    case 180:
                                        actX = (((bqWidthPixelI + rowSpace) * (col - 1)) - tem.X) * -1;
                                        actY = (((bqHeightPixelI + colSpace) * (row - 1)) - tem.Y) * -1 + tem.Y;
                                        break;
                                    case 270:
                                        actX = (tem.X) - (row - 1) * (bqHeightPixelI) - colSpace * (row - 1) + tem.X;
                                        actY = (tem.Y) + (col - 1) * (bqWidthPixelI) + rowSpace * (col - 1) + tem.Y;
                                        break;
                                }
                            }
                            int topPixel_current = DpiUtils.DotsToPixels(tem.Height, dpi);
                            // The default alignment is Near, which Left alignment keeps.
                            StringFormat format = new StringFormat();
                            //水平对齐
                            if (tem.Align == System.Windows.Forms.HorizontalAlignment.Center)
                            {
                                format.Alignment = StringAlignment.Center;
                            }
                            else if (tem.Align == System.Windows.Forms.HorizontalAlignment.Right)
                            {
                                format.Alignment = StringAlignment.Far;
                            }
                            // The stored size is divided by 4 and treated as millimetres, then
                            // converted to dots; a stored height of 120 becomes 30 mm before
                            // conversion. This runs after actX and actY were taken from the raw X
                            // and Y. It only works once per record because it changes the copied
                            // item.
                            tem.Width = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(tem.Width / 4));
                            tem.Height = DpiUtils.MillimetersToDots(dpi, Convert.ToDouble(tem.Height / 4));

                            #region 识别生成条码
                            // Draws the record's "#BarCode#" value into this item's box. An item
                            // of this name with no value draws nothing.
                            if (tem.Name == "itemBarCodeCom")
                            {
                                if (ht.ContainsKey("#BarCode#"))
                                {
                                    string barCode = Convert.ToString(ht["#BarCode#"]);
                                    if (!string.IsNullOrWhiteSpace(barCode))
                                    {
                                        if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                        {
                                            BarcodeWriter barCodeWriter = new BarcodeWriter();
                                            barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                            // The QR code is a square whose side is the item's
                                            // height in dots, with bcWidth as its quiet-zone
                                            // margin.
                                            QrCodeEncodingOptions para = new QrCodeEncodingOptions() { DisableECI = true, CharacterSet = "UTF-8", Width = tem.Height, Height = tem.Height, Margin = (int)bcWidth };
                                            barCodeWriter.Options = para;
                                            try
                                            {
                                                using (Bitmap img = barCodeWriter.Write(barCode))
                                                {
                                                    //将二维码叠加生成在背景上
                                                    Rectangle rect = new Rectangle(actX, actY, tem.Height, tem.Height);
                                                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                    graphics.DrawImage(img, rect);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failed QR encode is only logged, so the
                                                // remaining items on the label are still drawn.
                                                logger.Error(ex, "绘制条码异常");
                                            }
                                        }
                                        else
                                        {
                                            BarcodeLib.TYPE barcodeType;
                                            // The linear format is chosen by code length: a
                                            // 13-character code such as "6901234567892" uses
                                            // barcodeFormat13, an 8-character one uses
                                            // barcodeFormat8, and any other length uses
                                            // barcodeFormat.
                                            switch (barCode.Length)
                                            {
                                                case 8:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat8);
                                                    break;
                                                case 13:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat13);
                                                    break;
                                                default:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat);
                                                    break;
                                            }
                                            //barcode条码
                                            using (BarcodeLib.Barcode b = new BarcodeLib.Barcode())
                                            {

                                                System.Drawing.Image img;
                                                b.BackColor = Color.White;
                                                b.ForeColor = System.Drawing.Color.Black;
                                                b.IncludeLabel = true;
                                                b.Alignment = AlignmentPositions.CENTER;
                                                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                                                b.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                                                b.Height = tem.Height;
                                                b.Width = tem.Width;
                                                // The caption font comes from the form's
                                                // itemBarCodeCom control, not from the template
                                                // item.
                                                b.LabelFont = itemBarCodeCom.Font;
                                                b.BarWidth = (int)bcWidth;
                                                b.RawData = barCode;
                                                b.AlternateLabel = barCode;
                                                // Unlike the QR path, this Encode call has no local
                                                // catch. An exception here ends the whole export in
                                                // the outer catch, and the current page is lost.
                                                img = b.Encode(barcodeType, barCode);
                                                int pictureWidthPixel = tem.Width;
                                                int pictureHeightPixel = tem.Height;
                                                Rectangle rect = new Rectangle(actX, actY, pictureWidthPixel, pictureHeightPixel);
                                                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                graphics.DrawImage(img, rect);
                                            }
                                        }

                                    }
                                }
                            }
                            #endregion
                            #region 识别生成副单号条码
                            else if (tem.Name == "itemSubNoCom")
                            {
                                // Same drawing as the barcode branch, but for the record's
                                // "#SubNo#" value.
                                if (ht.ContainsKey("#SubNo#"))
                                {
                                    string subCode = Convert.ToString(ht["#SubNo#"]);
                                    if (!string.IsNullOrWhiteSpace(subCode))
                                    {
                                        if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                        {
                                            BarcodeWriter barCodeWriter = new BarcodeWriter();
                                            barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                            QrCodeEncodingOptions para = new QrCodeEncodingOptions() { DisableECI = true, CharacterSet = "UTF-8", Width = tem.Height, Height = tem.Height, Margin = (int)bcWidth };
                                            barCodeWriter.Options = para;
                                            try
                                            {
                                                using (Bitmap img = barCodeWriter.Write(subCode))
                                                {
                                                    //将二维码叠加生成在背景上
                                                    Rectangle rect = new Rectangle(actX, actY, tem.Height, tem.Height);
                                                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                    graphics.DrawImage(img, rect);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                logger.Error(ex, "绘制条码异常");
                                            }
                                        }
                                        else
                                        {
                                            BarcodeLib.TYPE barcodeType;
                                            // Same length rule as the main barcode: 8 and 13
                                            // characters have their own formats.
                                            switch (subCode.Length)
                                            {
                                                case 8:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat8);
                                                    break;
                                                case 13:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat13);
                                                    break;
                                                default:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat);
                                                    break;
                                            }
                                            //barcode条码
                                            using (BarcodeLib.Barcode b = new BarcodeLib.Barcode())
                                            {
                                                System.Drawing.Image img;
                                                b.BackColor = Color.White;
                                                b.ForeColor = System.Drawing.Color.Black;
                                                b.IncludeLabel = true;
                                                b.Alignment = AlignmentPositions.CENTER;
                                                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                                                b.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                                                b.Height = tem.Height;
                                                b.Width = tem.Width;
                                                // The caption font comes from the form's
                                                // itemSubNoCom control.
                                                b.LabelFont = itemSubNoCom.Font;
                                                b.BarWidth = (int)bcWidth;
                                                b.RawData = subCode;
                                                b.AlternateLabel = subCode;
                                                img = b.Encode(barcodeType, subCode);
                                                int pictureWidthPixel = tem.Width;
                                                int pictureHeightPixel = tem.Height;
                                                Rectangle rect = new Rectangle(actX, actY, pictureWidthPixel, pictureHeightPixel);
                                                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                graphics.DrawImage(img, rect);
                                            }
                                        }

                                    }
                                }
                            }
                            #endregion
                            #region 识别生成货号条码
                            else if (tem.Name == "itemSpecCodeCom")
                            {
                                // Same drawing again, for the record's "#SpecCode#" value.
                                if (ht.ContainsKey("#SpecCode#"))
                                {
                                    string specCode = Convert.ToString(ht["#SpecCode#"]);
                                    if (!string.IsNullOrWhiteSpace(specCode))
                                    {
                                        if (printer.BarcodeType == BarcodeTypeEnum.二维码)
                                        {
                                            BarcodeWriter barCodeWriter = new BarcodeWriter();
                                            barCodeWriter.Format = BarcodeFormat.QR_CODE;
                                            QrCodeEncodingOptions para = new QrCodeEncodingOptions() { DisableECI = true, CharacterSet = "UTF-8", Width = tem.Height, Height = tem.Height, Margin = (int)bcWidth };
                                            barCodeWriter.Options = para;
                                            try
                                            {
                                                using (Bitmap img = barCodeWriter.Write(specCode))
                                                {
                                                    //将二维码叠加生成在背景上
                                                    Rectangle rect = new Rectangle(actX, actY, tem.Height, tem.Height);
                                                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                    graphics.DrawImage(img, rect);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                logger.Error(ex, "绘制条码异常");
                                            }
                                        }
                                        else
                                        {
                                            BarcodeLib.TYPE barcodeType;
                                            // Same length rule as the main barcode: 8 and 13
                                            // characters have their own formats.
                                            switch (specCode.Length)
                                            {
                                                case 8:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat8);
                                                    break;
                                                case 13:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat13);
                                                    break;
                                                default:
                                                    barcodeType = ZxingCode2BacodeType(barcodeFormat);
                                                    break;
                                            }
                                            //barcode条码
                                            using (BarcodeLib.Barcode b = new BarcodeLib.Barcode())
                                            {
                                                System.Drawing.Image img;
                                                b.BackColor = Color.White;
                                                b.ForeColor = System.Drawing.Color.Black;
                                                b.IncludeLabel = true;
                                                b.Alignment = AlignmentPositions.CENTER;
                                                b.LabelPosition = LabelPositions.BOTTOMCENTER;
                                                b.ImageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                                                b.Height = tem.Height;
                                                b.Width = tem.Width;
                                                // The caption font comes from the form's
                                                // itemSpecCodeCom control.
                                                b.LabelFont = itemSpecCodeCom.Font;
                                                b.BarWidth = (int)bcWidth;
                                                b.RawData = specCode;
                                                b.AlternateLabel = specCode;
                                                img = b.Encode(barcodeType, specCode);
                                                int pictureWidthPixel = tem.Width;
                                                int pictureHeightPixel = tem.Height;
                                                Rectangle rect = new Rectangle(actX, actY, pictureWidthPixel, pictureHeightPixel);
                                                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                                graphics.DrawImage(img, rect);
                                            }
                                        }

                                    }
                                }
                            }
                            #endregion
                            #region 拆分价格的文本 加. 以及小数点后面位数
                            else if (SplitPriceNames.ContainsKey(tem.Name) || SplitPriceNames.ContainsValue(tem.Name))
                            {
                                // SplitPriceNames pairs the name of the integer-part item (key)
                                // with the name of the decimal-part item (value). This branch runs
                                // for either member of a pair, and left and right are resolved to
                                // the pair's two names.
                                string left = "", right = "";
                                if (SplitPriceNames.ContainsKey(tem.Name))
                                {
                                    left = tem.Name;
                                    right = SplitPriceNames[tem.Name];
                                }
                                else
                                {
                                    // For a decimal-part item, the integer-part name is the first
                                    // key whose value matches.
                                    left = SplitPriceNames.FirstOrDefault(v => v.Value == tem.Name).Key;
                                    right = tem.Name;
                                }
                                // Both halves are looked up in this record's copies, so their text
                                // already has the placeholders replaced.
                                PrinterContent ctlLeft = controls.Find(x => x.Name == left);
                                PrinterContent ctlRight = controls.Find(x => x.Name == right);
                                #region 左边处理
                                if (tem.Name == left)
                                {
                                    PELLABEX.Entity.FontEntity fontEntity = tem.Font;
                                    Font font = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style, fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                                    string text = tem.Text;
                                    if (ctlLeft != null && ctlRight != null)
                                    {
                                        // With both halves present, "12.50" shows "12." when
                                        // labelDigmCom allows decimals, and "12" when it is 0.
                                        text = text.Split('.')[0];
                                        if ((int)labelDigmCom.Value > 0)
                                        {
                                            text = text + ".";
                                        }
                                    }
                                    else if (ctlLeft == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // With no decimal-part item on the label, only the integer
                                        // part is drawn, with no point.
                                        text = text.Split('.')[0];
                                    }
                                    // The box is filled with the back colour (transparent if it
                                    // was white) before the text is drawn.
                                    Rectangle realRec = new Rectangle(actX, actY, tem.Width, tem.Height);
                                    using (SolidBrush sb = new SolidBrush(tem.BackColor))
                                    {
                                        graphics.FillRectangle(sb, realRec);
                                    }
                                    using (SolidBrush sb = new SolidBrush(tem.ForeColor))
                                    {
                                        graphics.DrawString(text, font, sb, realRec, format);
                                    }
                                    font.Dispose();
                                }
                                #endregion
                                #region 右边
                                // The decimal part is drawn only when both halves of the pair are
                                // on the label.
                                if (tem.Name == right && ctlRight != null && ctlLeft != null)
                                {
                                    // GetText is called with the record before the decimal item's
                                    // text is split.
                                    GetText(ht, ctlRight);
                                    PELLABEX.Entity.FontEntity fontEntity = ctlRight.Font;
                                    Font font = new Font(fontEntity.FamilyName, fontEntity.EmSize, fontEntity.Style, fontEntity.Unit, fontEntity.GdiCharSet, fontEntity.GdiVerticalFont);
                                    string[] splitText = ctlRight.Text.Split('.');
                                    // A price with no point draws nothing here, not even the
                                    // background fill.
                                    if (splitText.Length > 1)
                                    {
                                        int acLeft = (int)((ctlLeft.X) * multNum + (bqWidthPixelI + rowSpace) * (col - 1)) + ctlLeft.X;
                                        int acTop = (int)((ctlLeft.Y) * multNum + (bqHeightPixelI + colSpace) * (row - 1)) + ctlLeft.Y;
                                        if (bqxz > 0)
                                        {
                                            switch (bqxz)
                                            {
                                                case 90:
                                                    acLeft = (ctlLeft.X) + (row - 1) * (bqWidthPixelI) + colSpace * (row - 1) + ctlLeft.X;
                                                    acTop = (ctlLeft.Y) - (col - 1) * (bqWidthPixelI) - rowSpace * (col - 1) + ctlLeft.Y;
                                                    break;
                                                case 180:
                                                    acLeft = (((bqWidthPixelI + rowSpace) * (col - 1)) - ctlLeft.X) * -1;
                                                    acTop = (((bqHeightPixelI + colSpace) * (row - 1)) - ctlLeft.Y) * -1 + ctlLeft.Y;
                                                    break;
                                                case 270:
                                                    acLeft = (ctlLeft.X) - (row - 1) * (bqWidthPixelI) - rowSpace * (row - 1) + ctlLeft.X;
                                                    acTop = (ctlLeft.Y) + (col - 1) * (bqWidthPixelI) + rowSpace * (col - 1) + ctlLeft.Y;
                                                    break;
                                            }
                                        }
                                        int length = ctlLeft.Text.Split('.')[0].Length;
                                        int leftEmSize = (int)ctlLeft.Font.EmSize;
                                        int textRightX = acLeft + (leftEmSize * (length + 1) * 2 - leftEmSize) + (ctlRight.X - ctlLeft.Width - ctlLeft.X);
                                        if (length == 1)
                                        {
                                            textRightX = textRightX + (leftEmSize / 4);
                                        }
                                        if (splitText[1].Length > 1)
                                        {
                                            int dLength = splitText[1].Length;
                                            if (dLength > labelDigmCom.Value)
                                            {
                                                // The fraction is cut, not rounded, to
                                                // labelDigmCom.Value characters: "345" with 2
                                                // becomes "34". A one-character fraction is drawn as
                                                // is.
                                                splitText[1] = splitText[1].Substring(0, splitText[1].Length - (dLength - (int)labelDigmCom.Value));
                                            }
                                        }
                                        Rectangle realRec = new Rectangle(actX, actY, tem.Width, tem.Height);
                                        using (SolidBrush sb = new SolidBrush(tem.BackColor))
                                        {
                                            graphics.FillRectangle(sb, realRec);
                                        }
                                        using (SolidBrush sb = new SolidBrush(tem.ForeColor))
                                        {
                                            graphics.DrawString(splitText[1], font, sb, realRec, format);
                                        }
                                    }
                                    font.Dispose();
                                }
                                #endregion
                            }
                            #endregion//其他类型：时间、文字、commboxDigm、userDefine、分割线
                            else if (tem.Name != "itemBarCodeCom" && tem.Name != "itemSubNoCom" && tem.Name != "itemSpecCodeCom")
                            {
                                // Items named in priceTextBox first go through DigmtPrice.
                                if (priceTextBox.Contains(tem.Name)) { DigmtPrice(tem); }//处理小数位数

                                // Equals three times the font's EmSize, because overPix is EmSize
                                // / 9.
                                float size = overPix * 27;
                                // From here on, bqWidth holds the label width in dots, not
                                // millimetres, for WordBreak.
                                bqWidth = bqWidthPixelI;
                                // Text drawing, including line breaks and the product-name wrap
                                // option from chxProNameNewLine, is done by WordBreak at the
                                // computed position.
                                WordBreak(graphics, dpi, bqWidth, leftPadding, tem, overPix, actX, actY, size, format, 4, chxProNameNewLine.Checked);
                            }
                        }
                        #endregion

                        // Moves to the next row after colNum labels or after this page's last
                        // record. The last-record test compares references, so if the same
                        // Hashtable object appears twice in a page, the row also advances after
                        // its first appearance.
                        if (col == colNum || ht == tempLlist[tempLlist.Count - 1])
                        {
                            col = 1;
                            row += 1;
                        }
                        else
                        {
                            col += 1;
                        }
                    }
                    // The Graphics is released before the bitmap is kept, so the page image is
                    // finished when it is added.
                    graphics.Dispose();
                    result.Add(printImg);
                }
            }
            catch (Exception ex)
            {
                // Logs the error and falls through to return the pages completed so far.
                logger.Error(ex, "生成打印图片异常");
            }
            return result;
        }

        /// <summary>
        /// Shared by all MainForm instances. The keys are full placeholder texts, including the
        /// hashes, and each value's ToString() is the key looked up in a record.
        /// </summary>
        public static Hashtable allParamTable = new Hashtable();
    }
}
