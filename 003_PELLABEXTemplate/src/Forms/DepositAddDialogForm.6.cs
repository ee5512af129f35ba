namespace PELLABEX.Template.Forms
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using PELLABEX.Common;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using PELLABEX.Entity.Response;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Metro;

    public partial class DepositAddDialogForm : BaseForm
    {
        /// <summary>
        /// Static, so every dialog instance shares one logger; GetCurrentClassLogger names it after
        /// this class.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
