using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common.Export;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Implement;
using PELLABEX.Message;
using PELLABEX.Printer;
using PELLABEX.Template.Button;
using PELLABEX.Template.Constant;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl : AbstractTabItem
    {
        /// <summary>
        /// One logger shared by every instance of this control.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
    }

    /// <summary>
    /// Carries the order totals shown with the sales list: gross amount, discount and receivable.
    /// Decimal fields keep currency sums exact.
    /// </summary>
    public class OrderSum
    {
        public decimal amount { get; set; }
        public decimal discountAmount { get; set; }
        public decimal receivableAmount { get; set; }
    }
}
