using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 打印模板: the areas of a ticket, printed in SortIndex order.
    /// </summary>
    [Serializable]
    public class BasePrintTemplate
    {
        [JsonProperty(PropertyName = "PrintAreas")]
        public List<PrintArea> PrintAreas { get; set; } = new List<PrintArea>();
    }

    /// <summary>
    /// 结账单打印模板
    /// </summary>
    [Serializable]
    public class CheckoutPrintTemplate : BasePrintTemplate
    {
    }

    /// <summary>
    /// 打印区域: a block of print items. With LoopDataSourceProperty set, the items repeat once per
    /// element of that data source collection; AvgSpacing puts two elements on a line.
    /// </summary>
    [Serializable]
    public class PrintArea
    {
        [JsonProperty(PropertyName = "SortIndex")]
        public int SortIndex { get; set; }

        [JsonProperty(PropertyName = "LoopDataSourceProperty")]
        public string LoopDataSourceProperty { get; set; }

        [JsonProperty(PropertyName = "AvgSpacing")]
        public bool AvgSpacing { get; set; }

        [JsonProperty(PropertyName = "Items")]
        public List<PrintItemTemplate> Items { get; set; } = new List<PrintItemTemplate>();
    }
}
