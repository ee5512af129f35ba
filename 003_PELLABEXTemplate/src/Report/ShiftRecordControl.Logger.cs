/*
 * Gives the ShiftRecordControl partial class a static NLog logger named after the class.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using PELLABEX.Template.Tabs;
using PELLABEX.Component;
using PELLABEX.Core;
using NLog;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common;
using NPoco;

namespace PELLABEX.Template.Report
{
    public partial class ShiftRecordControl : AbstractTabItem
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
