/*
 * Builds a ticket picker in code: a read-only, single-row-select grid whose columns come from the
 * subclass, above a strip with a message label and OK / Cancel buttons. When the form loads,
 * QueryTickets runs on a background task and its result is marshalled back to the UI thread to
 * fill the grid. OK, or a double-click on a data row, calls LoadResult for the current row on the
 * UI thread, then passes the result to the caller's action before closing. Subclasses supply only
 * the columns and the two queries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NLog;
using PELLABEX.Core;

namespace LabelPrinterV3.Forms
{
    /// <summary>
    /// The common part of the dialogs that bring a ticket's goods into the label list: a list of
    /// tickets, loaded in the background, and OK / Cancel. OK loads the chosen ticket's result and
    /// hands it to the caller's action as TransparentEventArgs.Data, then closes; a failed load
    /// only shows its message and the dialog stays open.
    /// </summary>
    public abstract class TicketSelectForm<TTicket> : Form where TTicket : class
    {
        protected static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private readonly Action<TransparentEventArgs> onSelected;
        private readonly DataGridView grid = new DataGridView();
        private readonly Label lblMessage = new Label();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>
        /// Columns() is called here, before any subclass constructor body runs, so overrides must
        /// not read fields that the subclass sets in its own constructor.
        /// </summary>
        protected TicketSelectForm(string title, Action<TransparentEventArgs> onSelected)
        {
            this.onSelected = onSelected;
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 460);
            MinimizeBox = false;
            MaximizeBox = false;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With auto-generation off, only the columns from Columns() appear, whatever other
            // properties the ticket type has.
            grid.AutoGenerateColumns = false;
            grid.RowHeadersVisible = false;
            // A double-click on the header row has RowIndex -1 and is ignored.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Accept(); };
            foreach (var column in Columns())
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.Key, HeaderText = column.Value, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }

            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            lblMessage.SetBounds(8, 12, 520, 20);
            btnOk.Text = "确定";
            btnOk.SetBounds(560, 8, 90, 28);
            btnOk.Click += (s, e) => Accept();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(660, 8, 90, 28);
            btnCancel.Click += (s, e) => Close();
            bottom.Controls.Add(lblMessage);
            bottom.Controls.Add(btnOk);
            bottom.Controls.Add(btnCancel);

            // Adding the filled grid before the bottom panel makes layout dock the panel first, so
            // the grid fills only the space above it.
            Controls.Add(grid);
            Controls.Add(bottom);
        }

        /// <summary>
        /// The grid's columns: property name and header.
        /// </summary>
        protected abstract IEnumerable<KeyValuePair<string, string>> Columns();

        /// <summary>
        /// The tickets to choose from: (success, message, tickets).
        /// </summary>
        protected abstract Tuple<bool, string, List<TTicket>> QueryTickets();

        /// <summary>
        /// What the chosen ticket hands to the caller: (success, message, data).
        /// </summary>
        protected abstract Tuple<bool, string, object> LoadResult(TTicket ticket);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblMessage.Text = "查询中，请稍候...";
            Task.Factory.StartNew(() =>
            {
                Tuple<bool, string, List<TTicket>> result;
                try
                {
                    // An exception from the query becomes an ordinary failure result with a fixed
                    // message.
                    result = QueryTickets();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, Text + "查询异常");
                    result = new Tuple<bool, string, List<TTicket>>(false, "查询异常", null);
                }
                // If the dialog was closed while the query ran, the result is dropped, since
                // BeginInvoke needs a live handle.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                BeginInvoke(new Action(() =>
                {
                    // Checked again because the form can close between posting and running this
                    // callback.
                    if (IsDisposed)
                    {
                        return;
                    }
                    grid.DataSource = result.Item1 ? (result.Item3 ?? new List<TTicket>()) : new List<TTicket>();
                    // Rows.Count equals the ticket count because users cannot add rows: 5 tickets
                    // show 共5张单据.
                    lblMessage.Text = result.Item1 ? string.Format("共{0}张单据", grid.Rows.Count) : result.Item2;
                }));
            });
        }

        private void Accept()
        {
            // No current row and a bound item of another type both count as no selection.
            var ticket = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as TTicket;
            if (ticket == null)
            {
                lblMessage.Text = "请选择单据";
                return;
            }
            Tuple<bool, string, object> result;
            try
            {
                result = LoadResult(ticket);
            }
            catch (Exception ex)
            {
                logger.Error(ex, Text + "读取明细异常");
                result = new Tuple<bool, string, object>(false, "读取明细异常", null);
            }
            if (!result.Item1)
            {
                lblMessage.Text = result.Item2;
                return;
            }
            // The action runs before the dialog closes; a null action is skipped, and the dialog
            // still closes with OK.
            onSelected?.Invoke(new TransparentEventArgs(TransparentAction.Accept, null, result.Item3));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
