namespace PELLABEX.Entity
{
    /// <summary>
    /// 门店默认商品设置
    /// </summary>
    public class StoreDefaultProductSeetingResponse
    {
        /// <summary>
        /// 采购控制
        /// </summary>
        public int PurchaseControl { get; set; } = 1;
        /// <summary>
        /// 订货到货日
        /// </summary>
        public int orderPayDay { get; set; }

        /// <summary>
        /// 采购增值税
        /// </summary>
        public decimal purchaseTax { get; set; } = 17;

        /// <summary>
        /// 销售增值税
        /// </summary>
        public decimal saleTax { get; set; } = 17;

        /// <summary>
        /// 弹出退货数量
        /// </summary>
        public int RetunType { get; set; } = 1;
    }
}
