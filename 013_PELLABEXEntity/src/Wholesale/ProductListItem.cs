/*
 * A product line held as plain settable fields, mixing string ids and a string quantity with
 * whole-number int prices.
 */
namespace PELLABEX.Entity.Wholesale
{
    public class ProductListItem
    {
        public string specId { get; set; }
        public string quantity { get; set; }
        public string productId { get; set; }
        public string unitName { get; set; }
        public string subNo { get; set; }
        public string productName { get; set; }
        public string specName { get; set; }
        /// <summary>
        /// price, saleTax and basePrice are int, so they cannot hold a fractional part, while
        /// quantity is a string and keeps whatever text it is given.
        /// </summary>
        public int price { get; set; }
        public int saleTax { get; set; }
        public int weightFlag { get; set; }
        public string unitId { get; set; }
        public string storageAddress { get; set; }
        public string productNo { get; set; }
        public int basePrice { get; set; }
        public string unionId { get; set; }
        public string memo { get; set; }
    }
}
