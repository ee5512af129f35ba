/*
 * Builds a two-column card of caption and value rows from the global login state. The constructor
 * first lays out an empty table. BindInfo then reads Global.Instance once and adds one row per
 * item through AddRow, which makes both labels with NewLabel. The values are read only at
 * construction, so the card keeps showing the state of that moment.
 */
using PELLABEX.Common;
using PELLABEX.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    /// <summary>
    /// The card the store name in the title bar drops down: tenant, store, till and the worker
    /// logged in, as the till was registered and logged in.
    /// </summary>
    [ToolboxItem(true)]
    public class StoreInfoControl : BaseControl
    {
        private IContainer components = null;
        private TableLayoutPanel table;

        public StoreInfoControl()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                BindInfo();
            }
        }

        private void BindInfo()
        {
            var authc = Global.Instance.Authc;
            var store = Global.Instance.Store;
            var worker = Global.Instance.Worker;
            AddRow("商户号", authc?.TenantId);
            // The store record's fields come first; the login's store number and name fill in only
            // where Store or its field is null.
            AddRow("门店编号", store?.Code ?? authc?.StoreNo);
            AddRow("门店名称", store?.Name ?? authc?.StoreName);
            AddRow("POS编号", authc?.PosNo);
            AddRow("收银员", worker == null ? null : string.Format("{0}-{1}", worker.No, worker.Name));
            AddRow("网络", Global.Instance.Online ? "在线" : "离线");
        }

        private void AddRow(string caption, string value)
        {
            // The post-increment returns the old count as the new row's index, so with RowCount
            // starting at 0 the first row goes to row 0 and RowCount becomes 1.
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            table.Controls.Add(NewLabel(caption, Color.FromArgb(104, 108, 113)), 0, row);
            // A null or empty value shows as "-", so every row fills both cells.
            table.Controls.Add(NewLabel(string.IsNullOrEmpty(value) ? "-" : value, Color.FromArgb(40, 45, 60)), 1, row);
        }

        private static Label NewLabel(string text, Color foreColor)
        {
            return new Label
            {
                Text = text,
                ForeColor = foreColor,
                Dock = DockStyle.Fill,
                AutoEllipsis = true,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("微软雅黑", 10F)
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.table = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // table
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table.Name = "table";
            this.table.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.table.RowCount = 0;
            // StoreInfoControl
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.table);
            this.Name = "StoreInfoControl";
            this.Size = new System.Drawing.Size(200, 220);
            this.ResumeLayout(false);
        }
    }
}
