using PELLABEX.Template.Tabs;
using NLog;

namespace PELLABEX.Template.Report
{
    public partial class TakeoutOrderControl : AbstractTabItem
	{
        /// <summary>
        /// Static, so every tab instance shares one logger named after this class.
        /// </summary>

	}
}
