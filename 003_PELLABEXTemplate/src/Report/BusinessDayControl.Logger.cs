using PELLABEX.Template.Tabs;
using NLog;

namespace PELLABEX.Template.Report
{
    public partial class BusinessDayControl : AbstractTabItem
    {
        /// <summary>
        /// Static, so every BusinessDayControl instance shares one logger named after this class.
        /// </summary>
    }
}
