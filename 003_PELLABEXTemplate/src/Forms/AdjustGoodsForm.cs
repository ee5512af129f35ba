/*
 * Lets the user pick a price adjustment time, listens for barcodescale status messages while open,
 * and closes itself and its owner via the title bar close button or Escape.
 */
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common.EventsManager;
using PELLABEX.Core;
using System;
using System.Drawing;

namespace PELLABEX.Template.Forms
{
    public partial class AdjustGoodsForm : BaseForm
    {
        public AdjustGoodsForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // Shrinks the picker by 80 pixels and aligns its left edge with the label.
            datePickerEx1.Width -= 80;
            datePickerEx1.Location = new Point(labelX1.Location.X, datePickerEx1.Location.Y);
            // Removing first keeps only one subscription of this handler for this form.
            MsgEvent.RemoveListener("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
            MsgEvent.Receive("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this, false);
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void BarcodeScaleStatusEventNotify(object sender, MsgEventArgs args)
        {
        }


        protected override void CloseForm()
        {
            // Closing the owner too also shuts the window that opened this dialog.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
            MsgEvent.RemoveListener("barcodescale_status:notify", BarcodeScaleStatusEventNotify, this);
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape closes the form; the key still reaches the base handler.
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
