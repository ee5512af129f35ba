using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System.Collections.Generic;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The steps that the cashier pages fill in their own way: the base page calls them and
    /// does nothing itself.
    /// </summary>
    public partial class CashierMenuBase
    {
        public CashierMenuBase()
        {
            // A saved setting lets the page lay its controls out again.
            MsgEvent.RemoveListener("setting:change", OnSettingChange, this);
            MsgEvent.Receive("setting:change", OnSettingChange, this);
        }

        /// <summary>The page is laid out by the settings when it first loads, and again on each change.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                RefreshControlBySettings();
            }
        }

        private void OnSettingChange(object sender, MsgEventArgs args)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new System.Action(RefreshControlBySettings));
            }
            else
            {
                RefreshControlBySettings();
            }
        }

        /// <summary>Lays the page out again after the settings change.</summary>
        protected virtual void RefreshControlBySettings()
        {
        }

        /// <summary>Adds products to a loss report, or to a quick stocktake (generateQuickItemFlag), with their stock on hand.</summary>
        protected virtual void AddFrmLossProduct(List<ProductExt> productList, decimal quantity = 0, bool editSwitch = false, bool generateQuickItemFlag = false)
        {
        }

        /// <summary>Turns the current order into a loss report.</summary>
        protected virtual void GenerateFrmLoss()
        {
        }

        /// <summary>Changes the quantity of a pre-packed item (editSwitch: adds it again).</summary>
        protected virtual bool EditPackageOrderItem(OrderItem orderItem, bool editSwitch = false)
        {
            return false;
        }

        /// <summary>Removes the selected item from a package order.</summary>
        protected virtual bool RemovePakcageOrderItem()
        {
            return false;
        }
    }
}
