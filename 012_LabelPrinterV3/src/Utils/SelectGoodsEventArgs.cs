/*
 * Event data holding a list of goods, fixed at construction.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Entity;

namespace LabelPrinterV3.Utils
{
    /// <summary>
    /// The goods ticked in SelectGoodsForm.
    /// </summary>
    public class SelectGoodsEventArgs : EventArgs
    {
        public SelectGoodsEventArgs(List<ProductExt> productList)
        {
            this.ProductList = productList;
        }

        /// <summary>
        /// Only the constructor sets it; the list reference is stored, not copied.
        /// </summary>
        public List<ProductExt> ProductList { get; private set; }
    }
}
