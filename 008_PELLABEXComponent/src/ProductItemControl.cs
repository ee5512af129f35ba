/*
 * Draws a product tile for a goods list: OnPaint reads the ProductExt held in Tag and paints, in
 * layers, a rounded panel, the product image or a placeholder, an optional barcode, the name, the
 * price or "--", a multi-price line, an optional amount badge, a stock strip and corner marks for
 * new, promoted and weighed goods. Which parts appear comes from a global product style setting
 * that is parsed on every paint, together with the PriceType, IsAI, Amount and ShowOutOfStockFlag
 * properties. Init must run before painting, because it supplies the font and the new-product
 * window. It also releases any earlier image, so ProductImage has to be set after it. Clicks are
 * raised as OnProductTouchClick and, through the delete label, as DeleteClick.
 */
using PELLABEX.Core;
using System.Windows.Forms;
using System.Drawing;
using System;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using PELLABEX.Common;
using PELLABEX.Component.Properties;
using Resources = PELLABEX.Component.Properties.Resources;
using PELLABEX.Core.Bean;

namespace PELLABEX.Component
{
    public partial class ProductItemControl : BaseControl
    {
        /// <summary>
        /// Reset to false at the start of every paint and set only from the style parameter, so the
        /// weight mark disappears as soon as the style setting is turned off.
        /// </summary>
        private bool showWeightBadge;

        /// <summary>
        /// Receives this tile when the delete label is clicked; the label is hidden until
        /// ShowDeleteButton is called.
        /// </summary>
        public Action<ProductItemControl> DeleteClick;

        /// <summary>
        /// Set by Init; when non-empty, the price text is blanked for a worker without price
        /// permission on this type.
        /// </summary>
        private string _showPriceType;

        /// <summary>
        /// One StringFormat shared by every tile and left at its default layout; this code never
        /// changes it, so text starts at the top-left of each rectangle it is given.
        /// </summary>
        private static readonly StringFormat _tileFormat = new StringFormat();

        public ProductItemControl()
        {
            InitializeComponent();
            // Double buffering with all painting done in OnPaint avoids flicker, ResizeRedraw
            // repaints on every size change, and SupportsTransparentBackColor allows the
            // transparent BackColor set in the designer.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Unsubscribing before subscribing keeps exactly one handler attached even if this
            // code runs twice.
            this.MouseDown -= OnProductClick;
            this.MouseDown += OnProductClick;
            lblDelete.Click -= LblDelete_Click;
            lblDelete.Click += LblDelete_Click;
        }

        private void LblDelete_Click(object sender, EventArgs e)
        {
            DeleteClick?.Invoke(this);
        }

        /// <summary>
        /// Colours come from the Window group of whatever theme is current at paint time, so a
        /// theme switch shows on the next repaint.
        /// </summary>
        private Color GetThemeColor(string key)
        {
            return ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Window, key);
        }

        /// <summary>
        /// Number of days after CreateDate during which the tile carries the new mark; set only by
        /// Init.
        /// </summary>
        private int _newProductDay { get; set; }

        /// <summary>
        /// Font for the name and price; also drives the price position maths, so its Size affects
        /// layout.
        /// </summary>
        private Font _tileFont { get; set; }

        /// <summary>
        /// Init disposes this image, so the caller must not reuse an Image object it has handed
        /// over here.
        /// </summary>
        public Image ProductImage { get; set; }

        /// <summary>
        /// Selects which ProductExt price is shown; any value not matched in the switch keeps
        /// SalePrice.
        /// </summary>
        public PriceTypeEnum PriceType { get; set; }

        /// <summary>
        /// Shows the stock strip on a stock-managed good whatever the product style setting says.
        /// </summary>
        public bool ShowOutOfStockFlag { get; set; }

        public bool IsAI { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Layers are painted in order, and later ones cover earlier ones: panel, image, text,
        /// multi-price line, amount badge, stock strip, corner marks, then corner touch-ups. Any
        /// exception is logged rather than thrown, which leaves a partly drawn tile.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A hidden tile or a tile with no Tag paints only the base background.
            if (!Visible || Tag == null)
            {
                return;
            }

            try
            {
                // Tag is expected to hold a ProductExt; any other object gives null, and the first
                // product field read then throws into the outer catch.
                ProductExt product = Tag as ProductExt;
                bool hidePrice = false; bool showBarcode = false; bool showUsejin = false; bool showUnit = false;
                
                // These defaults apply when the style setting is off or fails to parse: price
                // shown, no barcode, unit, stock strip or weight mark, and the image drawn
                // stretched.
                ImageType showPictureType = ImageType.Image; bool showStock = false;showWeightBadge = false;
                
                //商品配置显示
                if (Global.Instance.GlobalConfigBoolValue("ProductStyleEnable"))
                {
                    ProductStyleParam param = JsonUtils.Deserialize<ProductStyleParam>(Global.Instance.GlobalConfigStringValue("ProductStyleParameter"));
                    if (param != null)
                    {
                        hidePrice = param.HidePrice == 1;
                        showBarcode = param.ShowBarcode == 1;
                        showUsejin = param.ShowUsejin == 1;
                        showUnit = param.ShowUnit == 1;
                        showPictureType = param.ShowPictureType;
                        showStock = param.ShowStock == 1;
                        showWeightBadge = param.ShowWeightBadge == 1;
                    }
                }

                Color panelColor = GetThemeColor("right_product_back_color");
                Color productNameColor = GetThemeColor("right_product_name_fore_color");
                Color priceColor = GetThemeColor("right_product_price_fore_color");
                Color plusPriceColor = GetThemeColor("right_product_plus_price_fore_color");


                int PANEL_BORDER_WIDTH = 1;
                int PANEL_WIDTH = Width;
                int PANEL_HEIGHT = Height;
                int PANEL_RADIUS = 4;

                Color borderColor = GetThemeColor("BackColor");
                // The bottom text band is 65 px high with a barcode and 45 px without one. The
                // price line sits in the last 20 px.
                int BOTTOM_HEIGHT = 65;
                int BOTTOM2_HEIGHT = 45;
                int PRICE_HEIGHT = 20;
                StringFormat sf = _tileFormat;
                // The barcode rectangle starts 65 px above the bottom edge, above the name line,
                // which starts 45 px above it.
                RectangleF rect = new RectangleF(0, Height - BOTTOM_HEIGHT, Width, Height);
                int destWidth = Width - 2;
                // The image area is the height minus the radius minus the text band; for a 140x160
                // tile this gives 160-4-45=111, or 91 with a barcode.
                int destHeight = Height - PANEL_RADIUS - (showBarcode ? BOTTOM_HEIGHT : BOTTOM2_HEIGHT);

                //绘制背景和圆角
                GraphicsPath path = GraphisUtils.GetRoundedRectangle(new Rectangle(0, PANEL_BORDER_WIDTH / 2, PANEL_WIDTH - PANEL_BORDER_WIDTH, Height), PANEL_RADIUS);
                // The panel colour fills the rounded outline built above; the same path is used
                // later to redraw the border after the image.
                using (Brush panelBrush = new SolidBrush(panelColor))
                {
                    e.Graphics.FillPath(panelBrush, path);
                }


                // Image errors are logged here, so the text layers still paint. The path is
                // disposed in every case.
                try
                {


                    if (ProductImage != null)
                    {
                        // Charts mode letterboxes the image without distortion via ZoomImage. If
                        // ZoomImage returns null, DrawImage throws and the catch below logs it.
                        if (showPictureType == ImageType.Charts)
                        {
                            using (Image img = ZoomImage((Bitmap)ProductImage, Width, Height - (showBarcode ? BOTTOM_HEIGHT : BOTTOM2_HEIGHT)))
                            {
                                e.Graphics.DrawImage(img, new RectangleF(0, 5, Width, destHeight));
                            }
                        }
                        else
                        {
                            // Stretch mode fills the image area with no aspect ratio kept, then
                            // redraws the rounded outline in the panel colour so the square image
                            // corners do not show past it.
                            e.Graphics.DrawImage(ProductImage, new RectangleF(1, 1, destWidth, destHeight));
                            using (Brush brush = new SolidBrush(panelColor))
                            {
                                using (Pen pen = new Pen(brush))
                                {
                                    e.Graphics.DrawPath(pen, path);
                                }
                            }
                        }

                    }
                    else
                    {
                        // With no image, the bundled placeholder resource goes through the same
                        // two paths.
                        if (showPictureType == ImageType.Charts)
                        {
                            using (Image img = ZoomImage(Resources.暂无图片, Width, Height - (showBarcode ? BOTTOM_HEIGHT : BOTTOM2_HEIGHT)))
                            {
                                e.Graphics.DrawImage(img, new RectangleF(PANEL_RADIUS, PANEL_RADIUS, Width, destHeight));
                            }
                        }
                        else
                        {
                            e.Graphics.DrawImage(Resources.暂无图片, new RectangleF(1, 1, destWidth, destHeight));
                            using (Brush brush = new SolidBrush(panelColor))
                            {
                                using (Pen pen = new Pen(brush))
                                {
                                    e.Graphics.DrawPath(pen, path);
                                }
                            }
                        }
                    }
                }
                catch (Exception ere)
                {
                    LOGGER.Error(ere, ("绘制图片错误"));
                }
                finally
                {
                    path.Dispose();
                }

                //绘制条码
                if (showBarcode)
                {
                    using (SolidBrush textBrush = new SolidBrush(productNameColor))
                    {
                        e.Graphics.DrawString(product.BarCode, this.Font, textBrush, rect, sf);
                    }
                }

                //绘制名称
                string name = product.Name;
                // The name starts 45 px above the bottom, inset by the 4 px radius.
                rect = new RectangleF(PANEL_RADIUS, Height - BOTTOM2_HEIGHT, Width, Height);
                using (SolidBrush textBrush = new SolidBrush(productNameColor))
                {
                    e.Graphics.DrawString(name, _tileFont, textBrush, rect, sf);
                }

                //绘制单位

                string unitName = product.UnitName.DeepCloneByEmit();
                // This price-line rectangle is also used for the "--" shown when the price is
                // hidden and for the multi-price text.
                rect = new RectangleF(PANEL_RADIUS, Height - PRICE_HEIGHT, Width, Height);

                //绘制价格
                if (!hidePrice)
                {
                    decimal displayPrice = product.SalePrice;
                    // For example, a PriceType of Vip shows VipPrice. SaleCurrent and AISales both
                    // show SalePrice.
                    switch (PriceType)
                    {
                        case PriceTypeEnum.SaleCurrent:
                            displayPrice = product.SalePrice;
                            break;
                        case PriceTypeEnum.Post:
                            displayPrice = product.PostPrice;
                            break;
                        case PriceTypeEnum.Purchase:
                            displayPrice = product.PurPrice;
                            break;
                        case PriceTypeEnum.SaleMin:
                            displayPrice = product.MinPrice;
                            break;
                        case PriceTypeEnum.Batch:
                            displayPrice = product.BatchPrice;
                            break;
                        case PriceTypeEnum.Other:
                            displayPrice = product.OtherPrice;
                            break;
                        case PriceTypeEnum.Vip:
                            displayPrice = product.VipPrice;
                            break;
                        case PriceTypeEnum.AISales:
                            displayPrice = product.SalePrice;
                            break;
                    }

                    //是否斤
                    if (showUsejin)
                    {
                        // A weighed product with WeightWay 1 shows half its price when the 市斤
                        // option is on; for example, 25.00 becomes 12.5 before ToRound. The unit
                        // label is switched to 市斤 further down.
                        if (showUsejin && product.WeightFlag == (int)WeightProductStaus.Weigh && product.WeightWay == 1)
                        {
                            displayPrice = (displayPrice / 2).ToRound();
                        }
                    }


                    // 判断价格位数，如果是单价位数 缩小间
                    float xAxis = (Width) - ((displayPrice.ToString().Length + 2) * (_tileFont.Size - (_tileFont.Size / 9))) + (displayPrice.ToString().IndexOf(".") != -1 ? 5 : 0);
                    // The x position above estimates the price width from its character count; for
                    // a 140 px tile, a font size of 18 and "12.50": 140-(5+2)*(18-2)+5 = 33. y is
                    // 160-20-9 = 131, and fonts larger than 20 are lifted 4 px more.
                    float yAxis = Height - (PRICE_HEIGHT) - (_tileFont.Size / 2);
                    if (_tileFont.Size > 20)
                    {
                        yAxis -= 4;
                    }

                    string price = displayPrice.ToString();

                    // Only the number is blanked, so a worker without price permission still sees
                    // the "￥" sign.
                    if (!string.IsNullOrEmpty(_showPriceType) && !Global.Instance.WorkerPriceAuth(_showPriceType, "select", "price"))
                    {
                        price = "";
                    }

                    RectangleF priceRect = new RectangleF(xAxis, yAxis, Width, Height);
                    using (SolidBrush textBrush = new SolidBrush(priceColor))
                    {
                        // The unit suffix is added only when unit display is on and the product
                        // has a unit name.
                        if (showUnit && !string.IsNullOrEmpty(unitName))
                        {
                            if (showUsejin && product.WeightFlag == (int)WeightProductStaus.Weigh && product.WeightWay == 1)
                            {
                                unitName = "市斤";
                            }
                            // The text shifts left by (unit length + 2) font sizes to leave room
                            // for "/unit".
                            priceRect.X -= (unitName.Length + 2) * _tileFont.Size;
                            e.Graphics.DrawString("￥" + price + "/" + unitName, _tileFont, textBrush, priceRect, sf);
                        }
                        else
                        {
                            // Without a unit, the text moves left by just the radius; the example
                            // above gives 33-4 = 29.
                            priceRect.X -= PANEL_RADIUS;
                            e.Graphics.DrawString("￥" + price, _tileFont, textBrush, priceRect, sf);
                        }
                    }
                }
                else
                {
                    using (SolidBrush textBrush = new SolidBrush(priceColor))
                    {
                        // Hidden prices show "--" in the tile's own font on the price line.
                        e.Graphics.DrawString("--", this.Font, textBrush, rect, sf);
                    }
                }

                // 多价格
                if (product.PlusFlag)
                {
                    // The black theme uses a separate plus icon; the multi-price text starts at
                    // x=15, right of the icon, in a fixed 10 pt bold font.
                    Bitmap p = Global.Instance.Theme == ThemeEnum.Black ? Resources.plus1 : Resources.plus;
                    e.Graphics.DrawImage(p, 3, Height - PRICE_HEIGHT);
                    rect.X = 15;
                    using (SolidBrush textBrush = new SolidBrush(plusPriceColor))
                    {
                        using (Font font = new Font("微软雅黑", 10f, FontStyle.Bold))
                        {
                            if (showUnit && !string.IsNullOrEmpty(unitName))
                            {
                                e.Graphics.DrawString(string.Format("￥{0}/{1}", product.PlusPrice.ToRound().ToString(), unitName), font, textBrush, rect, sf);
                            }
                            else
                            {
                                e.Graphics.DrawString(string.Format("￥{0}", product.PlusPrice.ToRound().ToString()), font, textBrush, rect, sf);

                            }
                        }
                    }
                }


                // The amount badge needs all of these: AI mode, a positive Amount, the
                // aiShowAmount setting equal to "1" (default "0"), and a weighed product.
                if (IsAI && Visible)
                {

                    if (Amount > 0 && Global.Instance.GlobalConfigStringValue("aiShowAmount", "0") == "1" && product.WeightFlag == (int)WeightProductStaus.Weigh)
                    {
                        #region 识别物品金额
                        if (Amount > 0)
                        {
                            Color _bgColor = System.Drawing.ColorTranslator.FromHtml("#38546B");
                            int imgHeight = 22;
                            // The badge is 2/5 of the tile width; a 140 px tile gives 56 px. It is
                            // placed at x=140-56-2=82, y=2, over the top-right corner.
                            int imgWidth = (int)(Width / 2.5);
                            using (var bitmap = new Bitmap(imgWidth, imgHeight, PixelFormat.Format32bppArgb))
                            {
                                using (var graphics = Graphics.FromImage(bitmap))
                                {
                                    // Alpha 200 keeps the badge background slightly see-through
                                    // over the image.
                                    graphics.Clear(Color.FromArgb(200, _bgColor.R, _bgColor.G, _bgColor.B));
                                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                    var font = new Font("微软雅黑", 12, FontStyle.Bold);
                                    var sft = new StringFormat() { Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                                    using (var brush = new SolidBrush(ColorTranslator.FromHtml("#FCCF00")))
                                    {
                                        graphics.DrawString($"{Amount}元", font, brush, new RectangleF(0, 0, imgWidth, imgHeight), sft);
                                    }
                                    font.Dispose();
                                    graphics.Dispose();
                                }
                                int _x = Width - imgWidth - 2;
                                int _y = 2;

                                GraphicsPath _rectPath = GraphisUtils.GetRoundedRectangle(new Rectangle(_x - 1, _y - 1, imgWidth + 1, imgHeight + 1), 4);
                                e.Graphics.DrawImage(bitmap, new PointF(_x, _y));
                                using (Brush brush = new SolidBrush(_bgColor))
                                {
                                    using (Pen pen = new Pen(brush))
                                    {
                                        e.Graphics.DrawPath(pen, _rectPath);
                                    }
                                }
                                _rectPath.Dispose();
                                bitmap.Dispose();
                            }
                        }
                        #endregion

                    }
                }

                //库存显示
                if ((showStock || ShowOutOfStockFlag) && product.StockFlag == 1)
                {
                    // The stock strip shows only for stock-managed goods (StockFlag 1), either
                    // when the style enables it or when ShowOutOfStockFlag forces it.
                    int imgHeight = 22;
                    int imgWidth = Width - 2;
                    Color _bgColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Window, "right_product_stock_back_color");
                    using (var bitmap = new Bitmap(imgWidth, imgHeight, PixelFormat.Format32bppArgb))
                    {
                        using (var graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.Clear(Color.FromArgb(200, _bgColor.R, _bgColor.G, _bgColor.B));
                            graphics.SmoothingMode = SmoothingMode.AntiAlias;
                            var sft = new StringFormat() { Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap };
                            using (var font = new Font("微软雅黑", 9))
                            {
                                using (var brush = new SolidBrush(SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Window, "right_product_stock_fore_color")))
                                {
                                    graphics.DrawString(string.Format("库存 {0}", product.StockQuantity), font, brush, new RectangleF(0, 2, imgWidth, imgHeight), sft);
                                }
                            }

                            graphics.Dispose();
                        }

                        // The strip sits on the bottom of the image area; with destHeight 111 its
                        // top is 111-22+2 = 91.
                        e.Graphics.DrawImage(bitmap, new PointF(1, (destHeight - imgHeight + 2)));
                        bitmap.Dispose();
                    }
                }


                //标识
                DateTime createTime = TryConvertUtil.ToDateTime(product.CreateDate);
                // A product counts as new until CreateDate plus _newProductDay passes; something
                // created 3 days ago with a 7-day window is still marked.
                createTime = createTime.AddDays(_newProductDay);
                bool isNow = createTime.CompareTo(DateTime.Now) >= 0;
                bool isPromotion = product.PromotionNow;
                bool isWeight = product.WeightFlag == (int)WeightProductStaus.Weigh && showWeightBadge;

                // Anti-aliasing smooths the triangle edges. The caller's mode is saved and
                // restored at the end so later painting in the same Graphics is not affected.
                var old = e.Graphics.SmoothingMode;
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                if (isNow)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(0, 186, 180)))
                    {
                        // The three marks are 36 px triangles in fixed colours: new at top-left,
                        // promotion at top-right, weighed at bottom-left. Each has a white
                        // single-character label.
                        e.Graphics.FillPolygon(brush, new Point[] { new Point(1, -1), new Point(0, 36), new Point(36, -1) }); ;
                    }

                    e.Graphics.DrawString("新", this.Font, Brushes.White, new RectangleF(4, 2, 20, 20), sf);
                }
                if (isPromotion)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(236, 65, 65)))
                    {
                        e.Graphics.FillPolygon(brush, new Point[] { new Point(Width - 36, -1), new Point(Width - 1, -1), new Point(Width - 1, 36) });
                    }

                    e.Graphics.DrawString("促", this.Font, Brushes.White, new RectangleF(Width - 20, 2, 20, 20), sf);
                }
                if (isWeight)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(70, 133, 255)))
                    {
                        e.Graphics.FillPolygon(brush, new Point[] { new Point(-1, Height - 36), new Point(36, Height - 1), new Point(-1, Height - 1) });
                    }

                    e.Graphics.DrawString("重", this.Font, Brushes.White, new RectangleF(4, Height - 22, 20, 20), sf);
                }

                // The triangles cover the panel's rounded corners, so each marked corner gets a
                // small arc-and-line wedge filled in the container colour. This restores the 4 px
                // rounding, with roundWidth 8.
                if (PANEL_RADIUS > 0 && (isNow || isPromotion || isWeight))
                {
                    using (Brush brush = new SolidBrush(ThemeUtils.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Window, "right_product_container_back_color")))
                    {
                        int roundWidth = PANEL_RADIUS * 2;
                        if (isNow)
                        {
                            using (GraphicsPath graphicsPath = new GraphicsPath())
                            {
                                // The arc from 180° sweeping 90° traces the top-left quarter
                                // circle; CloseFigure joins it back to its start, giving the wedge
                                // outside the curve.
                                graphicsPath.AddArc(new Rectangle(-1, -1, roundWidth, roundWidth), 180, 90);
                                graphicsPath.AddLine(roundWidth / 2 - 1, -1, -1, -1);
                                graphicsPath.CloseFigure();
                                e.Graphics.FillPath(brush, graphicsPath);
                            }
                        }
                        if (isPromotion)
                        {
                            using (GraphicsPath graphicsPath = new GraphicsPath())
                            {
                                graphicsPath.AddArc(new Rectangle(Width - roundWidth, -1, roundWidth, roundWidth), 270, 90);
                                graphicsPath.AddLine(Width, roundWidth / 2 - 1, Width, -1);
                                graphicsPath.CloseFigure();
                                e.Graphics.FillPath(brush, graphicsPath);
                            }
                        }
                        if (isWeight)
                        {
                            using (GraphicsPath graphicsPath = new GraphicsPath())
                            {
                                graphicsPath.AddArc(new Rectangle(-1, Height - roundWidth, roundWidth, roundWidth), 90, 90);
                                graphicsPath.AddLine(-1, Height - roundWidth / 2, -1, Height);
                                graphicsPath.CloseFigure();
                                e.Graphics.FillPath(brush, graphicsPath);
                            }
                        }
                    }
                }

                e.Graphics.SmoothingMode = old;

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing font from Init or a product field read on a null
                // product, ends painting and is logged.
                LOGGER.Error(ex, "绘制商品错误");
            }


        }


        /// <summary>
        /// Only changes visibility; the click is raised through DeleteClick.
        /// </summary>
        public void ShowDeleteButton()
        {

            this.lblDelete.Visible = true;

        }

        public void HideDeleteButton()
        {
            this.lblDelete.Visible = false;

        }


        /// <summary>
        /// Stores the display settings and repaints. The product argument is not stored, so the
        /// caller must still put it in Tag.
        /// </summary>
        public void Init(ProductExt product, int newProductDay, Font tileFont, string showPriceType = null)
        {
            _showPriceType = showPriceType;

            // The old image is disposed and cleared, so an image for the new product must be
            // assigned after Init; otherwise the placeholder is shown.
            if (ProductImage != null)
            {
                try
                {
                    ProductImage.Dispose();
                    ProductImage = null;
                }
                catch { }
            }

            _newProductDay = newProductDay;
            _tileFont = tileFont;
            // Invalidate queues a repaint, so the new settings show on the next paint.
            this.Invalidate();
        }



        /// <summary>
        /// Raised on every mouse button press anywhere on the tile, with this tile as sender.
        /// </summary>
        public event EventHandler OnProductTouchClick;

        private void OnProductClick(object sender, EventArgs e)
        {
            OnProductTouchClick?.Invoke(this, e);
        }



        /// <summary>
        /// Any size change triggers a repaint through ResizeRedraw.
        /// </summary>
        public void SettingSize(int width, int height)
        {
            this.Size = new System.Drawing.Size(width, height);
        }

        /// <summary>
        /// Scales the bitmap down to fit inside the given size, keeping its aspect ratio, and
        /// centres it on a transparent bitmap of exactly that size; smaller images are not
        /// enlarged. The caller owns the result. On failure null comes back.
        /// </summary>
        private static Bitmap ZoomImage(Bitmap bitmap, int destWidth, int destHeight)
        {
            try
            {
                Image sourceImage = bitmap;
                int width = 0, height = 0;
                int sourceWidth = sourceImage.Width;
                int sourceHeight = sourceImage.Height;
                // Only images larger than the target in some direction are scaled. For 400x200
                // into 140x95: 400*95 > 200*140, so width is fixed at 140 and height = 140*200/400
                // = 70.
                if (sourceHeight > destHeight || sourceWidth > destWidth)
                {
                    if ((sourceWidth * destHeight) > (sourceHeight * destWidth))
                    {
                        width = destWidth;
                        height = (destWidth * sourceHeight) / sourceWidth;
                    }
                    else
                    {
                        height = destHeight;
                        width = (sourceWidth * destHeight) / sourceHeight;
                    }
                }
                else
                {
                    width = sourceWidth;
                    height = sourceHeight;
                }
                Bitmap destBitmap = new Bitmap(destWidth, destHeight);
                Graphics graphics = Graphics.FromImage(destBitmap);
                graphics.Clear(Color.Transparent);
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Centring uses integer halves of the spare space; in the example, (95-70)/2 = 12
                // px at the top.
                graphics.DrawImage(sourceImage, new Rectangle((destWidth - width) / 2, (destHeight - height) / 2, width, height), 0, 0, sourceImage.Width, sourceImage.Height, GraphicsUnit.Pixel);
                graphics.Dispose();
                EncoderParameters encoderParams = new EncoderParameters();
                long[] qualityArray = new long[1];
                qualityArray[0] = 100;
                EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityArray);
                encoderParams.Param[0] = qualityParam;
                return destBitmap;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
