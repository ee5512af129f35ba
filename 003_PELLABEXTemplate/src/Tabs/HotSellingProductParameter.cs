/*
 * Edits the hot-selling product setting, which has three modes stored in the config value
 * hotSellingProductEnable: 0 is off, 1 is a hand-picked list and 2 is an automatic ranking by
 * sales over a number of days. Reload calls BindUi, which reads the config and checks one of the
 * three radio boxes. Their CheckedChanged events call RefreshUi, which shows or hides the grid and
 * the editing buttons and then fills the grid through DoQuery. DoQuery reads the local
 * pos_product_hotselling table through CustomQuery, or, in auto mode while online, loads a ranking
 * on a background task. Saving writes the mode and day count to config and, for the custom list,
 * replaces the stored rows, then reloads the HOTSELLING cache and broadcasts
 * "hotSellingProduct:change" so other screens pick up the new setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The grid's hidden "ProductId" column carries the product Id that saving, deduplication and
    /// reordering all rely on, and the row order in the grid is the hot-selling rank.
    /// </summary>
    public class HotSellingProductParameter : AbstractTabItem
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private System.ComponentModel.IContainer components = null;
        private PELLABEX.Component.ControlBox controlBox;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private PELLABEX.Component.ReportGrid reportGrid;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private PELLABEX.Component.TouchButtonX btnSelect;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private PELLABEX.Component.TouchButtonX btnEmpty;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxAuto;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxCustom;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxNone;
        private PELLABEX.Component.TouchButtonX btnDown;
        private PELLABEX.Component.TouchButtonX btnUp;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private PELLABEX.Component.DoubleBufferPanelX titleContainer;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Day window for the automatic ranking; the designer limits it to two digits with no sign
        /// or decimal point, so it holds at most 99 but may be empty.
        /// </summary>
        private PELLABEX.Component.NumericTextBox txtDays;

        public HotSellingProductParameter()
        {
            InitializeComponent();
            controlBox.Text = "热卖商品";
            controlBox.BackToClick += BackToTouchClick;
            ButtonSave.TouchClick += OnButtonSaveTouchClick;

            // The -= before += keeps a single subscription of the row-separator painter, so each
            // dotted line is drawn once.
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;

            // Pressing Enter in the day box reruns the query with the new window.
            txtDays.CommandKeyDown += OnTxtValueCommandKeyDown;

            RenderingBackColor();
            // Re-applies the colours whenever a theme-change message arrives, for as long as this
            // tab is alive.
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        /// <summary>
        /// 更换皮肤颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
		protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        /// <summary>
        /// 更换皮肤颜色
        /// </summary>
		public void RenderingBackColor()
        {
            RenderingBtnBackColor(rightPanel);
            RenderingCbxBackColor1(titleContainer);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // In the designer nothing else happens; loading data is left to Reload.
            if (DesignMode) return;

        }

        public override void Reload(object args = null)
        {
            base.Reload(args);
            // Data is bound on every Reload, so returning to this tab rereads the stored config.
            BindUi();
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        public void BindUi()
        {
            // Any value other than 0 or 1 selects auto mode, so a missing or unexpected config
            // value ends up as automatic ranking. Checking a box fires CheckedChanged, and through
            // RefreshUi the grid is queried straight away.
            int hotSellingEnable = Global.Instance.GlobalConfigIntValue("hotSellingProductEnable");
            if (hotSellingEnable == 0)
            {
                cbxNone.Checked = true;
            }
            else if (hotSellingEnable == 1)
            {
                cbxCustom.Checked = true;
            }
            else
            {
                cbxAuto.Checked = true;
            }

            // This runs after the checkbox event, so it overwrites the "30" default set by
            // RefreshUi with the stored value, which may be empty; a later auto-mode query then
            // fails to convert it.
            txtDays.Text = Global.Instance.GlobalConfigStringValue("hotSellingProductDays");
        }

        private void OnEnableCheckedChanged(object sender, EventArgs e)
        {
            RefreshUi();
        }

        public override void RefreshUi()
        {
            // Custom mode shows the grid together with the select, delete, clear, up and down
            // buttons, so the list can be edited.
            if (cbxCustom.Checked)//自定义
            {
                doubleBufferPanelX1.Visible = true;
                btnEmpty.Visible = true;
                btnSelect.Visible = true;
                btnDelete.Visible = true;
                btnUp.Visible = true;
                btnDown.Visible = true;

                // Rows are cleared first so the previous mode's list is not visible while the new
                // one loads.
                reportGrid.PrimaryGrid.Rows.Clear();
                DoQuery();
            }
            else if (cbxAuto.Checked)//自动
            {
                // Auto mode shows the grid read-only; the days default to 30 when none are stored.
                txtDays.Text = Global.Instance.GlobalConfigStringValue("hotSellingProductDays", "30");
                doubleBufferPanelX1.Visible = true;
                btnEmpty.Visible = false;
                btnSelect.Visible = false;
                btnDelete.Visible = false;
                btnUp.Visible = false;
                btnDown.Visible = false;

                reportGrid.PrimaryGrid.Rows.Clear();
                DoQuery();
            }
            else//不启用
            {
                // Off mode hides the grid but keeps its rows, which are cleared on the next switch
                // to another mode.
                doubleBufferPanelX1.Visible = false;
                btnEmpty.Visible = false;
                btnSelect.Visible = false;
                btnDelete.Visible = false;
                btnUp.Visible = false;
                btnDown.Visible = false;
            }
        }

        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            // Returns to the settings menu inside the same parent panel.
            CacheManager.ShowMainMenuItem<SettingMenuItem>(Parent as DoubleBufferPanelX, MainMenuItem.Setting);
        }

        private void OnButtonSaveTouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                var resList = new List<HotSelling>();
                if (cbxCustom.Checked)
                {
                    var gridpanel = reportGrid.PrimaryGrid;

                    // An empty custom list stops the save before anything is written, so the
                    // stored mode and rows stay unchanged.
                    if (gridpanel.Rows.Count == 0)
                    {
                        ShowToastNotify(this, "请选择商品");
                        return;
                    }

                    // The mode is written before the table update, so if the database step throws,
                    // the config already says custom while the old rows remain.
                    ConfigUtils.SaveConfig("hotSellingProduct", "hotSellingProductEnable", "1");

                    foreach (GridRow row in gridpanel.Rows)
                    {
                        // Reads the product Id from the hidden column filled by the selection
                        // dialog or by a query.
                        var productId = row.Cells["ProductId"].Value as string;

                        // OrderNo takes the zero-based grid position, so moves made with the up
                        // and down buttons become the saved rank that CustomQuery later sorts by.
                        // LocalFlag 1 marks rows as hand-picked.
                        HotSelling res = new HotSelling
                        {
                            OrderNo = row.Index,
                            LocalFlag = 1,
                            CreateUser = Global.Instance.Worker.No,
                            CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                            ProductId = productId,
                        };
                        resList.Add(res);
                    }

                    if (resList.Count > 0)
                    {
                        // Database writes are serialised on the shared global lock.
                        lock (Global.Instance.SyncLock)
                        {
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                using (var tr = db.GetTransaction())
                                {
                                    // Only hand-picked rows (localFlag 1) are removed; rows with
                                    // localFlag 0, which auto mode reads offline, are kept. The
                                    // delete and the inserts are committed together only when
                                    // Complete is reached.
                                    db.Execute("delete from pos_product_hotselling where localFlag = 1");
                                    foreach (var item in resList)
                                    {
                                        db.Save(item);
                                    }
                                    tr.Complete();
                                }
                            }
                        }
                    }
                }
                else if (cbxAuto.Checked)
                {
                    // The day count is saved as typed, without a range check.
                    string days = txtDays.Text;
                    ConfigUtils.SaveConfig("hotSellingProduct", "hotSellingProductDays", days);
                    ConfigUtils.SaveConfig("hotSellingProduct", "hotSellingProductEnable", "2");
                }
                else
                {
                    ConfigUtils.SaveConfig("hotSellingProduct", "hotSellingProductEnable", "0");
                }

                //更新热卖商品缓存
                DataCacheManager.GetCacheList<HotSelling>(DataCacheEnum.HOTSELLING, true);

                //通知其他页面热卖商品设置改变
                MsgEvent.Send("hotSellingProduct:change");

                // Success is reported only after the config, the cache reload and the change
                // broadcast have all completed without an exception.
                DialogForm.ShowAlert(this, "操作提示", "保存成功", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Any exception from config, database or cache lands here and is logged with its
                // stack.
                DialogForm.ShowAlert(this, "操作提示", "保存数据异常", MessageBoxButtons.OK);
                LOGGER.Error(ex, "保存数据异常");
            }

        }

        private void OnSelectProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Reuses an already open selection form before creating a new one.
            var form = (SelectWeightForm)Application.OpenForms["SelectWeightForm"] ?? new SelectWeightForm();

            Action<TransparentEventArgs> callback = (args) =>
            {
                switch (args.Action)
                {
                    case TransparentAction.Cancel:
                        break;
                    case TransparentAction.Ok:
                        var products = args.Data as List<ProductExt>;
                        // Only an Ok result carrying a product list changes the grid; Cancel and
                        // other actions leave it as it is.
                        if (products != null && products != null)
                        {
                            var gridpanel = reportGrid.PrimaryGrid;

                            var rows = new List<GridRow>();
                            foreach (var product in products)
                            {
                                var productId = product.Id;

                                bool exit = false;
                                // Linear scan of the current rows; a product already in the list
                                // is skipped, so repeated selections append only new products.
                                foreach (GridRow row in gridpanel.Rows)
                                {
                                    var id = row.Cells["ProductId"].Value as string;
                                    if (productId.Equals(id))
                                    {
                                        exit = true;
                                        break;
                                    }
                                }

                                if (!exit)
                                {
                                    // Values follow the column order BarCode, Name, SubNo,
                                    // SalePrice, SpecName, UnitName, ProductId; the hidden OrderNo
                                    // column is left unset because the order comes from the row
                                    // position.
                                    var gridrow = new GridRow(
                                      product.BarCode,
                                      product.Name,
                                      product.SubNo,
                                      product.SalePrice,
                                      product.SpecName,
                                      product.UnitName,
                                      product.Id
                                    );

                                    rows.Add(gridrow);
                                }
                            }

                            // New products are appended after the existing rows, so they take the
                            // lowest ranks until they are moved.
                            gridpanel.Rows.AddRange(rows);
                        }
                        break;
                    default:
                        break;
                }
            };
            TransparentFormExt.CreateInstrance().ShowForm(this, FindForm(), FindForm(), form, 0.7, callback, null, null, ColorTranslator.ToHtml(Color.LightGray));
            // The form refreshes its own content after being shown in the overlay.
            form.RefreshUi();
        }

        private void DoQuery()
        {
            var gridPanel = reportGrid.PrimaryGrid;

            //如果是自定义
            try
            {
                // Custom mode reads the hand-picked rows from the local table.
                if (cbxCustom.Checked)
                {
                    CustomQuery();
                }

                //如果是自动
                if (cbxAuto.Checked)
                {
                    List<HotSelling> hotSellingList = new List<HotSelling>();

                    //没有网络启用本地商品排行
                    if (Global.Instance.Online)
                    {
                        string endtime = DateTime.Now.ToString("yyyy-MM-dd");
                        // The window runs from N days before today to today, both as yyyy-MM-dd;
                        // with 30 in the box, the start is the date 30 days ago and the end is
                        // today. Text that is not a number throws here and is handled by the catch
                        // below.
                        string starttime = DateTime.Now.AddDays(-Convert.ToDouble(txtDays.Text)).ToString("yyyy-MM-dd");
                        ShowToastNotify(this, "查询中...");
                        // The load runs on a worker thread; the continuation is scheduled on the
                        // UI synchronisation context so it can touch the grid. It runs after
                        // DoQuery has returned, so exceptions inside it are outside the try block.
                        Task.Factory.StartNew(() =>
                        {
                            return HotSellingUtils.LoadHotSellingProduct(starttime, endtime);
                        }).ContinueWith(res =>
                        {
                            var val = res.Result;
                            if (val == null) return;
                            // Only the third item of the returned tuple, the ranked list, is used.
                            hotSellingList = val.Item3;

                            var prodIds = new List<string>();
                            var prods = OrderUtils.GetPosCanSaleProduct(false);
                            foreach (var item in hotSellingList)
                            {
                                prodIds.Add(item.ProductId);
                            }

                            // Keeps only products that can currently be sold and that appear in
                            // the ranking.
                            var list = prods.FindAll(x => prodIds.Contains(x.Id));

                            //按热卖顺序重新组合商品
                            var gridrows = new List<GridRow>();
                            // The outer loop follows the ranking and the inner loop finds its
                            // product, so the grid keeps the ranking order; ranked Ids with no
                            // sellable product are dropped.
                            foreach (var item in hotSellingList)
                            {
                                foreach (var prod in list)
                                {
                                    if (item.ProductId == prod.Id)
                                    {
                                        var gridrow = new GridRow(
                                          prod.BarCode,
                                          prod.Name,
                                          prod.SubNo,
                                          prod.SalePrice,
                                          prod.SpecName,
                                          prod.UnitName,
                                          prod.Id
                                        );

                                        gridrows.Add(gridrow);
                                        break;
                                    }
                                }
                            }

                            gridPanel.Rows.Clear();
                            gridPanel.Rows.AddRange(gridrows);

                            //关闭等待窗口
                            CloseToastNotify(this);
                        }, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                    else
                    {
                        // Offline, auto mode falls back to the stored ranking rows (localFlag 0)
                        // through CustomQuery.
                        ShowToastNotify(this, "网络连接异常，显示本地存储热卖商品排行。");

                        //热卖商品查询
                        CustomQuery();

                        //关闭等待窗口
                        CloseToastNotify(this);
                    }

                }
            }
            catch (Exception ex)
            {
                // On failure the grid data source is cleared and the user is told the query
                // failed.
                gridPanel.DataSource = null;
                LOGGER.Error(ex, "查询商品列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询商品列表异常", MessageBoxButtons.OK);
            }
        }

        private void CustomQuery()
        {
            var gridPanel = reportGrid.PrimaryGrid;

            //取出商品Id
            var prodIds = new List<string>();
            List<HotSelling> hotSellingList = null;
            List<GridRow> gridrows = new List<GridRow>();

            // The mode decides which rows are read: hand-picked rows (localFlag 1) or stored
            // ranking rows (localFlag 0), both in saved order.
            string sql = null;
            if (cbxCustom.Checked)
            {
                sql = "select * from pos_product_hotselling where localFlag = 1 order by orderNo";
            }
            if (cbxAuto.Checked)
            {
                sql = "select * from pos_product_hotselling where localFlag = 0 order by orderNo";
            }

            // Loaded before the table so rows can be matched to full product details.
            var prods = OrderUtils.GetPosCanSaleProduct(false);

            using (var db = Global.Instance.OpenDataBase)
            {
                hotSellingList = db.Fetch<HotSelling>(sql);
            }

            foreach (var item in hotSellingList)
            {
                prodIds.Add(item.ProductId);
            }

            // Stored rows whose product is no longer sellable find no match and are left out.
            var list = prods.FindAll(x => prodIds.Contains(x.Id));

            //按热卖顺序重新组合商品
            foreach (var item in hotSellingList)
            {
                foreach (var prod in list)
                {
                    if (item.ProductId == prod.Id)
                    {
                        var gridrow = new GridRow(
                          prod.BarCode,
                          prod.Name,
                          prod.SubNo,
                          prod.SalePrice,
                          prod.SpecName,
                          prod.UnitName,
                          prod.Id
                        );
                        gridrows.Add(gridrow);
                        break;
                    }
                }
            }

            // The grid is replaced as a whole, so rows added by hand but not saved are discarded.
            gridPanel.Rows.Clear();
            gridPanel.Rows.AddRange(gridrows);
        }

        private void OnDeleteProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var gridpanel = reportGrid.PrimaryGrid;
            var row = gridpanel.ActiveRow;
            if (row != null)
            {
                // Picks the row below, or the row above when the last row is deleted, so a row
                // stays selected for repeated deletes; removing the only row leaves nothing
                // selected.
                var nextRow = row.NextVisibleRow;
                if (nextRow == null) nextRow = row.PrevVisibleRow;
                gridpanel.Rows.Remove(gridpanel.ActiveRow);
                if (nextRow != null)
                {
                    gridpanel.SetSelected(nextRow, true);
                    gridpanel.SetActiveRow(nextRow);
                }
            }
        }

        private void OnClearProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Clears only the grid; the stored list changes only when Save is pressed, which
            // refuses an empty custom list.
            reportGrid.PrimaryGrid.Rows.Clear();
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The event args are null here; OnQueryTouchClick does not use them.
                OnQueryTouchClick(sender, null);
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            DoQuery();
        }

        #region 重写表格的绘制
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            var grid = e.GridRow as GridRow;
            if (grid != null)
            {
                // Draws a dotted line from the left edge of the first visible cell to the right
                // edge of the last visible cell, placed below the content plus any post-detail
                // height, as the separator under each row.
                var firstRect = grid.FirstVisibleCell.ContentBounds;
                var lastRect = grid.LastVisibleCell.ContentBounds;
                Pen p = new Pen(Color.DarkGray);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(p, new Point(firstRect.Left, lastRect.Bottom + grid.EffectivePostDetailRowHeight), new Point(lastRect.Right, lastRect.Bottom + grid.EffectivePostDetailRowHeight));
                p.Dispose();
            }
        }
        #endregion

        private void OnUpTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var gridpanel = reportGrid.PrimaryGrid;

            if (gridpanel.ActiveRow != null)
            {
                var row = gridpanel.ActiveRow as GridRow;
                int index = row.Index;
                // Swaps the active row with the one above; for example, a row at index 2 moves to
                // index 1 and the former row 1 drops to 2. The first row cannot move up.
                if (index > 0)
                {
                    var upRow = gridpanel.Rows[index - 1];
                    gridpanel.Rows[index - 1] = row;
                    gridpanel.Rows[index] = upRow;
                }
                // Forces the grid to lay out again so the swapped rows are redrawn in their new
                // places.
                gridpanel.InvalidateLayout();
            }
        }

        private void OnDownTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var gridpanel = reportGrid.PrimaryGrid;

            if (gridpanel.ActiveRow != null)
            {
                var row = gridpanel.ActiveRow as GridRow;
                int index = row.Index;
                // The bound is the index of the last visible row, so the last row does not move
                // down.
                if (index < gridpanel.LastVisibleRow.Index)
                {
                    var downRow = gridpanel.Rows[index + 1];
                    gridpanel.Rows[index + 1] = row;
                    gridpanel.Rows[index] = downRow;
                }
                gridpanel.InvalidateLayout();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every button except Save is wired to its handler here, and all three
        /// radio boxes share OnEnableCheckedChanged. The column Names, not the header texts, are
        /// the keys used for cell access such as "ProductId".
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background6 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background7 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background8 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background9 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background10 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background11 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background12 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background13 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background14 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.BorderColor borderColor1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderColor();
            DevComponents.DotNetBar.SuperGrid.Style.BorderPattern borderPattern1 = new DevComponents.DotNetBar.SuperGrid.Style.BorderPattern();
            DevComponents.DotNetBar.SuperGrid.Style.Background background15 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background16 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background17 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background18 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background19 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background20 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background21 = new DevComponents.DotNetBar.SuperGrid.Style.Background();
            this.rightPanel = new PELLABEX.Component.DoubleBufferPanelX();
            this.btnDown = new PELLABEX.Component.TouchButtonX();
            this.btnUp = new PELLABEX.Component.TouchButtonX();
            this.btnEmpty = new PELLABEX.Component.TouchButtonX();
            this.btnDelete = new PELLABEX.Component.TouchButtonX();
            this.btnSelect = new PELLABEX.Component.TouchButtonX();
            this.ButtonSave = new PELLABEX.Component.TouchButtonX();
            this.controlBox = new PELLABEX.Component.ControlBox();
            this.reportGrid = new PELLABEX.Component.ReportGrid();
            this.gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.doubleBufferPanelX1 = new PELLABEX.Component.DoubleBufferPanelX();
            this.cbxAuto = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxCustom = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxNone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.titleContainer = new PELLABEX.Component.DoubleBufferPanelX();
            this.txtDays = new PELLABEX.Component.NumericTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rightPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.titleContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.btnDown);
            this.rightPanel.Controls.Add(this.btnUp);
            this.rightPanel.Controls.Add(this.btnEmpty);
            this.rightPanel.Controls.Add(this.btnDelete);
            this.rightPanel.Controls.Add(this.btnSelect);
            this.rightPanel.Controls.Add(this.ButtonSave);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightPanel.Location = new System.Drawing.Point(782, 48);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(180, 677);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ActiveBorder;
            this.rightPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 1;
            // 
            // btnDown
            // 
            this.btnDown.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDown.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnDown.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDown.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDown.KeyCode = "";
            this.btnDown.Location = new System.Drawing.Point(33, 604);
            this.btnDown.Lock = false;
            this.btnDown.LockSize = new System.Drawing.Size(26, 26);
            this.btnDown.Name = "btnDown";
            this.btnDown.Notify = false;
            this.btnDown.NotifyColor = System.Drawing.Color.Red;
            this.btnDown.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDown.NotifyText = "99+";
            this.btnDown.Size = new System.Drawing.Size(116, 37);
            this.btnDown.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDown.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDown.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDown.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDown.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDown.Style.GradientAngle = 90;
            this.btnDown.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDown.SymbolSize = 0F;
            this.btnDown.TabIndex = 78;
            this.btnDown.Text = "商品下移";
            this.btnDown.Visible = false;
            this.btnDown.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDownTouchClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnUp.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnUp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnUp.KeyCode = "";
            this.btnUp.Location = new System.Drawing.Point(32, 533);
            this.btnUp.Lock = false;
            this.btnUp.LockSize = new System.Drawing.Size(26, 26);
            this.btnUp.Name = "btnUp";
            this.btnUp.Notify = false;
            this.btnUp.NotifyColor = System.Drawing.Color.Red;
            this.btnUp.NotifySize = new System.Drawing.Size(30, 16);
            this.btnUp.NotifyText = "99+";
            this.btnUp.Size = new System.Drawing.Size(116, 37);
            this.btnUp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnUp.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnUp.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnUp.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnUp.Style.GradientAngle = 90;
            this.btnUp.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnUp.SymbolSize = 0F;
            this.btnUp.TabIndex = 74;
            this.btnUp.Text = "商品上移";
            this.btnUp.Visible = false;
            this.btnUp.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnUpTouchClick);
            // 
            // btnEmpty
            // 
            this.btnEmpty.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnEmpty.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnEmpty.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnEmpty.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEmpty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmpty.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnEmpty.KeyCode = "";
            this.btnEmpty.Location = new System.Drawing.Point(32, 462);
            this.btnEmpty.Lock = false;
            this.btnEmpty.LockSize = new System.Drawing.Size(26, 26);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Notify = false;
            this.btnEmpty.NotifyColor = System.Drawing.Color.Red;
            this.btnEmpty.NotifySize = new System.Drawing.Size(30, 16);
            this.btnEmpty.NotifyText = "99+";
            this.btnEmpty.Size = new System.Drawing.Size(116, 37);
            this.btnEmpty.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnEmpty.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnEmpty.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnEmpty.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnEmpty.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnEmpty.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnEmpty.Style.GradientAngle = 90;
            this.btnEmpty.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnEmpty.SymbolSize = 0F;
            this.btnEmpty.TabIndex = 58;
            this.btnEmpty.Text = "清空";
            this.btnEmpty.Visible = false;
            this.btnEmpty.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnClearProductTouchClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDelete.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnDelete.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDelete.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnDelete.KeyCode = "";
            this.btnDelete.Location = new System.Drawing.Point(33, 391);
            this.btnDelete.Lock = false;
            this.btnDelete.LockSize = new System.Drawing.Size(26, 26);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Notify = false;
            this.btnDelete.NotifyColor = System.Drawing.Color.Red;
            this.btnDelete.NotifySize = new System.Drawing.Size(30, 16);
            this.btnDelete.NotifyText = "99+";
            this.btnDelete.Size = new System.Drawing.Size(116, 37);
            this.btnDelete.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDelete.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDelete.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDelete.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDelete.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnDelete.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnDelete.Style.GradientAngle = 90;
            this.btnDelete.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnDelete.SymbolSize = 0F;
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除商品";
            this.btnDelete.Visible = false;
            this.btnDelete.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnDeleteProductTouchClick);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSelect.BackColor2 = System.Drawing.Color.SandyBrown;
            this.btnSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnSelect.KeyCode = "";
            this.btnSelect.Location = new System.Drawing.Point(32, 320);
            this.btnSelect.Lock = false;
            this.btnSelect.LockSize = new System.Drawing.Size(26, 26);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Notify = false;
            this.btnSelect.NotifyColor = System.Drawing.Color.Red;
            this.btnSelect.NotifySize = new System.Drawing.Size(30, 16);
            this.btnSelect.NotifyText = "99+";
            this.btnSelect.Size = new System.Drawing.Size(116, 37);
            this.btnSelect.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnSelect.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSelect.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSelect.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnSelect.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.btnSelect.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btnSelect.Style.GradientAngle = 90;
            this.btnSelect.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnSelect.SymbolSize = 0F;
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "选择商品";
            this.btnSelect.Visible = false;
            this.btnSelect.TouchClick += new PELLABEX.Component.TouchButtonX.EventHandler(this.OnSelectProductTouchClick);
            // 
            // ButtonSave
            // 
            this.ButtonSave.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.BackColor2 = System.Drawing.Color.SandyBrown;
            this.ButtonSave.CanvasColor = System.Drawing.SystemColors.Control;
            this.ButtonSave.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonSave.DisabledBackColor = System.Drawing.Color.Empty;
            this.ButtonSave.KeyCode = "";
            this.ButtonSave.Location = new System.Drawing.Point(33, 43);
            this.ButtonSave.Lock = false;
            this.ButtonSave.LockSize = new System.Drawing.Size(26, 26);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Notify = false;
            this.ButtonSave.NotifyColor = System.Drawing.Color.Red;
            this.ButtonSave.NotifySize = new System.Drawing.Size(30, 16);
            this.ButtonSave.NotifyText = "99+";
            this.ButtonSave.Size = new System.Drawing.Size(116, 37);
            this.ButtonSave.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ButtonSave.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ButtonSave.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(179)))), ((int)(((byte)(148)))));
            this.ButtonSave.Style.ForeColor.Color = System.Drawing.Color.White;
            this.ButtonSave.Style.GradientAngle = 90;
            this.ButtonSave.SymbolColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ButtonSave.SymbolSize = 0F;
            this.ButtonSave.TabIndex = 0;
            this.ButtonSave.Text = "保存";
            // 
            // controlBox
            // 
            this.controlBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox.Location = new System.Drawing.Point(0, 0);
            this.controlBox.Name = "controlBox";
            this.controlBox.Size = new System.Drawing.Size(962, 48);
            this.controlBox.TabIndex = 0;
            this.controlBox.Title = "热卖商品";
            // 
            // reportGrid
            // 
            this.reportGrid.BackColor = System.Drawing.Color.White;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.reportGrid.ForeColor = System.Drawing.Color.Black;
            this.reportGrid.LicenseKey = "YOUR-LICENSE-KEY";
            this.reportGrid.Location = new System.Drawing.Point(0, 0);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrimaryGrid.AllowEdit = false;
            this.reportGrid.PrimaryGrid.AutoGenerateColumns = false;
            this.reportGrid.PrimaryGrid.Caption.RowHeight = 35;
            this.reportGrid.PrimaryGrid.Caption.Text = "商品信息";
            this.reportGrid.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.reportGrid.PrimaryGrid.ColumnHeaderClickBehavior = DevComponents.DotNetBar.SuperGrid.ColumnHeaderClickBehavior.None;
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn2);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn3);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn4);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn6);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn1);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn5);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn8);
            this.reportGrid.PrimaryGrid.Columns.Add(this.gridColumn9);
            this.reportGrid.PrimaryGrid.DefaultRowHeight = 35;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background1.Color1 = System.Drawing.Color.White;
            background1.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Background = background1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            padding1.Bottom = 3;
            padding1.Left = 3;
            padding1.Right = 3;
            padding1.Top = 3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.Padding = padding1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CaptionStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Background = background2;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background3.Color1 = System.Drawing.Color.White;
            background3.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.Selected.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.CellStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background6.Color1 = System.Drawing.Color.White;
            background6.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Default.RowHeader.Background = background6;
            background7.Color1 = System.Drawing.Color.White;
            background7.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.MouseOver.RowHeader.Background = background7;
            background8.Color1 = System.Drawing.Color.White;
            background8.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.Selected.RowHeader.Background = background8;
            background9.Color1 = System.Drawing.Color.White;
            background9.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderRowStyles.SelectedMouseOver.RowHeader.Background = background9;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background10.Color1 = System.Drawing.Color.White;
            background10.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Background = background10;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.TextColor = System.Drawing.Color.Black;
            background11.Color1 = System.Drawing.Color.White;
            background11.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Background = background11;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.MouseOver.TextColor = System.Drawing.Color.Black;
            background12.Color1 = System.Drawing.Color.White;
            background12.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Background = background12;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Selected.TextColor = System.Drawing.Color.Black;
            background13.Color1 = System.Drawing.Color.White;
            background13.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Background = background13;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.SelectedMouseOver.TextColor = System.Drawing.Color.Black;
            background14.Color1 = System.Drawing.Color.White;
            background14.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.Background = background14;
            borderColor1.Bottom = System.Drawing.Color.DarkGray;
            borderColor1.Left = System.Drawing.Color.DarkGray;
            borderColor1.Right = System.Drawing.Color.DarkGray;
            borderColor1.Top = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderColor = borderColor1;
            borderPattern1.Bottom = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Left = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Right = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            borderPattern1.Top = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.BorderPattern = borderPattern1;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderHLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Solid;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HeaderVLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.None;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.HorizontalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLineColor = System.Drawing.Color.DarkGray;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.GridPanelStyle.VerticalLinePattern = DevComponents.DotNetBar.SuperGrid.Style.LinePattern.Dot;
            background15.Color1 = System.Drawing.Color.White;
            background15.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Default.RowHeaderStyle.Background = background15;
            background16.Color1 = System.Drawing.Color.White;
            background16.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.MouseOver.RowHeaderStyle.Background = background16;
            background17.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background17.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.Background = background17;
            background18.Color1 = System.Drawing.Color.White;
            background18.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.Selected.RowHeaderStyle.Background = background18;
            background19.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            background19.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.Background = background19;
            background20.Color1 = System.Drawing.Color.White;
            background20.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.RowStyles.SelectedMouseOver.RowHeaderStyle.Background = background20;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            background21.Color1 = System.Drawing.Color.White;
            background21.Color2 = System.Drawing.Color.White;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Background = background21;
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.Font = new System.Drawing.Font("微软雅黑", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.PrimaryGrid.DefaultVisualStyles.TitleStyles.Default.TextColor = System.Drawing.Color.Black;
            this.reportGrid.PrimaryGrid.FocusCuesEnabled = false;
            this.reportGrid.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.None;
            this.reportGrid.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.None;
            this.reportGrid.PrimaryGrid.KeepRowsSorted = false;
            this.reportGrid.PrimaryGrid.MultiSelect = false;
            this.reportGrid.PrimaryGrid.RowHeaderIndexOffset = 1;
            this.reportGrid.PrimaryGrid.RowHeaderWidth = 38;
            this.reportGrid.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.reportGrid.PrimaryGrid.ShowRowGridIndex = true;
            this.reportGrid.PrimaryGrid.Title.AllowSelection = false;
            this.reportGrid.PrimaryGrid.TopLeftHeaderSelectBehavior = DevComponents.DotNetBar.SuperGrid.TopLeftHeaderSelectBehavior.NoSelection;
            this.reportGrid.Size = new System.Drawing.Size(782, 635);
            this.reportGrid.TabIndex = 5;
            this.reportGrid.Text = "reportGrid1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.DataPropertyName = "BarCode";
            this.gridColumn2.HeaderText = "条码";
            this.gridColumn2.Name = "BarCode";
            this.gridColumn2.Width = 200;
            // 
            // gridColumn3
            // 
            this.gridColumn3.DataPropertyName = "Name";
            this.gridColumn3.HeaderText = "商品名称";
            this.gridColumn3.Name = "Name";
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.DataPropertyName = "SubNo";
            this.gridColumn4.HeaderText = "自编码";
            this.gridColumn4.Name = "SubNo";
            this.gridColumn4.Width = 200;
            // 
            // gridColumn6
            // 
            this.gridColumn6.DataPropertyName = "SalePrice";
            this.gridColumn6.HeaderText = "零售价";
            this.gridColumn6.Name = "SalePrice";
            // 
            // gridColumn1
            // 
            this.gridColumn1.DataPropertyName = "SpecName";
            this.gridColumn1.HeaderText = "规格";
            this.gridColumn1.Name = "SpecName";
            // 
            // gridColumn5
            // 
            this.gridColumn5.DataPropertyName = "UnitName";
            this.gridColumn5.HeaderText = "单位";
            this.gridColumn5.Name = "UnitName";
            // 
            // gridColumn8
            // 
            this.gridColumn8.DataPropertyName = "Id";
            this.gridColumn8.Name = "ProductId";
            this.gridColumn8.Visible = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.DataPropertyName = "OrderNo";
            this.gridColumn9.Name = "OrderNo";
            this.gridColumn9.Visible = false;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.reportGrid);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 90);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(782, 635);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 6;
            this.doubleBufferPanelX1.Visible = false;
            // 
            // cbxAuto
            // 
            this.cbxAuto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxAuto.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxAuto.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxAuto.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxAuto.FocusCuesEnabled = false;
            this.cbxAuto.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxAuto.Location = new System.Drawing.Point(340, 12);
            this.cbxAuto.Name = "cbxAuto";
            this.cbxAuto.Size = new System.Drawing.Size(116, 30);
            this.cbxAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxAuto.TabIndex = 18;
            this.cbxAuto.CheckedChanged += new System.EventHandler(this.OnEnableCheckedChanged);
            // 
            // cbxCustom
            // 
            this.cbxCustom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxCustom.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxCustom.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxCustom.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxCustom.FocusCuesEnabled = false;
            this.cbxCustom.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxCustom.Location = new System.Drawing.Point(165, 12);
            this.cbxCustom.Name = "cbxCustom";
            this.cbxCustom.Size = new System.Drawing.Size(150, 30);
            this.cbxCustom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxCustom.TabIndex = 17;
            this.cbxCustom.Text = "自定义热卖商品";
            this.cbxCustom.CheckedChanged += new System.EventHandler(this.OnEnableCheckedChanged);
            // 
            // cbxNone
            // 
            this.cbxNone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbxNone.CheckBoxImageChecked = global::PELLABEX.Template.Properties.Resources.单选_选中;
            this.cbxNone.CheckBoxImageUnChecked = global::PELLABEX.Template.Properties.Resources.单选_未选中;
            this.cbxNone.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbxNone.FocusCuesEnabled = false;
            this.cbxNone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxNone.Location = new System.Drawing.Point(48, 12);
            this.cbxNone.Name = "cbxNone";
            this.cbxNone.Size = new System.Drawing.Size(88, 27);
            this.cbxNone.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxNone.TabIndex = 16;
            this.cbxNone.Text = "不启用";
            this.cbxNone.CheckedChanged += new System.EventHandler(this.OnEnableCheckedChanged);
            // 
            // titleContainer
            // 
            this.titleContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.titleContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.titleContainer.Controls.Add(this.txtDays);
            this.titleContainer.Controls.Add(this.labelX2);
            this.titleContainer.Controls.Add(this.labelX1);
            this.titleContainer.Controls.Add(this.cbxNone);
            this.titleContainer.Controls.Add(this.cbxCustom);
            this.titleContainer.Controls.Add(this.cbxAuto);
            this.titleContainer.DisabledBackColor = System.Drawing.Color.Empty;
            this.titleContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleContainer.Location = new System.Drawing.Point(0, 48);
            this.titleContainer.Name = "titleContainer";
            this.titleContainer.Size = new System.Drawing.Size(782, 42);
            this.titleContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titleContainer.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.titleContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titleContainer.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.titleContainer.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.titleContainer.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.titleContainer.Style.GradientAngle = 90;
            this.titleContainer.TabIndex = 30;
            // 
            // txtDays
            // 
            this.txtDays.AllowDecimalSeparator = false;
            this.txtDays.AllowNegativeSign = false;
            this.txtDays.AllowSpace = false;
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.Border.Class = "TextBoxBorder";
            this.txtDays.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.DisabledBackColor = System.Drawing.Color.White;
            this.txtDays.ForeColor = System.Drawing.Color.Black;
            this.txtDays.Location = new System.Drawing.Point(391, 15);
            this.txtDays.MaxDecimalDigit = 2;
            this.txtDays.MaxLength = 2;
            this.txtDays.Name = "txtDays";
            this.txtDays.PreventEnterBeep = true;
            this.txtDays.Size = new System.Drawing.Size(34, 23);
            this.txtDays.TabIndex = 38;
            this.txtDays.Text = "30";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX2.Location = new System.Drawing.Point(368, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(27, 30);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "按";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX1.Location = new System.Drawing.Point(431, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(126, 30);
            this.labelX1.TabIndex = 20;
            this.labelX1.Text = "天内销量自动排行";
            // 
            // HotSellingProductParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.titleContainer);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.controlBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "HotSellingProductParameter";
            this.Size = new System.Drawing.Size(962, 725);
            this.rightPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.titleContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
