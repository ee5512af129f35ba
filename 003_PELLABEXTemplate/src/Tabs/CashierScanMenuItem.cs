namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The cashier page of the scan surface (新收银模式). It works as the touch cashier page;
    /// only its name differs, so the page cache tells the two surfaces apart.
    /// </summary>
    public class CashierScanMenuItem : CashierMenuItem
    {
        public CashierScanMenuItem()
        {
            Name = "CashierScanMenuItem";
        }
    }
}
