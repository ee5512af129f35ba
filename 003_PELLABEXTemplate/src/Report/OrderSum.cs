/*
 * Declares the SalesListControl tab item class and OrderSum, which only carries three decimal
 * order totals.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Printer;
using PELLABEX.Template.Tabs;
using Newtonsoft.Json;
using NLog;
using NPoco;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl : AbstractTabItem
    {
    }

    public class OrderSum
    {
        public decimal amount { get; set; }
        public decimal discountAmount { get; set; }
        /// <summary>
        /// OrderSum does not derive receivableAmount from the other two values, so each total must
        /// be set separately.
        /// </summary>
        public decimal receivableAmount { get; set; }
    }
}
