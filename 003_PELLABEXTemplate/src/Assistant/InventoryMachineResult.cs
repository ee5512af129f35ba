namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// 实盘实存数据: one goods line of the stocktake batch with the count the inventory check machine uploads.
    /// </summary>
    public class InventoryMachineResult
    {
        public string ProductId { get; set; }
        public string SpecId { get; set; }
        public string SpecName { get; set; }
        public string BarCode { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public decimal CheckQuantity { get; set; }
        public string CheckFlagDesc { get; set; }
    }
}
