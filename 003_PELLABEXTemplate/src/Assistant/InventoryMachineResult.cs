namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// 实盘实存数据: one counted line that the inventory check machine uploads.
    /// </summary>
    public class InventoryMachineResult
    {
    }
}
