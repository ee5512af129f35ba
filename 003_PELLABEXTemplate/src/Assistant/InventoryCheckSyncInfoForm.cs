/*
 * Lists status text from an inventory-check sync as it arrives on the
 * "inventorycheck_status:notify" message channel. OnLoad subscribes BarcodeScaleStatusEventNotify,
 * which adds each message to listInfo and lblInfo on the UI thread. CloseForm, reached from the
 * title bar or Escape, closes the owner and this form and then unsubscribes.
 */
using System;
using System.Windows.Forms;
using PELLABEX.Entity;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Assistant
{
    /// <summary>
    /// 显示盘点机同步返回结果信息
    /// </summary>
    public partial class InventoryCheckSyncInfoForm : PELLABEX.Core.BaseForm
    {
        public InventoryCheckSyncInfoForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }
            // Drops the designer's blank placeholder item so the list starts empty.
            this.listInfo.Items.Clear();
            // Removing the listener before receiving keeps the handler registered at most once if
            // OnLoad runs again.
            MsgEvent.RemoveListener("inventorycheck_status:notify", BarcodeScaleStatusEventNotify, this);
            MsgEvent.Receive("inventorycheck_status:notify", BarcodeScaleStatusEventNotify, this, false);
        }
        /// <summary>
        /// 标题栏关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTopCloseClick(object sender, EventArgs e)
        {
            this.CloseForm();
        }
        /// <summary>
        /// 信息显示结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void BarcodeScaleStatusEventNotify(object sender, MsgEventArgs args)
        {
            this.UIControlSafeInvoke(() =>
            {
                string text = args.Data.ToString();
                this.listInfo.Items.Add(text);
                // Selecting the newest entry scrolls the list to it, while lblInfo repeats only
                // the latest message.
                this.listInfo.SelectedIndex = this.listInfo.Items.Count - 1;
                this.lblInfo.Text = text;
            }, true, true);
        }
        protected override void CloseForm()
        {
            if (this.Owner != null)
            {
                // The owner is closed first, so dismissing this dialog also ends the window that
                // opened it.
                this.Owner.Close();
            }
            this.Close();
            MsgEvent.RemoveListener("inventorycheck_status:notify", BarcodeScaleStatusEventNotify, this);
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, but the key is still passed on to the base handler.
            if (keyData == Keys.Escape)
            {
                this.CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
