/*
 * Shows purchase totals grouped by store and product category in a paged grid, filtered by date
 * range, store, category and category level. The query button, the store combo, the date range,
 * the level radios and the pager all call DoQuery. DoQuery reads the filters on the UI thread,
 * fetches one page through PurchaseUtils on a background task, then marshals the result back to
 * fill the grid and the pager. The isSearch field is shared by the UI thread and that task so that
 * only one request runs at a time. OnLoad fills the category tree from the cached list and binds
 * the store combo. A theme-change message reapplies the radio images and colours.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Purchase;
using PELLABEX.Template.Tabs;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Report
{
    public partial class ReportPurchaseStoreCategoryControl : AbstractTabItem
    {
        static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set just before the background request starts. Cleared when the request finishes, or
        /// when starting it throws. While it is true, DoQuery returns at once.
        /// </summary>
        private bool isSearch = false;

        public ReportPurchaseStoreCategoryControl()
        {
            InitializeComponent();

            btnQuery.TouchClick += new TouchButtonX.EventHandler(OnQueryTouchClick);
            this.pagerControl1.PageChangeWithObject += new Action<object>(OnQueryPageChangeWithObject);
            // Removing before adding leaves exactly one PostRenderRow handler attached.
            this.reportGrid.PostRenderRow -= new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);
            this.reportGrid.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OnReportGridPostRenderRow);

            // Applied once here; the THEME_CHANGE subscription below reapplies it on every theme
            // change.
            RenderingBackColor();

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, EventsManager.MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            foreach (var item in this.doubleBufferPanelX1.Controls)
            {
                var cbxItem = item as CheckBoxX;
                if (cbxItem != null)
                {
                    // This method runs again on each theme change. Removing the handler first
                    // keeps one subscription per radio; otherwise each theme change would add
                    // another query trigger.
                    cbxItem.CheckedChanged -= CheckBox_CheckedChanged;
                    cbxItem.CheckedChanged += CheckBox_CheckedChanged;
                    // The checked image depends on the current theme: the 蓝色 theme gets its own
                    // variant, and any other theme uses the image the designer set.
                    cbxItem.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.蓝色 ? Properties.Resources.单选_选中1 : Properties.Resources.单选_选中;
                }
            }

            this.RenderingBackColor(this, this.panelFilter, this.reportGrid, null);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Any check-state change of a level radio reruns the query from page 1.
            OnQueryTouchClick(sender, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips data loading when the control is hosted in the designer.
            if (this.DesignMode) return;

            var list = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CATEGORY);

            // An empty selection list means no category node starts checked.
            this.BindCategoryDataSource(treeCategory, list, new List<string>());

            // An extra StoreInfo named 全部门店 is passed alongside the cached store list. Changing
            // the selection reruns the query through OnSelectedIndexChanged.
            ComboxExBindUtils.BindListSource(new ComboxListParamer<StoreInfo>
            {
                CacheEnum = DataCacheEnum.STORE_LIST,
                CmbEx = this.cmbStore,
                SelectIndexChanged = new EventHandler(OnSelectedIndexChanged),
                Entity = new StoreInfo { Name = "全部门店" }
            }, true);
        }

        /// <summary>
        /// The designer sets GridLines to None, so this handler supplies the row separators. It
        /// draws a dotted dark-gray line under each row, from the first visible cell's left edge to
        /// the last visible cell's right edge, offset by the row's post-detail height.
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            GridRow gridRow = ((GridRowEventArgs)e).GridRow as GridRow;
            if (gridRow != null)
            {
                Rectangle contentBounds = gridRow.FirstVisibleCell.ContentBounds;
                Rectangle contentBounds2 = gridRow.LastVisibleCell.ContentBounds;
                Pen pen = new Pen(Color.DarkGray);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawLine(pen, new Point(contentBounds.Left, contentBounds2.Bottom + gridRow.EffectivePostDetailRowHeight), new Point(contentBounds2.Right, contentBounds2.Bottom + gridRow.EffectivePostDetailRowHeight));
                pen.Dispose();
            }
        }

        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // A fresh query always restarts at page 1 with the pager's current page size.
            var pageSize = this.pagerControl1.RowsPerPage;
            this.DoQuery(1, pageSize);
        }

        private void DoQuery(int pageNum, int pageSize)
        {
            // Drops a query while another is running instead of queueing it. The flag is set
            // before the task starts and cleared in its finally block, before the continuation runs.
            if (isSearch) return;
            var grid = this.reportGrid.PrimaryGrid;
            try
            {
                // Null when nothing is selected or the value is not a string; then no store filter
                // is sent.
                var storeId = this.cmbStore.SelectedValue as string;
                string categoryId = null;
                // The 全部品类 root node has no Tag. Selecting it, or selecting nothing, leaves
                // categoryId null.
                if (treeCategory.SelectedNode != null)
                {
                    var node = treeCategory.SelectedNode.Tag as ProductCategory;
                    if (node != null)
                    {
                        categoryId = node.Id;
                    }
                }

                // Only the date part is sent. A range from 00:00:00 to 23:59:59 of one day yields
                // two equal strings.
                var startDate = this.dateRange.Start.ToString("yyyy-MM-dd");
                var endDate = this.dateRange.End.ToString("yyyy-MM-dd");

                // Takes the Tag of the first checked radio in the panel's control order. The
                // designer tags are "1" for 大类, "2" for 中类 and "3" for 小类. For example, 中类 checked
                // gives "2". With no radio checked, or a null Tag, the level is "1".
                string categoryLevel = "1";

                foreach (var item in this.doubleBufferPanelX1.Controls)
                {
                    var cbxItem = item as CheckBoxX;
                    if (cbxItem != null && cbxItem.Checked)
                    {
                        categoryLevel = cbxItem.Tag == null ? "1" : cbxItem.Tag.ToString();
                        break;
                    }
                }

                isSearch = true;
                // The task runs on the thread pool. Every control value was copied into locals
                // above, so the task itself reads no controls.
                Task.Factory.StartNew(() =>
                {
                    this.ShowToastNotify(this, "查询中", 10000);
                    var parameter = new PurchaseStoreCategoryParam
                    {
                        PageSize = pageSize,
                        PageNumber = pageNum,
                        StartTime = startDate,
                        EndTime = endDate,
                        CategoryId = categoryId,
                        StoreId = storeId,
                        CategoryLevel = categoryLevel
                    };
                    try
                    {
                        return PurchaseUtils.Instance.PurchaseRptStoreCategory(parameter);
                    }
                    finally
                    {
                        isSearch = false;
                    }
                }).ContinueWith((res) =>
                {
                    // The continuation also runs off the UI thread. Each branch checks that the
                    // control still exists, then updates controls only through
                    // UIControlSafeInvoke.
                    this.CloseToastNotify(this);
                    // A faulted request is logged, the grid is cleared and an alert is shown.
                    if (res.IsFaulted)
                    {
                        LOGGER.Error(res.Exception, "查询采购汇总-门店类别汇总列表异常");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke((() =>
                        {
                            grid.DataSource = null;
                            DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店类别汇总列表异常", MessageBoxButtons.OK);
                        }));
                        return;
                    }
                    // Item1 is the success flag and Item4 the page of data. Item2 and Item3 fill
                    // the error alert.
                    var response = res.Result;
                    if (response.Item1)
                    {
                        var data = response.Item4;
                        this.ShowToastNotify(this, "查询成功");
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke((() =>
                        {
                            PurchaseUtils.Instance.SettingDecimalSeparator(data.ListData);
                            grid.DataSource = data.ListData;
                            // The pager takes its totals, current page and page size from the
                            // response. RowsPerPage therefore follows the page size the server
                            // returned.
                            this.pagerControl1.TotalPage = data.PageCount;
                            this.pagerControl1.CurrentPage = data.PageNumber;
                            this.pagerControl1.RecordCount = data.TotalCount;
                            this.pagerControl1.RowsPerPage = data.PageSize;
                        }));
                    }
                    else
                    {
                        if (this.IsDisposed || !this.IsHandleCreated)
                        {
                            return;
                        }
                        this.UIControlSafeInvoke((() =>
                        {
                            grid.DataSource = null;
                            // For example, Item2 "E1" and Item3 "failed" display as "<E1>failed".
                            DialogForm.ShowAlert(this, "操作提示", string.Format("<{0}>{1}", response.Item2, response.Item3), MessageBoxButtons.OK);
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                // Only exceptions thrown on the UI thread land here, while reading filters or
                // starting the task. Failures inside the task surface as res.IsFaulted instead.
                // isSearch is reset because it may already have been set.
                isSearch = false;
                grid.DataSource = null;
                LOGGER.Error(ex, "查询采购汇总-门店类别汇总列表异常");
                DialogForm.ShowAlert(this, "操作提示", "查询采购汇总-门店类别汇总列表异常", MessageBoxButtons.OK);
            }
        }

        private void OnQueryPageChangeWithObject(object obj)
        {
            // Paging re-requests the pager's current page at its current page size.
            var index = this.pagerControl1.CurrentPage;
            var pageSize = this.pagerControl1.RowsPerPage;
            DoQuery(index, pageSize);
        }

        protected void BindCategoryDataSource(ComboTree tree, List<ProductCategory> dataSource, List<string> selectList)
        {
            // Clears the old nodes first, so rebinding replaces the tree instead of appending to
            // it.
            tree.Nodes.Clear();
            this.BuilderCategoryNode(tree, String.Empty, dataSource, selectList);
        }

        /// <summary>
        /// Builds the tree depth first. The call with an empty parentId adds a 全部品类 root with no
        /// Tag and hangs every category with an empty ParentId under it. Each recursive call
        /// attaches the categories whose ParentId equals the given id to the parent node. A
        /// category whose ParentId matches no Id in the list never appears.
        /// </summary>
        private void BuilderCategoryNode(ComboTree tree, string parentId, List<ProductCategory> dataSource, List<string> selectList, Node parent = null)
        {
            if (dataSource == null)
            {
                dataSource = new List<ProductCategory>();
            }
            if (String.IsNullOrEmpty(parentId))
            {
                var group = new Node();
                group.Text = "全部品类";
                group.CheckBoxVisible = false;
                group.CheckBoxThreeState = false;
                group.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                group.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                group.CheckBoxVisible = false;
                group.Checked = false;
                tree.Nodes.Add(group);
                foreach (var entity in dataSource.Where(x => String.IsNullOrEmpty(x.ParentId)))
                {
                    var item = new Node();
                    // A node reads Name(Products); for example, Name "Drinks" with Products 12
                    // gives "Drinks(12)".
                    item.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    item.CheckBoxVisible = false;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    // The child subtree is built before this node joins its parent, so nodes are
                    // added already filled.
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    group.Nodes.Add(item);
                }
            }
            else
            {
                foreach (var entity in dataSource.Where(x => string.Equals(x.ParentId, parentId)))
                {
                    var item = new Node();
                    item.Text = string.Format("{0}({1})", entity.Name, entity.Products);
                    item.CheckBoxVisible = true;
                    item.CheckBoxThreeState = false;
                    item.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    item.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Auto;
                    item.CheckBoxVisible = false;
                    if (selectList.Exists(x => x.Equals(entity.Id)))
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                    item.Tag = entity;
                    BuilderCategoryNode(tree, entity.Id, dataSource, selectList, item);
                    // parent is always supplied on recursive calls, because only the root call
                    // omits it and that call takes the branch above.
                    parent.Nodes.Add(item);
                }
            }
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // A store change reruns the query from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnDateValueChanged(object sender, DateRangePickerEventArgs e)
        {
            // A date range change reruns the query from page 1.
            this.OnQueryTouchClick(sender, null);
        }

        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; other keys are ignored.
            if (e.KeyCode == Keys.Enter)
            {
                this.OnQueryTouchClick(sender, null);
            }
        }

        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            // Senders that are not TextBoxX are ignored.
            var txt = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            if (txt != null)
            {
                // Reuses an open FullKeyboardInputForm found by its form name, creating one only
                // if none is open.
                var frm = Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (frm == null)
                {
                    frm = new FullKeyboardInputForm();
                }
                // When the keyboard is already visible, a click closes it instead of opening it,
                // so the button toggles.
                if (frm.VisibleStatus)
                {
                    frm.CloseFullKeyboard();
                    return;
                }
                Action<string> action = (args) =>
                {
                    txt.Text = args;
                };
                // The callback writes the typed text back into the clicked box, starting from its
                // current text.
                frm.ShowFullKeyboard(this, txt, action, txt.Text);
            }
        }
    }
}
