/*
 * Shows one of four member purchase views in a single grid, picking the view from the string Tag
 * of the control passed to MemberBuyInfoClick. Each view first rebuilds the grid's headers through
 * SetNewGridRow and then fills rows whose cell order matches those headers. Three views query
 * MemberUtils on a background task with the arguments 5 and 1, and their continuations add rows
 * through UIControlSafeInvoke. The fourth view reads rows straight from the member object on the
 * calling thread. Failures are written to LOGGER and are not shown to the user.
 */
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Component
{
    public partial class MemberBuyInfoControl : BaseControl
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public MemberBuyInfoControl()
        {
            // The designer only docks superGridControl1 to fill the control and styles it; the
            // visible columns are built later, per view, by SetNewGridRow.
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Nothing is returned; the grid is the output. A tag that is missing, not a string, or not
        /// one of the four cases leaves the grid as it was.
        /// </summary>
        public void MemberBuyInfoClick(object info, PELLABEX.Entity.Member member)
        {
            try
            {
                // If info is not a Control, the cast yields null and reading Tag throws a
                // NullReferenceException, which the outer catch logs.
                string tag = (info as Control).Tag as string;
                if (tag != null)
                {
                    switch (tag)
                    {
                        case "近期购买":
                            // SetNewGridRow runs on the calling thread before the task starts, so
                            // the previous view disappears at once and the new headers stay empty
                            // until the query finishes.
                            SetNewGridRow("商品编码", "商品名称", "购买数量");
                            // StartNew runs the query on a thread-pool thread, and ContinueWith
                            // without a scheduler also runs there, which is why the rows go
                            // through UIControlSafeInvoke. The surrounding try covers only this
                            // synchronous setup, not anything thrown inside the task or its
                            // continuation.
                            Task.Factory.StartNew(() =>
                            {
                                return MemberUtils.Instance.GetMemberPurchasedProductList(member.Id, 5, 1);
                            }).ContinueWith(res =>
                            {
                                // On a fault the exception is logged and the grid keeps its empty
                                // headers.
                                if (res.IsFaulted)
                                {
                                    LOGGER.Error(res.Exception, "查询会员最近购买商品记录异常");
                                    return;
                                }

                                // Item1 is the success flag; when it is false the grid keeps only
                                // its headers and the Item2 string is not read. Item3 is the paged
                                // response whose ListData holds one dictionary per row.
                                Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> data = res.Result;
                                if (data.Item1)
                                {
                                    BasePagerResponseData<Dictionary<string, object>> d = data.Item3;
                                    List<Dictionary<string, object>> dataList = d.ListData;
                                    // Both the row building and AddRange happen inside the
                                    // delegate, so the grid is only touched through this helper
                                    // and not directly from the pool thread.
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        List<GridRow> gridRows = new List<GridRow>();
                                        foreach (Dictionary<string, object> rowData in dataList)
                                        {
                                            // The dictionary indexer throws KeyNotFoundException
                                            // if a row lacks barCode, productName or quantity;
                                            // that would happen inside the invoked delegate,
                                            // outside the outer catch.
                                            object barCode = rowData["barCode"];
                                            object productName = rowData["productName"];
                                            object quantity = rowData["quantity"];
                                            // Cell values map to columns by position, so the three
                                            // values must stay in the order the headers were
                                            // passed to SetNewGridRow: code, name, quantity.
                                            GridRow gridRow = new GridRow(barCode, productName, quantity);
                                            gridRows.Add(gridRow);
                                        }

                                        superGridControl1.PrimaryGrid.Rows.AddRange(gridRows);
                                    }, true, true);
                                }
                            });
                            break;

                        // Same flow as the recent-purchase view, but the rows come from
                        // GetMemberPurchasedProductSortList and use the same three keys.
                        case "常购商品":
                            SetNewGridRow("商品编码", "商品名称", "购买数量");
                            Task.Factory.StartNew(() =>
                            {
                                return MemberUtils.Instance.GetMemberPurchasedProductSortList(member.Id, 5, 1);
                            }).ContinueWith(res =>
                            {
                                if (res.IsFaulted)
                                {
                                    LOGGER.Error(res.Exception, "查询会员常购商品记录异常");
                                    return;
                                }

                                Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> data = res.Result;
                                if (data.Item1)
                                {
                                    BasePagerResponseData<Dictionary<string, object>> d = data.Item3;
                                    List<Dictionary<string, object>> dataList = d.ListData;
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        List<GridRow> gridRows = new List<GridRow>();
                                        foreach (Dictionary<string, object> rowData in dataList)
                                        {
                                            object barCode = rowData["barCode"];
                                            object productName = rowData["productName"];
                                            object quantity = rowData["quantity"];
                                            GridRow gridRow = new GridRow(barCode, productName, quantity);
                                            gridRows.Add(gridRow);
                                        }

                                        superGridControl1.PrimaryGrid.Rows.AddRange(gridRows);
                                    }, true, true);
                                }
                            });
                            break;

                        case "常购品牌":
                            // Passing null as the third name makes SetNewGridRow build only two
                            // columns, which matches the two-value rows below.
                            SetNewGridRow("品牌名称", "销售数量", null);
                            Task.Factory.StartNew(() =>
                            {
                                return MemberUtils.Instance.GetMemberPurchasedBrandSortList(member.Id, 5, 1);
                            }).ContinueWith(res =>
                            {
                                if (res.IsFaulted)
                                {
                                    LOGGER.Error(res.Exception, "查询会员常购品牌记录异常");
                                    return;
                                }

                                Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> data = res.Result;
                                if (data.Item1)
                                {
                                    BasePagerResponseData<Dictionary<string, object>> d = data.Item3;
                                    List<Dictionary<string, object>> dataList = d.ListData;
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        List<GridRow> gridRows = new List<GridRow>();
                                        foreach (Dictionary<string, object> rowData in dataList)
                                        {
                                            // The brandName value fills the first cell and
                                            // quantity the second; for example, a row with
                                            // brandName "A" and quantity 7 yields a two-cell row
                                            // "A", 7.
                                            object barCode = rowData["brandName"];
                                            object quantity = rowData["quantity"];
                                            GridRow gridRow = new GridRow(barCode, quantity);
                                            gridRows.Add(gridRow);
                                        }

                                        superGridControl1.PrimaryGrid.Rows.AddRange(gridRows);
                                    }, true, true);
                                }
                            });
                            break;

                        // This view runs no query and builds its rows synchronously from
                        // member.TimesCountProjectList. A null member or a null list throws here,
                        // and the outer catch logs it, leaving only the new headers.
                        case "计次信息":
                            SetNewGridRow("项目名称", "剩余次数", null);
                            List<MemberTimesCountProject> projectList = member.TimesCountProjectList;
                            List<GridRow> gridRowList = new List<GridRow>();
                            foreach (MemberTimesCountProject item in projectList)
                            {
                                // Each project yields one row of name and remaining count, so a
                                // member with three projects shows three rows.
                                GridRow gridRow = new GridRow(item.ProjectName, item.RemainCount);
                                gridRowList.Add(gridRow);
                            }
                            superGridControl1.PrimaryGrid.Rows.AddRange(gridRowList);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Only catches failures raised on the calling thread, such as the bad cast, header
                // building, or the count-based view.
                LOGGER.Error(e, "查询会员购买相关信息异常");
            }
        }

        /// <summary>
        /// 构建表头
        /// </summary>
        private void SetNewGridRow(string firstName, string nextName, string lastName)
        {
            // Clears the grid and adds up to three columns, one for each non-empty name, in
            // argument order. Callers must pass the names in the same order as the values they
            // later put in each GridRow.
            try
            {
                // The grid is cleared before any column is added, so switching views never appends
                // to the previous view's columns.
                superGridControl1.PrimaryGrid.ClearAll();
                // This first instance is replaced inside each branch; if all three names are null
                // or empty, no column is added and the grid stays empty.
                GridColumn col = new GridColumn();
                if (!string.IsNullOrEmpty(firstName))
                {
                    // Name and HeaderText are both set to the given text. The other settings are
                    // identical for all three columns: label editor, regular-expression filter
                    // matching, horizontal cell merge and no auto-sizing.
                    col = new GridColumn();
                    col.Name = firstName;
                    col.HeaderText = firstName;
                    col.EditorType = typeof(GridLabelXEditControl);
                    col.FilterMatchType = FilterMatchType.RegularExpressions;
                    col.CellMergeMode = CellMergeMode.Horizontal;
                    col.AutoSizeMode = ColumnAutoSizeMode.None;
                    superGridControl1.PrimaryGrid.Columns.Add(col);
                }
                if (!string.IsNullOrEmpty(nextName))
                {
                    col = new GridColumn();
                    col.Name = nextName;
                    col.HeaderText = nextName;
                    col.EditorType = typeof(GridLabelXEditControl);
                    col.FilterMatchType = FilterMatchType.RegularExpressions;
                    col.CellMergeMode = CellMergeMode.Horizontal;
                    col.AutoSizeMode = ColumnAutoSizeMode.None;
                    superGridControl1.PrimaryGrid.Columns.Add(col);
                }
                if (!string.IsNullOrEmpty(lastName))
                {
                    col = new GridColumn();
                    col.Name = lastName;
                    col.HeaderText = lastName;
                    col.EditorType = typeof(GridLabelXEditControl);
                    col.FilterMatchType = FilterMatchType.RegularExpressions;
                    col.CellMergeMode = CellMergeMode.Horizontal;
                    col.AutoSizeMode = ColumnAutoSizeMode.None;
                    superGridControl1.PrimaryGrid.Columns.Add(col);
                }
            }
            catch (Exception e)
            {
                // If an exception occurs partway through, it is logged and the grid keeps whatever
                // columns were added before it.
                LOGGER.Error(e, "为表构建列发生异常");
            }
        }
    }
}
