using PELLABEX.Core;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PELLABEX.Component
{
    /// <summary>
    /// The goods panel of the till, drawn as tiles (ProductControl) or as pictures
    /// (ProductPictureControl). It lays its tiles out by ReCalSize, shows a page of goods by
    /// BindDataSource and raises ProductClick when a good is chosen. Paging is either its own
    /// (PageNumber over the bound list) or the caller's (NewPageNum pages, Pager the page shown,
    /// PageClick asks for another).
    /// </summary>
    public abstract class ProductControlBase : BaseControl
    {
        /// <summary>
        /// Width of one tile, worked out by ReCalSize.
        /// </summary>
        public int ItemWidth { get; set; }

        /// <summary>
        /// Height of one tile, worked out by ReCalSize.
        /// </summary>
        public int ItemHeight { get; set; }

        /// <summary>
        /// The page of the bound list shown, from 1.
        /// </summary>
        public int PageNumber { get; set; } = 1;

        /// <summary>
        /// The number of pages when the caller pages the goods; 0 when the panel pages them.
        /// </summary>
        public int NewPageNum { get; set; }

        /// <summary>
        /// The caller's page shown when the caller pages the goods, from 1.
        /// </summary>
        public int Pager { get; set; } = 1;

        /// <summary>
        /// Whether ReCalSize fits the number of rows to the panel's height.
        /// </summary>
        public bool CalSize { get; set; } = true;

        public abstract void ReCalSize(bool aiMode = false, int keyBoardHeight = 0, Action<int> action = null);

        public abstract void BindDataSource(List<ProductExt> dataSource, PriceTypeEnum priceType, bool newDataSourceFlag = true, bool mallFlag = false, int pageNum = 0, string showPriceType = null);

        /// <summary>
        /// Shows the stock strip (in the warning colour when out of stock) on stock-managed goods
        /// whatever the product style setting says.
        /// </summary>
        protected bool ShowOutOfStockFlag { get; set; }

        /// <summary>
        /// 绑定商品 with external paging over pageCount pages and the price that needs the
        /// worker's permission (priceProp), showing the stock of stock-managed goods when
        /// showOutOfStockFlag is set.
        /// </summary>
        public void BindDataSource(List<ProductExt> dataSource, PriceTypeEnum priceType, bool showOutOfStockFlag, int pageCount, string priceProp)
        {
            ShowOutOfStockFlag = showOutOfStockFlag;
            BindDataSource(dataSource, priceType, true, false, pageCount, priceProp);
        }

        public event ProductEventHandler ProductClick;

        protected virtual void OnProductClick(ProductEventArgs e)
        {
            ProductClick?.Invoke(this, e);
        }

        public event PageEventHandler PageClick;

        protected virtual void OnPageClick(PageEventArgs e)
        {
            PageClick?.Invoke(this, e);
        }

        /// <summary>
        /// Fills a rectangle with rounded corners of the given radius.
        /// </summary>
        protected void FillRound(RectangleF rect, Graphics g, Brush brush, int radius)
        {
            using (GraphicsPath path = GraphicsUtils.CreateRoundRectanglePath(rect, new DevComponents.DotNetBar.CornerRadius(radius)))
            {
                var smoothing = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(brush, path);
                g.SmoothingMode = smoothing;
            }
        }
    }
}
