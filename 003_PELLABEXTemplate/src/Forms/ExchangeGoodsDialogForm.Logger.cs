/*
 * Adds one static NLog logger to the partial dialog form class, shared by all its instances and
 * other partial parts.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Payment;
using NLog;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Template.Forms
{
    public partial class ExchangeGoodsDialogForm : BaseForm
    {
        /// <summary>
        /// GetCurrentClassLogger names the logger after the enclosing class, so NLog rules can
        /// filter this form's output by that name.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
