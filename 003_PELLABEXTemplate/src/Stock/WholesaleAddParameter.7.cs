using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    public partial class WholesaleAddParameter : AbstractTabItem
    {
    }
}
