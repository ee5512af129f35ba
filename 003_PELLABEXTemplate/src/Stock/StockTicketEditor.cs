/*
 * Holds the shared editing area for stock tickets and the line type it works with. Lines arrive as
 * StockTicketLine objects, either built from server dictionaries by FromDictionary or supplied by
 * a page, and Bind writes them into grid rows. From then on the grid is the only store of lines,
 * and Lines reads them back out of the cells. The product picker and the save button both start
 * from Lines: picking replaces every row, and saving checks the rows and raises SaveClick with a
 * dictionary holding the header and a detailList.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Template.Stock
{
    /// <summary>
    /// 单据明细行
    /// </summary>
    public class StockTicketLine
    {
        public string ProductId { get; set; }
        public string ProductNo { get; set; }
        public string ProductName { get; set; }
        public string SpecId { get; set; }
        public string SpecName { get; set; }
        public string UnitId { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public int StockFlag { get; set; }
        public int BatchStockFlag { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// 明细行的字典(服务端返回的明细)
        /// </summary>
        public static StockTicketLine FromDictionary(IDictionary<string, object> row)
        {
            // A null row or a missing key yields null, which is handed to the StringUtils
            // converters like any other value.
            object Value(string key) => row != null && row.TryGetValue(key, out var v) ? v : null;
            return new StockTicketLine
            {
                ProductId = StringUtils.GetString(Value("productId")),
                ProductNo = StringUtils.GetString(Value("productNo")),
                ProductName = StringUtils.GetString(Value("productName")),
                SpecId = StringUtils.GetString(Value("specId")),
                SpecName = StringUtils.GetString(Value("specName")),
                UnitId = StringUtils.GetString(Value("unitId")),
                UnitName = StringUtils.GetString(Value("unitName")),
                Quantity = StringUtils.GetDecimal(Value("quantity")),
                Price = StringUtils.GetDecimal(Value("price")),
                StockFlag = StringUtils.GetInt(Value("stockFlag")),
                BatchStockFlag = StringUtils.GetInt(Value("batchStockFlag")),
                Description = StringUtils.GetString(Value("description")),
            };
        }
    }

    /// <summary>
    /// 库存单据(盘点、盘点申请、要货、其他出入库、配送差异)的编辑区：单据头(单号、仓库、备注)，
    /// 明细表格，选择商品与保存按钮。查看模式下只读。
    /// </summary>
    public class StockTicketEditor : BaseControl
    {
        /// <summary>
        /// Shows the ticket number as text. The number itself is not kept here and never goes into
        /// the saved dictionary.
        /// </summary>
        private readonly LabelX lblNo = new LabelX();
        private readonly ComboBoxEx cmbWarehouse = new ComboBoxEx();
        private readonly TextBoxX txtDescription = new TextBoxX();
        private readonly SuperGridControl grid = new SuperGridControl();
        private readonly TouchButtonX btnChoose = new TouchButtonX();
        private readonly TouchButtonX btnSave = new TouchButtonX();
        /// <summary>
        /// Bind sets this. While it is true, the picker handler returns early and the save button
        /// is hidden.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// 选择商品时的价格类型
        /// </summary>
        public PriceTypeEnum PriceType { get; set; } = PriceTypeEnum.PurchasePrice;

        /// <summary>
        /// 查看单价、金额的价格权限：盘点、其他出入库为 costprice，其余单据为 postprice
        /// </summary>
        public string PriceAuth { get; set; } = "postprice";

        /// <summary>
        /// 保存：单据头与明细(detailList)交给页面提交
        /// </summary>
        public event Action<Dictionary<string, object>> SaveClick;

        /// <summary>
        /// Builds a fixed layout of header row, bottom button row and grid, then fills the
        /// warehouse list from the data cache.
        /// </summary>
        public StockTicketEditor()
        {
            var header = new DoubleBufferPanelX { Dock = DockStyle.Top, Height = 45 };
            lblNo.SetBounds(10, 8, 260, 29);
            var lblWarehouse = new LabelX { Text = "仓库：" };
            lblWarehouse.SetBounds(280, 8, 50, 29);
            cmbWarehouse.SetBounds(330, 8, 200, 29);
            cmbWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            var lblDescription = new LabelX { Text = "备注：" };
            lblDescription.SetBounds(540, 8, 50, 29);
            txtDescription.SetBounds(590, 8, 300, 29);
            header.Controls.AddRange(new Control[] { lblNo, lblWarehouse, cmbWarehouse, lblDescription, txtDescription });

            var bottom = new DoubleBufferPanelX { Dock = DockStyle.Bottom, Height = 50 };
            btnChoose.Text = "选择商品";
            btnChoose.SetBounds(10, 8, 120, 34);
            btnChoose.TouchClick += OnChooseTouchClick;
            btnSave.Text = "保存";
            btnSave.SetBounds(140, 8, 120, 34);
            btnSave.TouchClick += OnSaveTouchClick;
            bottom.Controls.AddRange(new Control[] { btnChoose, btnSave });

            grid.Dock = DockStyle.Fill;
            var panel = grid.PrimaryGrid;
            // Column order must match the value order in SetLines, because GridRow takes its cell
            // values by position: eight visible columns first, then the five hidden ones.
            AddColumn(panel, "productNo", "商品编码", 140);
            AddColumn(panel, "productName", "商品名称", 200);
            AddColumn(panel, "specName", "规格", 100);
            AddColumn(panel, "unitName", "单位", 80);
            AddColumn(panel, "quantity", "数量", 100);
            AddColumn(panel, "price", "单价", 100);
            AddColumn(panel, "amount", "金额", 100);
            AddColumn(panel, "description", "备注", 160);
            // The hidden columns keep ids and stock flags on each row, so Lines can rebuild
            // complete lines and the save dictionary can send them.
            foreach (var hidden in new[] { "productId", "specId", "unitId", "stockFlag", "batchStockFlag" })
            {
                AddColumn(panel, hidden, hidden, 0).Visible = false;
            }
            grid.CellValueChanged += OnGridCellValueChanged;

            // The Fill grid is added first so it is docked last and takes only the space that the
            // Top header and the Bottom buttons leave.
            Controls.Add(grid);
            Controls.Add(bottom);
            Controls.Add(header);

            // A null cache gives an empty list. The list is a copy, so later changes to the cache
            // do not reach the combo box.
            var warehouses = new List<Warehouse>(DataCacheManager.GetCacheList<Warehouse>(DataCacheEnum.Warehouse) ?? new List<Warehouse>());
            cmbWarehouse.DataSource = warehouses;
            cmbWarehouse.DisplayMember = "Name";
            cmbWarehouse.ValueMember = "Id";
        }

        private static GridColumn AddColumn(GridPanel panel, string name, string header, int width)
        {
            // Only quantity and description can be edited. Product, price and amount cells stay
            // fixed once a row exists.
            var column = new GridColumn { Name = name, HeaderText = header, Width = width, ReadOnly = name != "quantity" && name != "description" };
            panel.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 显示单据：单号、仓库、备注与明细；readOnly 为真时不能选商品、改数量或保存
        /// </summary>
        public void Bind(string no, string warehouseId, string description, IEnumerable<StockTicketLine> lines, bool readOnly)
        {
            _readOnly = readOnly;
            lblNo.Text = "单号：" + (string.IsNullOrEmpty(no) ? "(新单据)" : no);
            // Callers in this document pass a null warehouse id, so the first cached warehouse is
            // selected. With an empty list nothing is selected and WarehouseId is null.
            if (!string.IsNullOrEmpty(warehouseId))
            {
                cmbWarehouse.SelectedValue = warehouseId;
            }
            else if (cmbWarehouse.Items.Count > 0)
            {
                cmbWarehouse.SelectedIndex = 0;
            }
            txtDescription.Text = description ?? string.Empty;
            cmbWarehouse.Enabled = !readOnly;
            txtDescription.ReadOnly = readOnly;
            btnChoose.Visible = !readOnly;
            btnSave.Visible = !readOnly;
            grid.PrimaryGrid.ReadOnly = readOnly;
            // Price and amount show only to workers with the price-view permission the ticket kind's screens check.
            bool priceAuth = Global.Instance.WorkerPriceAuth(PriceAuth, "select", "price");
            grid.PrimaryGrid.Columns["price"].Visible = priceAuth;
            grid.PrimaryGrid.Columns["amount"].Visible = priceAuth;
            // Null lines clear the grid, which is how a header is shown before its lines have
            // loaded.
            SetLines(lines ?? Enumerable.Empty<StockTicketLine>());
        }

        /// <summary>
        /// 选中的仓库Id
        /// </summary>
        public string WarehouseId
        {
            // Returns null when nothing is selected or when the selected value is not a string.
            get { return cmbWarehouse.SelectedValue as string; }
        }

        /// <summary>
        /// 表格中的明细
        /// </summary>
        public List<StockTicketLine> Lines
        {
            // The list is built fresh from the cell values on each read, so it includes edits made
            // in the grid, and changing the returned objects has no effect on the grid.
            get
            {
                var lines = new List<StockTicketLine>();
                foreach (GridRow row in grid.PrimaryGrid.Rows)
                {
                    lines.Add(new StockTicketLine
                    {
                        ProductId = StringUtils.GetString(row["productId"].Value),
                        ProductNo = StringUtils.GetString(row["productNo"].Value),
                        ProductName = StringUtils.GetString(row["productName"].Value),
                        SpecId = StringUtils.GetString(row["specId"].Value),
                        SpecName = StringUtils.GetString(row["specName"].Value),
                        UnitId = StringUtils.GetString(row["unitId"].Value),
                        UnitName = StringUtils.GetString(row["unitName"].Value),
                        Quantity = StringUtils.GetDecimal(row["quantity"].Value),
                        Price = StringUtils.GetDecimal(row["price"].Value),
                        StockFlag = StringUtils.GetInt(row["stockFlag"].Value),
                        BatchStockFlag = StringUtils.GetInt(row["batchStockFlag"].Value),
                        Description = StringUtils.GetString(row["description"].Value),
                    });
                }
                return lines;
            }
        }

        private void SetLines(IEnumerable<StockTicketLine> lines)
        {
            var panel = grid.PrimaryGrid;
            // Each call replaces all rows rather than merging new ones in.
            panel.Rows.Clear();
            foreach (var line in lines)
            {
                // Quantity is shown rounded to 3 places and amount is quantity times price rounded
                // to 2. For example, 1.2344 at a price of 10 shows 1.234 and 12.34. Price is shown
                // as given.
                var row = new GridRow(line.ProductNo, line.ProductName, line.SpecName, line.UnitName,
                    OrderUtils.ToRound(line.Quantity, 3), line.Price, OrderUtils.ToRound(line.Quantity * line.Price, 2), line.Description,
                    line.ProductId, line.SpecId, line.UnitId, line.StockFlag, line.BatchStockFlag);
                panel.Rows.Add(row);
            }
        }

        /// <summary>
        /// 数量保留3位小数，金额随数量重算
        /// </summary>
        private void OnGridCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Only quantity edits are handled. Description is the only other editable column, and
            // it needs no recalculation.
            if (e.GridCell.GridColumn.Name != "quantity")
            {
                return;
            }
            // The typed value is rounded to 3 places and written back, and amount is recomputed
            // from the rounded quantity and the row's price. For example, typing 2.00049 at a
            // price of 5 stores 2 and shows an amount of 10.
            var quantity = OrderUtils.ToRound(StringUtils.GetDecimal(e.NewValue), 3);
            var row = e.GridCell.GridRow;
            e.GridCell.Value = quantity;
            row["amount"].Value = OrderUtils.ToRound(quantity * StringUtils.GetDecimal(row["price"].Value), 2);
        }

        /// <summary>
        /// 商品选择：当前明细预选，确定后以所选商品替换明细
        /// </summary>
        private void OnChooseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The click is guarded here even though the button is hidden in read-only mode.
            if (_readOnly)
            {
                return;
            }
            // An already open picker is reused instead of opening a second one.
            var form = Application.OpenForms["SelectProductForm"] as SelectProductForm ?? new SelectProductForm();
            Action<TransparentEventArgs> callback = args =>
            {
                // Cancel, or any result that is not a product collection, leaves the grid
                // unchanged.
                if (args.Action != TransparentAction.Ok || !(args.Data is GridProductCollection dto))
                {
                    return;
                }
                // Current lines are read before SetLines clears the grid. Each picked product
                // keeps the description of the old line with the same product and spec, and every
                // other field comes from the picker.
                var current = Lines;
                SetLines((dto.Items ?? new List<GridProduct>()).Select(x => new StockTicketLine
                {
                    ProductId = x.ProductId,
                    ProductNo = x.BarCode,
                    ProductName = x.ProductName,
                    SpecId = x.SpecId,
                    SpecName = x.SpecName,
                    UnitId = x.ProductUnitId,
                    UnitName = x.ProductUnitName,
                    Quantity = x.Quantity,
                    Price = x.Price,
                    StockFlag = x.StockFlag,
                    BatchStockFlag = x.BatchStockFlag,
                    Description = current.FirstOrDefault(c => c.ProductId == x.ProductId && c.SpecId == x.SpecId)?.Description,
                }).ToList());
            };
            // The current rows go to the picker as its preselection. Product number maps to
            // BarCode and the unit fields map to the product-unit fields; descriptions are not
            // sent.
            var selected = new GridProductCollection
            {
                Items = Lines.Select(x => new GridProduct
                {
                    ProductId = x.ProductId,
                    BarCode = x.ProductNo,
                    ProductName = x.ProductName,
                    SpecId = x.SpecId,
                    SpecName = x.SpecName,
                    ProductUnitId = x.UnitId,
                    ProductUnitName = x.UnitName,
                    Quantity = x.Quantity,
                    Price = x.Price,
                    StockFlag = x.StockFlag,
                    BatchStockFlag = x.BatchStockFlag,
                }).ToList()
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.7, callback, null, null, ColorTranslator.ToHtml(Color.LightGray));
            // The picker is refreshed after it is shown, with the editor's price type, the current
            // store id and the selected warehouse.
            form.RefreshUi(PriceType, selected, false, Global.Instance.Store?.Id, null, WarehouseId);
        }

        private void OnSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var lines = Lines;
            // Saving needs at least one line, and every quantity must be above zero. Any line with
            // a quantity of 0 or below stops the save with a toast.
            if (lines.Count == 0)
            {
                ShowToastNotify(this, "请选择商品");
                return;
            }
            if (lines.Any(x => x.Quantity <= 0))
            {
                ShowToastNotify(this, "商品数量必须大于0");
                return;
            }
            // Amounts are recomputed from quantity and price instead of being read from the grid.
            // The number and ticket id are not included, so the page adds them when it saves an
            // edit.
            var ticket = new Dictionary<string, object>
            {
                ["storeId"] = Global.Instance.Store?.Id,
                ["warehouseId"] = WarehouseId,
                ["description"] = txtDescription.Text.Trim(),
                ["detailList"] = lines.Select(x => new Dictionary<string, object>
                {
                    ["productId"] = x.ProductId,
                    ["productNo"] = x.ProductNo,
                    ["productName"] = x.ProductName,
                    ["specId"] = x.SpecId,
                    ["specName"] = x.SpecName,
                    ["unitId"] = x.UnitId,
                    ["unitName"] = x.UnitName,
                    ["quantity"] = x.Quantity,
                    ["price"] = x.Price,
                    ["amount"] = OrderUtils.ToRound(x.Quantity * x.Price, 2),
                    ["stockFlag"] = x.StockFlag,
                    ["batchStockFlag"] = x.BatchStockFlag,
                    ["description"] = x.Description,
                }).ToList(),
            };
            // With no subscriber nothing happens. The base page subscribes its OnSave in its
            // constructor.
            SaveClick?.Invoke(ticket);
        }
    }
}
