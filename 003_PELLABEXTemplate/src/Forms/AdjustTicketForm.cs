/*
 * Loads sellable products from OrderUtils.GetPosCanSaleProduct into a grid, filtered by a keyword
 * box that rebinds on every text change. On OK, each row whose typed price differs from its
 * SalePrice is sent through ProductAdjustPrice one by one. The first bad price or failed call
 * shows a toast and stops without an answer, and rows adjusted before it have already been sent.
 * The answer holds copies with the new SalePrice, while the loaded products keep their old price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 调价单: new sale prices for chosen products (weighed ones for the scales), sent to the back
    /// office as a quick price adjustment; the answer carries the adjusted products with their new
    /// SalePrice.
    /// </summary>
    public class AdjustTicketForm : TemplateDialogForm
    {
        private readonly TextBox txtKeyword = new TextBox { Dock = DockStyle.Top };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        /// <summary>
        /// Filled once per RefreshUi. Bind only filters this list and never reloads it.
        /// </summary>
        private List<ProductExt> _products = new List<ProductExt>();
        private bool _weightFlag;
        /// <summary>
        /// Passed unchanged to ProductAdjustPrice for every adjusted row.
        /// </summary>
        private bool _mallFlag;

        public AdjustTicketForm()
        {
            Name = "AdjustTicketForm";
            lblTitle.Text = "调价单";
            Size = new System.Drawing.Size(760, 560);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "BarCode", HeaderText = "条码", ReadOnly = true, Width = 140 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "ProductName", HeaderText = "品名", ReadOnly = true, Width = 200 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "SpecName", HeaderText = "规格", ReadOnly = true, Width = 90 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "SalePrice", HeaderText = "原售价", ReadOnly = true, Width = 90 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "NewPrice", HeaderText = "新售价", Width = 90 });
            bodyPanel.Controls.Add(grid);
            bodyPanel.Controls.Add(txtKeyword);
            txtKeyword.TextChanged += (s, e) => Bind();
        }

        /// <summary>
        /// Lists the sellable products (only weighed ones with weightFlag), filtered by keyword.
        /// </summary>
        public void RefreshUi(bool weightFlag, string searchKeyword, bool selectMoreFlag = true, bool selectSpecProduct = false, bool selectMallFlag = false)
        {
            _weightFlag = weightFlag;
            _mallFlag = selectMallFlag;
            // With weightFlag true, only products whose WeightFlag is 1 are kept. With it false,
            // every sellable product is listed.
            _products = OrderUtils.GetPosCanSaleProduct(false).Where(p => !_weightFlag || p.WeightFlag == 1).ToList();
            // Setting Text raises TextChanged and so Bind only when the text actually changes. The
            // explicit Bind below fills the grid even when it does not.
            txtKeyword.Text = searchKeyword ?? string.Empty;
            Bind();
            txtKeyword.Focus();
        }

        private void Bind()
        {
            string keyword = txtKeyword.Text.Trim();
            grid.Rows.Clear();
            // Matching is a case-sensitive substring test on barcode or name, with null treated as
            // empty. An empty keyword lists every product.
            foreach (var p in _products.Where(p => keyword.Length == 0 || (p.BarCode ?? "").Contains(keyword) || (p.Name ?? "").Contains(keyword)))
            {
                int i = grid.Rows.Add(p.BarCode, p.Name, p.SpecName, p.SalePrice, string.Empty);
                // The Tag carries the product so OnOkClick can read it back from the row. The
                // new-price cell starts empty.
                grid.Rows[i].Tag = p;
            }
        }

        protected override void OnOkClick()
        {
            // Commits the cell still being edited, so a price typed but not yet left is read.
            grid.EndEdit();
            var adjusted = new List<ProductExt>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                decimal price;
                var product = row.Tag as ProductExt;
                string text = Convert.ToString(row.Cells["NewPrice"].Value).Trim();
                // Rows without a product or with a blank new price are left out.
                if (product == null || text.Length == 0) continue;
                // "abc" or "-1" stops the whole save, while "0" is accepted as a price.
                if (!decimal.TryParse(text, out price) || price < 0)
                {
                    ShowToastNotify(this, string.Format("[{0}]新售价不正确", product.Name));
                    return;
                }
                // Typing 5 for a product already priced 5.00 is no change, so the row is skipped.
                if (price == product.SalePrice) continue;
                // The new price goes with two decimals, and the VIP price is sent unchanged.
                var result = OrderUtils.Instance.ProductAdjustPrice(product, price.ToString("0.00"), product.VipPrice.ToString("0.00"), _mallFlag, "调价单");
                if (result == null || !result.Item1)
                {
                    ShowToastNotify(this, string.Format("[{0}]调价失败:{1}", product.Name, result?.Item2));
                    return;
                }
                var copy = product.Copy<ProductExt>();
                copy.SalePrice = price;
                adjusted.Add(copy);
            }
            // Nothing changed, so the form stays open with a prompt.
            if (adjusted.Count == 0)
            {
                ShowToastNotify(this, "请输入新售价");
                return;
            }
            Answer(TransparentAction.OK, adjusted);
        }
    }
}
