/*
 * Draws a PGrid of rows and cells as a picture. ShowPreview paints it onto a WinForms panel's
 * Graphics and sizes the panel's scroll area. GenerateTicketBmp paints it at a larger scale on a
 * 1000 by 10000 pixel bitmap, crops that to the drawn area and saves it in a temp folder. Both
 * walk rows top to bottom and cells left to right with a running x and y: text uses a font chosen
 * by the cell's size, images come from a loader delegate, and ZXing generates barcodes and QR
 * codes. After each row, y moves down by the row's height plus a gap taken from the row spacing,
 * scaled by a 9-point font's height over 30.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Printer;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace PELLABEX.Core.PrintEngine
{
    public class PrintPreview
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled by the first call to GetSystemFontList and reused afterwards. An empty list means
        /// the fonts have not been read yet.
        /// </summary>
        private static List<string> fontList = new List<string>();

        /// <summary>
        /// Copies the names of the installed font families before the collection is disposed, so
        /// the cached list stays usable.
        /// </summary>
        private static List<string> GetSystemFontList()
        {
            if (fontList.Count > 0)
            {
                return fontList;
            }
          
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                fontList = fonts.Families.Select(f => f.Name).ToList();
            }

            return fontList;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pnlPrtPreview"></param>
        /// <param name="prtGrid"></param>
        public static void ShowPreview(Graphics g, Panel pnlPrtPreview, PGrid prtGrid, Func<string, Image> currentImageLoad = null)
        {
            // per converts the grid's row spacing units, where 30 is the baseline, into pixels.
            // For example, if rowHeight were 15, per would be 0.5, and a row with Rs 40 would add
            // 5 extra pixels. Rs 30 adds nothing, and Rs below 30 pulls the next row up.
            float rowHeight = CalculateNormalRowHeight();

            float per = rowHeight / 30;
            float maxWidth = 0;

            // defaultFont is used only for measuring: a string of N 'A' characters gives the slot
            // width for a cell of N columns. font is replaced for each text cell.
            Font defaultFont = new Font("宋体", 9);

            Font font = new System.Drawing.Font("宋体", (float)9);
            SolidBrush brush = new System.Drawing.SolidBrush(pnlPrtPreview.ForeColor);
            float x = 0, y = 0, itemHeight = 24f;
            // AutoScrollPosition is negative once the panel is scrolled, so this shift makes the
            // drawing scroll with the panel.
            g.TranslateTransform(pnlPrtPreview.AutoScrollPosition.X, pnlPrtPreview.AutoScrollPosition.Y);

            prtGrid.Rl.ForEach(row =>
            {
                x = 0;    //新的一行，横坐标归0
                // Each row starts at a minimum height of 20. Text cells raise it with Math.Max,
                // while image, barcode and QR cells assign their own height directly, so after
                // those cells the row height follows the last one drawn.
                itemHeight = 20f;
                row.Cl.ForEach(cell =>
                {
                    switch (cell.CellType)
                    {
                        case PCellType.Text:
                            brush.Color = cell.GetFontColor();
                            // Black text is drawn in the panel's ForeColor, so default text
                            // follows the panel's colors; other colors are kept.
                            if (brush.Color == Color.Black)
                            {
                                brush.Color = pnlPrtPreview.ForeColor;
                            }
                            // Normal and DoubleHeight use the cell's own size Fs. Double-width
                            // sizes use 18 points, triple sizes 28 and FourHeightWidth 36, so
                            // double height alone does not enlarge the preview text.
                            decimal d = cell.Fs;
                            if (cell.Fst == PrintItemFontSize.DoubleHeightWidth || cell.Fst == PrintItemFontSize.DoubleWidth)
                            {
                                d = 18;
                            }
                            else if (cell.Fst == PrintItemFontSize.ThreeWidth || cell.Fst == PrintItemFontSize.ThreeHeightWidth)
                            {
                                d = 28;
                            }
                            else if (cell.Fst == PrintItemFontSize.FourHeightWidth)
                            {
                                d = 36;
                            }

                            // The previous cell's font is disposed before it is replaced, so only
                            // one per-cell font is alive at a time; the last one is disposed at
                            // the end.
                            font.Dispose();
                            font = new System.Drawing.Font("宋体", d.ToFloat());
                            g.DrawString(cell.Txt, font, brush, x, y);
                            // Spaces are swapped for 'A' before measuring because GDI+
                            // MeasureString leaves trailing spaces out of the width, and padded
                            // columns would otherwise collapse.
                            var size = g.MeasureString(cell.Txt.Replace(' ', 'A'), font);    //有误差
                            itemHeight = Math.Max(itemHeight, size.Height);
                            x += size.Width;
                            maxWidth = Math.Max(x, maxWidth);
                            break;
                        case PCellType.Image:
                            if (!string.IsNullOrWhiteSpace(cell.Img))
                            {
                                Image img = null;
                                // Without a per-call loader, the static ImageLoad is used. It
                                // yields null unless _imageLoad has been set, and the image is
                                // then skipped.
                                if (currentImageLoad == null)
                                {
                                    img = ImageLoad(cell.Img);
                                }
                                else
                                {
                                    img = currentImageLoad(cell.Img);
                                }
                                if (img != null)
                                {
                                    string temp = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                    var imgSize = g.MeasureString(temp, defaultFont);
                                    itemHeight = img.Height;
                                    float posX = 0f;
                                    // Alignment is applied only when the slot is wider than the
                                    // image; otherwise the image starts at 0. posX is measured
                                    // from the row's left edge, not from the running x.
                                    if (imgSize.Width > img.Width)
                                    {
                                        if (cell.Hl == PrintItemAlign.Right)
                                        {
                                            posX = imgSize.Width - img.Width;
                                        }
                                        else if (cell.Hl == PrintItemAlign.Center)
                                        {
                                            posX = (imgSize.Width - img.Width) / 2;
                                        }
                                    }
                                    g.DrawImage(img, new PointF(posX, y));
                                    x += imgSize.Width;
                                    maxWidth = Math.Max(x, maxWidth);
                                }
                            }
                            break;
                        case PCellType.BarCode:
                            try
                            {
                                if (!string.IsNullOrWhiteSpace(cell.Barcode))
                                {
                                    // The blank check reads cell.Barcode, while the encoded text
                                    // is cell.BarcodeValue. The image is requested at 160 wide by
                                    // 60 high.
                                    using (Image bImg = GetBarcodeImage(60, 160, cell.BarcodeValue))
                                    {
                                        if (bImg != null)
                                        {
                                            string temp = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                            var barCodeSize = g.MeasureString(temp, defaultFont);
                                            float posX = 0f;
                                            if (barCodeSize.Width > bImg.Width)
                                            {
                                                if (cell.Hl == PrintItemAlign.Right)
                                                {
                                                    posX = barCodeSize.Width - bImg.Width;
                                                }
                                                else if (cell.Hl == PrintItemAlign.Center)
                                                {
                                                    posX = (barCodeSize.Width - bImg.Width) / 2;
                                                }
                                            }
                                            g.DrawImage(bImg, new PointF(posX, y));
                                            // A fixed row height of 70 leaves 10 pixels below the
                                            // 60-pixel-high barcode.
                                            itemHeight = 70;
                                            x += barCodeSize.Width;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Encoding errors are logged, and the rest of the preview is still
                                // drawn.
                                logger.Error($"条码打印失败！{ex}");
                            }
                            break;
                        case PCellType.QRCode:
                            try
                            {
                                if (!string.IsNullOrWhiteSpace(cell.QRCode))
                                {
                                    // Bn sets the slot used for alignment, and Iw sets the QR
                                    // code's side length.
                                    string temp = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                    var titleSize = g.MeasureString(temp, defaultFont);


                                    temp = "".PadLeft(cell.Iw, 'A');    //获取要宽
                                    var contentSize = g.MeasureString(temp, defaultFont);
                                    // Normal size halves the Iw measurement and DoubleWidth takes
                                    // a third of it; other sizes keep the full width. For example,
                                    // if 20 'A' characters measure 120 pixels, Normal gives a
                                    // 60-pixel QR code and DoubleWidth a 40-pixel one. The width
                                    // is used for both sides, so the code is square.
                                    switch (cell.Fst)
                                    {
                                        case PrintItemFontSize.Normal:
                                            contentSize = new SizeF(contentSize.Width / 2, contentSize.Height / 2);
                                            break;
                                        case PrintItemFontSize.DoubleWidth:
                                            contentSize = new SizeF(contentSize.Width / 3, contentSize.Height / 3);
                                            break;
                                    }

                                    int padding = 5;

                                    using (Bitmap qrImg = GetQRCodeImage((int)contentSize.Width, (int)contentSize.Width, cell.QRCode))
                                    {
                                        if (qrImg != null)
                                        {

                                            float posX = 0f;
                                            if (titleSize.Width > qrImg.Width)
                                            {
                                                if (cell.Hl == PrintItemAlign.Right)
                                                {
                                                    posX = titleSize.Width - qrImg.Width;
                                                }
                                                else if (cell.Hl == PrintItemAlign.Center)
                                                {
                                                    posX = (titleSize.Width - qrImg.Width) / 2;
                                                }
                                            }

                                            g.DrawImage(qrImg, new PointF(posX, y));
                                            // The row height becomes the QR side plus 5 pixels of
                                            // padding.
                                            itemHeight = qrImg.Width + padding;
                                            x += posX + contentSize.Width;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                                logger.Error($"二维码打印失败！{ex}");
                            }

                            break;
                        default:
                            break;
                    }
                });

                y += itemHeight;
                // TryConvertUtil.ToInt falls back to 0, so a spacing value that cannot be
                // converted adds no gap.
                y += TryConvertUtil.ToInt((row.Rs - 30) * per, 0);
            });

            // The scroll height is the total drawn height plus one pixel, so the panel can scroll
            // down to the last row.
            pnlPrtPreview.AutoScrollMinSize = new Size(pnlPrtPreview.Width - 18, Convert.ToInt32(y + 1));
            // Removing the handler before adding it keeps exactly one ScrollEvent handler on the
            // panel, however many times ShowPreview runs for it.
            pnlPrtPreview.Scroll -= new System.Windows.Forms.ScrollEventHandler(ScrollEvent);
            pnlPrtPreview.Scroll += new System.Windows.Forms.ScrollEventHandler(ScrollEvent);
            // Only objects created here are disposed; g belongs to the caller.
            brush.Dispose();
            font.Dispose();
            defaultFont.Dispose();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="prtGrid"></param>
        /// <param name="type"></param>
        /// <param name="printerObject"></param>
        /// <param name="currentImageLoad"></param>
        public static void GenerateTicketBmp(PGrid prtGrid, PagerType type, PrinterObject printerObject, Func<string, Image> currentImageLoad = null)
        {
            int pageWidth = 1000;
            // points is the base text size. fontWidth is added to the enlarged sizes, giving 38
            // points for double width, 48 for triple and 56 for FourHeightWidth.
            var points = 18;
            int fontWidth = 20;
            Bitmap bitmap = new Bitmap(pageWidth, 10000);
            Graphics g = Graphics.FromImage(bitmap);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.Clear(Color.White);//最后图片的背景色

            float rowHeight = CalculateNormalRowHeight();

            float per = rowHeight / 30;
            float maxWidth = 0;

            Font defaultFont = new Font("宋体", points);

            Font font = new Font("宋体", points);
            // The text font comes from the printFont app setting. It falls back to the default
            // family when the setting is missing or names a font that is not installed. Measuring
            // fonts for images, barcodes and QR codes always use the default family.
            var selfFont = System.Configuration.ConfigurationManager.AppSettings["printFont"] ?? "宋体";
            if (!GetSystemFontList().Contains(selfFont))
            {
                selfFont = "宋体";
            }

            SolidBrush brush = new SolidBrush(Color.Black);

            float x = 0, y = 0, itemHeight = 30f;
            g.TranslateTransform(0, 0);

            // Counts text cells containing "---" across the whole grid; it is not reset per row.
            // While index is 0, each text cell advances x by its width minus 30. The first "---"
            // cell sets it to 1, after which cells advance by width minus 2, and the second sets
            // it to 2. The third advances by width minus 30 and sets it to -1. From then on the
            // else branch below applies, every cell advances by width minus 30 and the count
            // stops.
            int index = 0;

            prtGrid.Rl.ForEach(row =>
            {
                x = 0;    //新的一行，横坐标归0
                itemHeight = 20f;
                row.Cl.ForEach(cell =>
                {
                    switch (cell.CellType)
                    {
                        case PCellType.Text:
                            brush.Color = cell.GetFontColor();
                            if (brush.Color == Color.Black)
                            {
                                brush.Color = Color.Black;
                            }
                            // Normal and DoubleHeight use the 18-point base. Unlike the preview,
                            // the cell's own size Fs is not used here.
                            int temp = points;
                            if (cell.Fst == PrintItemFontSize.DoubleHeightWidth || cell.Fst == PrintItemFontSize.DoubleWidth)
                            {
                                temp = 18 + fontWidth;
                            }
                            else if (cell.Fst == PrintItemFontSize.ThreeWidth || cell.Fst == PrintItemFontSize.ThreeHeightWidth)
                            {
                                temp = 28 + fontWidth;
                            }
                            else if (cell.Fst == PrintItemFontSize.FourHeightWidth)
                            {
                                temp = 36 + fontWidth;
                            }

                            font.Dispose();
                            font = new Font(selfFont, temp.ToFloat());
                            g.DrawString(cell.Txt, font, brush, x, y);
                            var size = g.MeasureString(cell.Txt.Replace(' ', 'A'), font);    //有误差
                            itemHeight = Math.Max(itemHeight, size.Height);

                            if (index > 0)
                            {
                                if (cell.Txt.Contains("---"))
                                {
                                    if (index == 2)
                                    {
                                        index = -1;
                                        x += size.Width - 30;
                                    }
                                    else
                                    {
                                        x += size.Width - 2;
                                    }
                                }
                                else
                                {
                                    x += size.Width - 2;
                                }
                            }
                            else
                            {
                                x += (size.Width - 30);
                            }

                            if (cell.Txt.Contains("---") && (index <= 2 && index > -1))
                            {
                                index++;
                            }

                            maxWidth = Math.Max(x, maxWidth);
                            break;
                        case PCellType.Image:
                            if (!string.IsNullOrWhiteSpace(cell.Img))
                            {
                                Image img = null;
                                if (currentImageLoad == null)
                                {
                                    // Without a loader, the path is opened with the FromFile
                                    // helper from the common utils. img stays null unless its
                                    // callback runs, and the cell is then skipped.
                                    cell.Img.FromFile(_img => { img = _img; });
                                }
                                else
                                {
                                    img = currentImageLoad(cell.Img);
                                }
                                if (img != null)
                                {
                                    string temp2 = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                    var imgSize = g.MeasureString(temp2, defaultFont);
                                    itemHeight = img.Height;
                                    float posX = 0f;
                                    if (imgSize.Width > img.Width)
                                    {
                                        if (cell.Hl == PrintItemAlign.Right)
                                        {
                                            posX = imgSize.Width - img.Width;
                                        }
                                        else if (cell.Hl == PrintItemAlign.Center)
                                        {
                                            posX = (imgSize.Width - img.Width) / 2;
                                        }
                                    }
                                    g.DrawImage(img, new PointF(posX, y));
                                    x += imgSize.Width;
                                    maxWidth = Math.Max(x, maxWidth);
                                    // Every drawn image is disposed here, including those returned
                                    // by currentImageLoad, so a loader must hand back an image it
                                    // will not use again.
                                    img.Dispose();
                                }
                            }
                            break;
                        case PCellType.BarCode:
                            try
                            {
                                // A break inside the try leaves this switch case, so barcodes are
                                // skipped unless PrintBarcodeFlag is 1.
                                if (printerObject.PrintBarcodeFlag != 1)
                                {
                                    break;
                                }
                                if (!string.IsNullOrWhiteSpace(cell.Barcode))
                                {
                                    // The barcode is requested at 360 by 100 pixels, and its slot
                                    // is measured with an 18-point font to match the ticket's text
                                    // scale.
                                    using (Image bImg = GetBarcodeImage(100, 360, cell.BarcodeValue))
                                    {
                                        if (bImg != null)
                                        {
                                            Font tempfont = new Font("宋体", 18);
                                            string temp3 = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                            var barCodeSize = g.MeasureString(temp3, tempfont);
                                            tempfont.Dispose();
                                            float posX = 0f;
                                            if (barCodeSize.Width > bImg.Width)
                                            {
                                                if (cell.Hl == PrintItemAlign.Right)
                                                {
                                                    posX = barCodeSize.Width - bImg.Width;
                                                }
                                                else if (cell.Hl == PrintItemAlign.Center)
                                                {
                                                    posX = (barCodeSize.Width - bImg.Width) / 2;
                                                }
                                            }
                                            g.DrawImage(bImg, new PointF(posX, y));
                                            // Barcode rows get a fixed height of 120 pixels, and x
                                            // advances by the slot width minus 120.
                                            itemHeight = 120;
                                            x += barCodeSize.Width - 120f;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.Error($"条码打印失败！{ex}");
                            }
                            break;
                        case PCellType.QRCode:
                            try
                            {
                                // QR codes are skipped unless PrintQrcodeFlag is 1.
                                if (printerObject.PrintQrcodeFlag != 1)
                                {
                                    break;
                                }
                                if (!string.IsNullOrWhiteSpace(cell.QRCode))
                                {
                                    // Both widths are measured in 18-point type so the QR code
                                    // scales with the ticket text. The same Normal and DoubleWidth
                                    // divisions as in the preview follow.
                                    string temp3 = "".PadLeft(cell.Bn, 'A');    //获取要宽
                                    Font tempfont = new Font("宋体", 18);
                                    var titleSize = g.MeasureString(temp3, tempfont);
                                    temp3 = "".PadLeft(cell.Iw, 'A');    //获取要宽
                                    var contentSize = g.MeasureString(temp3, tempfont);
                                    tempfont.Dispose();
                                    switch (cell.Fst)
                                    {
                                        case PrintItemFontSize.Normal:
                                            contentSize = new SizeF(contentSize.Width / 2, contentSize.Height / 2);
                                            break;
                                        case PrintItemFontSize.DoubleWidth:
                                            contentSize = new SizeF(contentSize.Width / 3, contentSize.Height / 3);
                                            break;
                                    }

                                    int padding = 5;

                                    using (Bitmap qrImg = GetQRCodeImage((int)contentSize.Width, (int)contentSize.Width, cell.QRCode))
                                    {
                                        if (qrImg != null)
                                        {

                                            float posX = 0f;
                                            if (titleSize.Width > qrImg.Width)
                                            {
                                                if (cell.Hl == PrintItemAlign.Right)
                                                {
                                                    posX = titleSize.Width - qrImg.Width;
                                                }
                                                else if (cell.Hl == PrintItemAlign.Center)
                                                {
                                                    posX = (titleSize.Width - qrImg.Width) / 2;
                                                }
                                            }

                                            g.DrawImage(qrImg, new PointF(posX, y));
                                            itemHeight = qrImg.Width + padding;
                                            x += posX + contentSize.Width;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.Error($"二维码打印失败！{ex}");
                            }

                            break;
                        default:
                            break;
                    }
                });

                y += itemHeight;
                y += TryConvertUtil.ToInt((row.Rs - 30) * per, 0);
            });
            var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp\\");
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            // The crop width uses the widest drawn row plus 10, so no row is cut off.
            Rectangle cropRect = new Rectangle(0, 0, Math.Max(x, maxWidth).ToInt() + 10, y.ToInt());    //这个参数表示从point.X,point.Y开始向右  裁剪到width,height的坐标点
            // The canvas is cropped to the widest drawn row and the final y. An empty grid leaves
            // y at 0, and constructing a Bitmap with zero height throws ArgumentException.
            Bitmap target = new Bitmap(cropRect.Width, cropRect.Height);

            Graphics g2 = Graphics.FromImage(target);
            // Copies the top-left region at the same pixel size, with no scaling.
            g2.DrawImage(bitmap, new Rectangle(0, 0, cropRect.Width, cropRect.Height), cropRect, GraphicsUnit.Pixel);

            ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();
            // The encoder is the JPEG codec at quality 50, so the file named .bmp holds JPEG data.
            EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 50L);
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            myEncoderParameters.Param[0] = myEncoderParameter;
            ImageCodecInfo jpegICI = Array.Find(CodecInfo, e => e.MimeType == "image/jpeg");

            target.Save(filePath + "printTicketPic.bmp", jpegICI, myEncoderParameters);

            g2.Dispose();
            g.Dispose();
            font.Dispose();
            defaultFont.Dispose();
            bitmap.Dispose();
            target.Dispose();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static Image GetBarcodeImage(int height, int width, string barcode)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            writer.Options = new EncodingOptions { Width = width, Height = height };
            return writer.Write(barcode);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="qrCode"></param>
        /// <returns></returns>
        public static Bitmap GetQRCodeImage(int height, int width, string qrCode)
        {
            if (qrCode == string.Empty)
            {
                return null;
            }
            EncodingOptions options = null;

            options = new QrCodeEncodingOptions
            {
                DisableECI = true,
                CharacterSet = "UTF-8",
                Width = width,
                Height = height,
                Margin = 0
            };


            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = options;
            return writer.Write(qrCode);
        }

        /// <summary>
        /// 从默认的Graphics对象中计算出行高
        /// </summary>
        /// <returns></returns>
        public static float CalculateNormalRowHeight()
        {
            var font = new Font("黑体", 9, System.Drawing.FontStyle.Regular);

            float rowHeight = font.GetHeight();
            font.Dispose();

            return rowHeight;
        }

        /// <summary>
        /// Copies the new vertical scroll value onto the panel; horizontal scrolling is left to the
        /// default handling.
        /// </summary>
        private static void ScrollEvent(object target, ScrollEventArgs ev)
        {
            Panel pc = target as Panel;
            if (ev.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                pc.VerticalScroll.Value = ev.NewValue;
            }
        }

        /// <summary>
        /// Set from elsewhere in this assembly; null means no loader is configured.
        /// </summary>
        internal static Func<string, Image> _imageLoad;

        /// <summary>
        /// Never returns null. When _imageLoad is unset, it returns a delegate that yields null for
        /// any path, so callers can invoke it directly and images are simply skipped.
        /// </summary>
        public static Func<string, Image> ImageLoad
        {
            get
            {
                if (_imageLoad == null)
                {
                    return str =>
                    {
                        return null;
                    };
                }
                return _imageLoad;
            }
        }
    }
}
