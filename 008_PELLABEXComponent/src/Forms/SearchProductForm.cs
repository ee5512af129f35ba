/*
 * Lets the user search the locally sellable products by keyword and pick one for the sale. DoQuery
 * runs several matching passes over the full product list, keeps the matches in _list and shows
 * one page of them. LoadProducts and the pager then page through _list without querying again.
 * ProcessCmdKey handles the keyboard: Enter searches or accepts, Up/Down move the selected row,
 * Left/Right change page, and other keys are timed to tell a barcode scanner from typing.
 * Accepting raises the accept event with the chosen product and closes the form; RefreshUi reloads
 * the same instance with a new list.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component.Properties;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace PELLABEX.Component.Forms
{
    public partial class SearchProductForm : BaseForm
    {
        /// <summary>
        /// Time of the last key that fell to the default branch of ProcessCmdKey; the gap to the
        /// next such key decides whether input comes from a scanner.
        /// </summary>
        private DateTime lastInput = DateTime.Now;
        /// <summary>
        /// Set when two keys arrive less than 50 ms apart, which is read as scanner input; DoQuery
        /// then tries a match on AllCode alone before the wider search.
        /// </summary>
        private bool _scaningFlag = false;
        /// <summary>
        /// Result set that paging slices. RefreshUi may store a caller's list here by reference,
        /// and DoQuery calls Clear on this same object, which empties that caller's list as well.
        /// </summary>
        private List<ProductExt> _list = new List<ProductExt>();
        /// <summary>
        /// Last non-blank keyword. DoQuery searches with it, so a page change after the box has
        /// been emptied still reruns the same search.
        /// </summary>
        private string oldSearchStr = string.Empty;

        public SearchProductForm()
        {
            InitializeComponent();

            EventsManager.MsgEvent.Receive(Constant.THEME_CHANGE, (s, e) =>
            {
                RenderingBackColor();
            }, null);

            // Removing the handler before adding it leaves exactly one subscription, so one Enter
            // does not start two searches.
            txtKeyword.CommandKeyDown -= TxtKeyword_CommandKeyDown;
            txtKeyword.CommandKeyDown += TxtKeyword_CommandKeyDown;

            txtKeyword.ButtonCustomClick += OnTxtKeyBoardClick;

            RenderingBackColor();
            // A page change re-slices _list, or reruns the query when _list holds nothing.
            pagerControl1.PageChangeWithObject += PagerControl1_PageChangeWithObject;
        }

        //分页UI
        private void LoadProducts(int pageIndex = 1, int pageSize = 15)
        {
            //分页处理
            if (_list.Count > 0)
            {
                // Example: 31 items with pageSize 15 gives ceil(31/15) = 3 pages, and page 3 shows
                // Skip(30).Take(15), which is 1 item. When _list is empty this block is skipped,
                // so the grid keeps whatever rows it showed before.
                this.pagerControl1.TotalPage = (int)Math.Ceiling((decimal)_list.Count / (decimal)pageSize);
                this.pagerControl1.CurrentPage = pageIndex;
                this.pagerControl1.RecordCount = _list.Count;
                this.pagerControl1.RowsPerPage = pageSize;

                var res = _list.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
                this.superGridControl1.PrimaryGrid.DataSource = res != null ? res.ToList() : null;
            }
        }

        //事件注册
        private void PagerControl1_PageChangeWithObject(object obj)
        {
            // Reads the page the pager has just moved to, together with its page size.
            int pageIndex = pagerControl1.CurrentPage, pageSize = pagerControl1.RowsPerPage;

            //重新查询本地符合条件数据
            if (_list.Count == 0)
            {
                // An empty _list means there is no stored result, so the search is rerun for the
                // requested page using the remembered keyword.
                DoQuery(pageIndex, pageSize);
            }else
            {
                LoadProducts(pageIndex, pageSize);
            }

        }

        public void RenderingBackColor()
        {
            // Every colour is looked up by the current theme under the SearchProductForm group.
            // This method runs once in the constructor and again on each theme-change message.
            this.topControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm,
                "top_back_color"); ;

            this.metroTileItem9.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm,
               "btn_accept_color");

            this.metroTileItem9.TileStyle.BackColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_accept_color");
            this.metroTileItem9.TileStyle.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_accept_color2");

            this.metroTileItem10.TileStyle.TextColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm,
              "btn_cancel_fore_color");
            this.metroTileItem10.TileStyle.BorderColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm,
               "btn_cancel_border_color");

            this.metroTileItem10.TileStyle.BackColor =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_cancel_color");
            this.metroTileItem10.TileStyle.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_cancel_color2");

            this.metroTileItem10.TileStyle.Border = eStyleBorderType.Solid;

            this.touchButtonX2.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm,
             "font_white_color");
            this.touchButtonX2.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_other_color");
            this.touchButtonX2.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.SearchProductForm, "btn_other_color2");

            this.RenderingSuperGird(this.superGridControl1);
        }

        /// <summary>
        /// 回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtKeyword_CommandKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the keyword box searches with isSearch set to true, so a blank box does
                // not rerun the remembered keyword from here.
                DoQuery(1, 15, true);
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public void RefreshUi(List<ProductExt> list, bool searchFlag = false)
        {
            // A search refresh keeps the current _list; any other refresh replaces it with the
            // given list.
            if (!searchFlag)
            {
                this._list = list;
            }
            this.txtKeyword.Text = "";
            this.txtKeyword.Focus();

            // Always shows page 1 at 15 rows per page, whichever page was showing before.
            this.LoadProducts();

        }

        /// <summary>
        /// CloseForm also closes the owner form, which closes this form with it. Without an owner,
        /// this form itself is only hidden.
        /// </summary>
        protected override void CloseForm()
        {
            //同时关闭父窗体
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }
        /// <summary>
        /// A user close only hides the form and cancels the close, so the same instance is shown
        /// again later.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any close hides the form, but only a user close is also cancelled.
            base.OnFormClosing(e);
            //不关闭窗体，仅隐藏
            this.Visible = false;
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void OnTopCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// 查询本地可售商品，实时查询时没有关键词不搜索
        /// </summary>
        private void DoQuery(int pageIndex = 1, int pageSize = 15, bool isSearch = false)
        {
            string searchStr = this.txtKeyword.Text;

            // Only a non-blank entry replaces the remembered keyword; a blank box falls back to
            // the previous search.
            if (!string.IsNullOrWhiteSpace(searchStr))
            {
                this.oldSearchStr = this.txtKeyword.Text;
            }


            // No keyword has been entered since the form was created, so a prompt is shown and
            // nothing is queried.
            if (string.IsNullOrWhiteSpace(this.oldSearchStr))
            {
                this.ShowToastNotify(this, "请输入条码、自编码、名称、助记码、附加码",
                     eToastPosition.MiddleCenter, "0,0,0",
                        "255,255,255", eToastGlowColor.Blue, null);
                return;
            }

            //实时查询没有输入关键词不搜索
            if (string.IsNullOrWhiteSpace(searchStr) && isSearch) return;

            var superGrid = this.superGridControl1.PrimaryGrid;
            try
            {
                // The list is cleared before reading. If the query throws, _list stays empty, so
                // the next page change runs DoQuery again.
                this._list.Clear();
                List<ProductExt> productList;
                //读取可售商品
                productList = OrderUtils.GetPosCanSaleProduct();

                if (productList != null)
                {
                    //是扫条码搜索
                    List<ProductExt> listPros = new List<ProductExt>();
                    if (this._scaningFlag)
                    {
                        // A scanned code is matched only as a substring of AllCode; if nothing
                        // matches, the full search below runs instead.
                        listPros = productList.FindAll(x => x.AllCode.Contains(oldSearchStr));
                    }

                    //不是扫条码搜索，或是扫不到搜索条码则搜索其它
                    if (listPros.Count == 0)
                    {
                        // Products whose Rem equals the keyword exactly come first. They are
                        // removed from productList so the wider pass below cannot add them a
                        // second time.
                        var rem_list = productList.FindAll(x => x.Rem == oldSearchStr);
                        if (rem_list != null && rem_list.Any())
                        {
                            //排除附加码
                            rem_list.ForEach(x => productList.Remove(x));
                        }
                        listPros.AddRange(rem_list);

                        // Substring match on the codes, spec name, sub number, name and short
                        // name. Rem is compared case-insensitively, and SpecCode is checked only
                        // for products with ColorSizeFlag 1, against the keyword in lower case.
                        var find_list = productList.FindAll(x => x.AllCode.Contains(oldSearchStr)
                                                                 || x.SpecName.Contains(oldSearchStr)
                                                                 || (x.SubNo ?? string.Empty).Contains(oldSearchStr)
                                                                 || x.Name.Contains(oldSearchStr)
                                                                 || (x.ShortName ?? string.Empty).Contains(oldSearchStr)
                                                                 || (x.Rem ?? string.Empty).ToUpper().Contains(oldSearchStr.ToUpper()) //附加码不分大小写
                                                                 || (x.ColorSizeFlag == 1 && !string.IsNullOrWhiteSpace(x.SpecCode) && x.SpecCode.Contains(oldSearchStr.ToLower()))); //规格码按小写匹配
                        if (find_list != null && find_list.Any())
                        {
                            // The wider matches are sorted by AllCode and placed after the exact
                            // Rem matches.
                            find_list = find_list.OrderBy(x => x.AllCode).ToList();
                            listPros.AddRange(find_list);
                        }
                        // Extra codes held in the product-code cache are searched too. A product
                        // found only through one of those codes is appended at the end.
                        var codes = DataCacheManager.GetCacheList<ProductCode>(DataCacheEnum.PRODUCT_CODE_DATA)
                            ?.FindAll(x => x.Code.Contains(oldSearchStr));

                        if (codes != null && codes.Any())
                        {
                            // Example with keyword "123": product A with Rem "123" comes first, B
                            // with AllCode "x123" second, and C, whose cached code "A1234" points
                            // to its Id, last, unless C was already listed.
                            var ids = listPros?.Select(x => x.Id);
                            var query = productList.FindAll(x => codes.Select(s => s.ProductId).Contains(x.Id)) as List<ProductExt>;
                            if (query != null)
                            {
                                query = query.FindAll(x => !ids.Contains(x.Id));
                                if (query != null && query.Any())
                                {
                                    listPros.AddRange(query);
                                }
                            }
                        }

                    }

                    // The box is emptied after each load so the next scan starts clean;
                    // oldSearchStr keeps the keyword for paging.
                    this.txtKeyword.Text = "";
                    // When the product setting ShowWeight is 1, only weighed products are kept.
                    if (OrderUtils.Instance.GetProductSetting()?.ShowWeight == 1)
                    {
                        //筛选称重商品
                        listPros = listPros?.FindAll(x => x.WeightFlag == (int)WeightProductStaus.Weigh);
                    }

                    //分页展示
                    var page = listPros?.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
                    this.superGridControl1.PrimaryGrid.DataSource = page != null ? page.ToList() : null;

                    //列表记录导航
                    this.pagerControl1.TotalPage = (int)Math.Ceiling((decimal)listPros.Count / (decimal)pageSize);

                    this.pagerControl1.CurrentPage = pageIndex;
                    this.pagerControl1.RecordCount = listPros.Count;
                    this.pagerControl1.RowsPerPage = pageSize;

                    // The filtered matches are stored so Left/Right and the pager can page them
                    // through LoadProducts.
                    this._list = listPros;
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询商品列表异常");
                // On failure the grid is emptied and an alert is shown; the error goes to the log.
                superGrid.DataSource = null;
                DialogForm.ShowAlert(this, "操作提示", "查询商品列表异常", MessageBoxButtons.OK);
            }
        }
        private void OnQueryTouchClick(object sender, TouchButtonXEventArgs e)
        {
            DoQuery();
        }

        private void OnGridCellClick(object sender, GridCellClickEventArgs e)
        {

        }

        private void OnBottomFuncItemClick(object sender, EventArgs e)
        {
            // Each bottom tile carries its action text in Tag, which is the same string OnAccept
            // switches on.
            var item = sender as MetroTileItem;
            if (item != null)
            {
                var itemTag = item.Tag as string;
                this.OnAccept(itemTag);
            }
        }

        private void OnAccept(string tag)
        {
            switch (tag)
            {
                case "确定":
                    {
                        var superGrid = this.superGridControl1.PrimaryGrid;
                        GridPanel panel = superGrid;
                        // If there is no active row, or its data item is not a ProductExt, nothing
                        // is raised and the form stays open.
                        var selRow = panel.ActiveRow as GridRow;
                        if (selRow != null)
                        {
                            var proObj = selRow.DataItem as ProductExt;
                            if (proObj != null)
                            {
                                //按选择的商品确认
                                this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.SelProduct, null, proObj));
                                this.CloseForm();
                            }
                        }
                        break;
                    }
                case "关闭":
                    {
                        // Cancel closes the form first and then raises the accept event with no
                        // product.
                        this.CloseForm();
                        this.OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.Cancel, null, null));
                        break;
                    }
            }
        }
        private void OnTxtKeyBoardClick(object sender, EventArgs e)
        {
            var txt = sender as TextBoxX;
            if (txt != null)
            {
                // An open keyboard form is looked up by name and reused. The button toggles it: it
                // closes the keyboard if it is visible, otherwise shows it with a callback that
                // writes the typed text back into this box.
                var curFrom = System.Windows.Forms.Application.OpenForms["FullKeyboardInputForm"] as FullKeyboardInputForm;
                if (curFrom == null)
                {
                    curFrom = new FullKeyboardInputForm();
                }
                if (curFrom.VisibleStatus)
                {
                    curFrom.CloseFullKeyboard();
                }
                else
                {
                    Action<string> retCallback = (args) =>
                    {
                        txt.Text = args;
                    };
                    curFrom.ShowFullKeyboard(this, txt, retCallback, txt.Text);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Before the handle exists, or after disposal, keys go straight to base handling.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            var superGridRow = superGridControl1.ActiveRow;
            var superGridPrimary = this.superGridControl1.PrimaryGrid;
            if (keyData != Keys.Space)
            {
                // Every key except Space sends focus back to the keyword box, so typed or scanned
                // characters always land there. The box is also trimmed on Enter, so a keyword made
                // only of spaces reads as empty to the Enter test below.
                this.ActiveControl = this.txtKeyword;
                if (keyData == Keys.Return)
                {
                    this.txtKeyword.Text = this.txtKeyword.Text.Trim();
                }
                this.txtKeyword.Focus();
            }
            switch (keyData)
            {
                case Keys.Return:
                    {
                        //搜索框为空时确认选中商品，否则查询
                        if (string.IsNullOrWhiteSpace(txtKeyword.Text))
                        {
                            this.OnAccept("确定");
                        }
                        else
                        {
                            //此处不能实时查询
                            this.DoQuery();
                        }
                        break;
                    }

                case Keys.Escape:
                    {
                        OnAccept("关闭");
                        break;
                    }
                case Keys.F1:
                    {
                        DoQuery();
                        break;
                    }
                case Keys.Up:
                case Keys.Down:
                    {
                        if (IsHandleCreated && superGridRow != null)
                        {
                            // Up on row 0, or Down on the last row, keeps the index, so the same
                            // row is selected again. Example: 15 rows with row 14 active, Down
                            // checks 14 + 1 < 15, which is false, so row 14 stays.
                            int currentIndex = superGridRow.RowIndex;
                            if (keyData == Keys.Up && superGridRow.RowIndex > 0)
                            {
                                currentIndex--;
                            }
                            else if (keyData == Keys.Down && superGridRow.RowIndex + 1 < superGridPrimary.Rows.Count)
                            {
                                currentIndex++;
                            }
                            var nextRow = superGridControl1.PrimaryGrid.Rows[currentIndex] as GridRow;
                            superGridPrimary.SetSelected(superGridRow, false);//先忽略掉以前的选中  
                            superGridPrimary.SetSelected(nextRow, true);//再选中新的选中项  
                            nextRow.ScrollToBottom();//显示新选中的项  
                            superGridPrimary.SetActiveRow(nextRow); //最后把它标记为Active状态（黑框）  
                        }

                        break;
                    }
                case Keys.Left:

                    // Left stops at page 1 and Right stops at TotalPage. Both page only through
                    // _list, so they change nothing while _list is empty.
                    int prePageIndex = pagerControl1.CurrentPage <= 1 ? 1 : pagerControl1.CurrentPage - 1;

                    LoadProducts(prePageIndex, pagerControl1.RowsPerPage);
                    break;

                case Keys.Right:
                    int nextPageIndex = pagerControl1.CurrentPage < pagerControl1.TotalPage ? pagerControl1.CurrentPage + 1
                        : pagerControl1.TotalPage;

                    LoadProducts(nextPageIndex, pagerControl1.RowsPerPage);
                    break;
                default:

                    //扫条码  
                    DateTime now = DateTime.Now;
                    TimeSpan ts = now.Subtract(this.lastInput);
                    this._scaningFlag = (ts.TotalMilliseconds < 50);
                    lastInput = now;
                    break;
            }
            // After being acted on, every key is still passed to base handling instead of being
            // marked handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void superGridControl1_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // A double-click accepts the active row, just as the OK tile does.
            this.OnAccept("确定");
        }

        private void superGridControl1_RowActivated(object sender, GridRowActivatedEventArgs e)
        {

        }
    }
}
