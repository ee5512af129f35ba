/*
 * Gives the cross-store pickup report control its base class, AbstractTabItem, which the designer
 * partial builds on for its query, paging and theme handling, and adds a static NLog logger.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Sales;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.Transport;
using PELLABEX.Template.Tabs;

namespace PELLABEX.Template.Report
{
    public partial class ReportStoreCrossPickControl : AbstractTabItem
    {
        /// <summary>
        /// A single static logger shared by every instance of this control; GetCurrentClassLogger
        /// names it after this class.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

    }
}
