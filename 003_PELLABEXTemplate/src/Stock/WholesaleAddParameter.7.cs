using PELLABEX.Component;
using PELLABEX.Component.Container;
using PELLABEX.Component.Models;
using PELLABEX.Entity;
using PELLABEX.Entity.Wholesale;
using PELLABEX.Template.Component;
using PELLABEX.Template.Pages;
using PELLABEX.Template.Stock.Supplier;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Stock
{
    public partial class WholesaleAddParameter : AbstractTabItem
    {
    }
}
