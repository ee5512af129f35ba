using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点单商品明细 (one item row of a stock-count sheet, as inventory.check.detail returns it).
    /// No caller reads a field of it yet.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryCheckDetail
    {
    }
}
