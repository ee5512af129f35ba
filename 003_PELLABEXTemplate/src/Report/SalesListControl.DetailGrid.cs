/*
 * Fills the sales report's detail view for one order: BindGrid writes the header labels, turns
 * each non-suit item into a grid row through GetGridCells, and appends summary and payment rows.
 * It then works out the member card number, balance and points, sometimes through a background
 * member query. SetDetailsValue writes the member labels, either directly or after that query, and
 * compares against _orderObject, which BindGrid sets first, so a late result for an earlier order
 * is dropped. Two text-width helpers count characters in U+0391–U+FFE5 as two columns, and the
 * page buttons focus reportGrid2 and send a simulated PageUp or PageDown key.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Payment;
using PELLABEX.Printer;
using FontStyle = System.Drawing.FontStyle;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar;

namespace PELLABEX.Template.Report
{
    public partial class SalesListControl : AbstractTabItem
    {

        /// <summary>
        /// 绑定数据到表格
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="orderObject"></param>
        private void BindGrid(SuperGridControl gridControl, OrderObject orderObject)
        {
            try
            {
                // Stored before anything else so that SetDetailsValue, including calls that come
                // back from the background queries below, can tell whether this order is still the
                // one on screen.
                _orderObject = orderObject;
                var panel = gridControl.PrimaryGrid;
                // Rows from the previously shown order are cleared before restyling, so the grid
                // never mixes two orders.
                panel.Rows.Clear();
                GridStyle();
                panel.EnableCellRangeMarkup = true;
                if (orderObject != null)
                {
                    // Each label's Tag holds a format string with a {0} slot, and the order value
                    // is written into that slot; a label whose Tag is null would throw here and
                    // land in the catch below.
                    lblTradeNo.Text = string.Format(lblTradeNo.Tag.ToString(), orderObject.TradeNo);
                    lblWorderNo.Text = string.Format(lblWorderNo.Tag.ToString(), orderObject.WorkerNo);
                    lblSaleNo.Text = string.Format(lblSaleNo.Tag.ToString(), orderObject.SalesCode);
                    lblFinishedTime.Text = string.Format(lblFinishedTime.Tag.ToString(), orderObject.FinishDate);
                    lblRemark.Text = string.Format(lblRemark.Tag.ToString(), orderObject.Remark);

                    // The order-number label is only made visible and filled when this config flag
                    // is true; when the flag is false its visibility is left as it already was.
                    if (Global.Instance.GlobalConfigBoolValue("tickets_number_enable", false))
                    {
                        lblOrderNo.Visible = true;
                        lblOrderNo.Text = string.Format(lblOrderNo.Tag.ToString(), orderObject.OrderNo);
                    }
                    List<GridRow> list = new List<GridRow>();
                    foreach (var item in orderObject.Items)
                    {
                        // Suit rows are skipped, so only the other item rows are listed; each grid
                        // row and its OrderItem point at each other through Tag and GridRow.
                        if (item.RowType == OrderRowType.Suit)
                        {
                            continue;
                        }
                        var row = new GridRow(GetGridCells(item));
                        row.RowHeight = 0;
                        row.Tag = item;
                        item.GridRow = row;
                        list.Add(item.GridRow);
                    }
                    //小计
                    var amount = OrderUtils.ToRound(orderObject.Amount, 2);
                    string productQty = string.Format(" 共{0}件", orderObject.TotalQuantity);
                    //实收
                    var receivableAmount = OrderUtils.ToRound(orderObject.ReceivableAmount, 2);
                    // Summary rows use the same column layout as item rows: the caption sits in
                    // the fourth column and the rounded value in the fifth, so both line up under
                    // the item columns.
                    var row1 = new GridRow("", productQty, "", "售价金额", receivableAmount, "", "", "", "", "", "", "", 1, "");
                    row1.CellStyles.Default.Font = new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    // Every summary row gets an empty OrderItem as its Tag, so all rows in this
                    // grid carry an OrderItem in Tag, just as item rows do.
                    row1.Tag = new OrderItem();
                    list.Add(row1);

                    //原价金额
                    var row2 = new GridRow("", "", "", "原价金额", amount, "", "", "", "", "", "", "", 1, "");
                    row2.CellStyles.Default.Font = new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    row2.Tag = new OrderItem();
                    list.Add(row2);
                    //优惠金额
                    var discountAmount = OrderUtils.ToRound(orderObject.DiscountAmount, 2);
                    var row3 = new GridRow("", "", "", "优惠金额", discountAmount, "", "", "", "", "", "", "", 1, "");
                    row3.CellStyles.Default.Font = new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    row3.Tag = new OrderItem();
                    list.Add(row3);

                    // The change-deposited row appears only for member orders, where IsMember
                    // equals 1.
                    if (orderObject.IsMember == 1)
                    {
                        var smallChangeAmount = OrderUtils.ToRound(orderObject.SmallChangeAmount, 2);
                        var row5 = new GridRow("", "", "", "存入零钱", smallChangeAmount, "", "", "", "", "", "", "", 1, "");
                        row5.CellStyles.Default.Font = new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        row5.Tag = new OrderItem();
                        list.Add(row5);
                    }
                    var row4 = new GridRow("", "付款详情:", "", "", "", "", "", "", "", "", "", "", 1, "");
                    row4.CellStyles.Default.Font = new Font("微软雅黑", 11, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    row4.Tag = new OrderItem();
                    list.Add(row4);
                    // Payment rows follow the "付款详情" heading. A payment whose number matches the
                    // rounding pay mode is left out unless its StatusDesc is "手工抹零"; the remaining
                    // rounding amount gets its own row further down.
                    var malingPayMode = OrderUtils.GetMalingPayMode();
                    foreach (var pay in orderObject.Pays)
                    {
                        //抹零
                        if (malingPayMode != null && malingPayMode.No.Equals(pay.No) && pay.StatusDesc != "手工抹零")
                        {
                            continue;
                        }
                        var amountItem = OrderUtils.ToRound(pay.InputAmount, 2);
                        // For the payment numbered "06", the order's MalingAmount is added to the
                        // displayed amount; for example, an InputAmount of 99.50 with a
                        // MalingAmount of 0.50 shows as 100.00.
                        if (pay.No == "06" && orderObject.MalingAmount != 0)
                        {
                            amountItem += orderObject.MalingAmount;
                        }
                        var rowItem = new GridRow("", "", "", pay.Name, amountItem, "", "", "", "", "", "", "", 1, "");
                        rowItem.CellStyles.Default.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        rowItem.Tag = new OrderItem();
                        list.Add(rowItem);
                    }
                    var payMode = orderObject.Pays.Find(x => x.No == "06");
                    // A separate "抹零" row is added only when MalingAmount is non-zero and a "06"
                    // payment exists whose StatusDesc is not "手工抹零".
                    if (orderObject.MalingAmount != 0 && payMode != null && payMode.StatusDesc != "手工抹零")
                    {
                        decimal malingAmount = OrderUtils.ToRound(orderObject.MalingAmount, 2);
                        var rowItem = new GridRow("", "", "", "抹零", malingAmount, "", "", "", "", "", "", "", 1, "");
                        rowItem.CellStyles.Default.Font = new Font("微软雅黑", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        rowItem.Tag = new OrderItem();
                        list.Add(rowItem);
                    }
                    // The change row is shown only when ChangeAmount is non-zero, so orders paid
                    // exactly have no "找零" line.
                    if (orderObject.ChangeAmount != 0)
                    {
                        var changeAmount = OrderUtils.ToRound(orderObject.ChangeAmount, 2);
                        var rowItem = new GridRow("", "", "", "找零", changeAmount, "", "", "", "", "", "", "", 1, "");
                        rowItem.CellStyles.Default.Font = new Font("微软雅黑", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        rowItem.Tag = new OrderItem();
                        list.Add(rowItem);
                    }
                    //加载到表格呈现
                    if (list.Count > 0)
                    {
                        panel.Rows.AddRange(list);
                        // DoEvents lets the grid process pending layout so that the row heights
                        // summed next are real; the offset then scrolls the grid to the bottom of
                        // the list.
                        Application.DoEvents();
                        gridControl.VScrollOffset = panel.Rows.Sum(p => p.Size.Height);
                        //原本宽度无法完整展示，增加控件宽度
                        if (gridControl.VScrollOffset > 0)
                        {
                            // A positive offset means the rows are taller than the visible area,
                            // and the grid is then made 16 pixels wider than panelLeftContainer.
                            gridControl.Width = panelLeftContainer.Width + 16;
                        }
                        // The first row is both selected and made active, so the view's selection
                        // begins at the top item.
                        panel.SetSelected(list[0], true);
                        panel.SetActiveRow(list[0]);
                    }
                }
                // Defaults used when no member card payment applies: the balance comes from the
                // order's AftAmount and the card number comes from the member display helper.
                decimal totalAmount = orderObject.AftAmount;
                var cardNo = MemberUtils.Instance.GetMemberCardNoShow(orderObject.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo, null);
                // Only the last payment numbered "02" is taken, so with several such payments the
                // later one decides the balance and card number.
                var cardPay = orderObject.Pays.LastOrDefault(x => x.No == "02");
                var point = orderObject.AftPoint;
                // When that payment's CardNo equals the order's MemberNo, its CardAftAmount is
                // used as the balance and the labels are written at once; the background query
                // then runs only to fill points when the order recorded none.
                if (cardPay != null && orderObject.MemberNo == cardPay.CardNo)
                {
                    totalAmount = cardPay.CardAftAmount;
                    cardNo = MemberUtils.Instance.GetMemberCardNoShow(cardPay.CardFaceNo, orderObject.MemberNo, orderObject.MemberMobileNo, null);
                    SetDetailsValue(orderObject, panel, totalAmount, cardNo, point);
                    if (point == 0)
                    {
                        // Points are refreshed off the UI thread, and the label update is handed
                        // to UIControlSafeInvoke instead of touching the controls from the worker
                        // task.
                        Task.Run(() =>
                        {
                            var result = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Number, cardNo, false, "");
                            // Points are replaced only when the query returns a member whose card
                            // list is non-empty; otherwise the zero from the order is shown again.
                            if (result?.Item3 != null && result.Item3.CardList != null && result.Item3.CardList.Any())
                            {
                                point = result.Item3.TotalPoint;
                            }
                            this.UIControlSafeInvoke(() =>
                            {
                                SetDetailsValue(orderObject, panel, totalAmount, cardNo, point);
                            });
                        });
                    }
                }
                else if (!string.IsNullOrWhiteSpace(cardNo) && Common.Global.Instance.Online)
                {
                    Task.Run(() =>
                    {
                        var result = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Number, cardNo, false, "");
                        if (result?.Item3 != null)
                        {
                            var member = result.Item3;
                            if (result.Item3.CardList != null && result.Item3.CardList.Any())
                            {
                                // FirstOrDefault can return null when no card in the list matches
                                // cardNo, and then the balance taken from the order is kept.
                                var card = result.Item3.CardList.FirstOrDefault(f => f.CardNo == cardNo);
                                totalAmount = card?.TotalAmount ?? totalAmount;
                                // A "02" payment for a different card overrides the looked-up
                                // balance and card number with that payment's values, even when a
                                // matching card was found just above.
                                if (cardPay != null)
                                {
                                    totalAmount = cardPay.CardAftAmount;
                                    cardNo = cardPay.CardNo;
                                }
                                // Member points only fill in when the order carried zero points,
                                // so a non-zero AftPoint from the order always wins.
                                if (point == 0)
                                {
                                    point = member.TotalPoint;
                                }
                            }
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            SetDetailsValue(orderObject, panel, totalAmount, cardNo, point);
                        });
                    });
                }
                else
                {
                    // With no card number, or while offline, the labels are filled straight from
                    // the order with no query.
                    SetDetailsValue(orderObject, panel, totalAmount, cardNo, point);
                }
            }
            catch (Exception e)
            {
                logger.Error(e, "加载订单信息异常");
            }
        }

        /// <summary>
        /// Writes the five member labels through their Tag format strings and then invalidates
        /// layout and rendering so the grid redraws with them.
        /// </summary>
        private void SetDetailsValue(OrderObject orderObject, GridPanel panel, decimal totalAmount, string cardNo, decimal point)
        {
            // A late member lookup for an order no longer shown leaves the labels alone.
            if (!ReferenceEquals(_orderObject, orderObject)) return;
            lblMemberName.Text = string.Format(lblMemberName.Tag.ToString(), orderObject.MemberName);
            lblCardNo.Text = string.Format(lblCardNo.Tag.ToString(), cardNo);
            lblAddPoint.Text = string.Format(lblAddPoint.Tag.ToString(), StringUtils.GetString(orderObject.AddPoint));
            lblAmount.Text = string.Format(lblAmount.Tag.ToString(), StringUtils.GetString(totalAmount));
            lblPoint.Text = string.Format(lblPoint.Tag.ToString(), StringUtils.GetString(point));
            panel.InvalidateLayout();
            panel.InvalidateRender();
        }

        /// <summary>
        /// Pads with spaces on the right until the printed width reaches length; for example "ab中"
        /// has width 4, so with length 6 it pads to 5 characters and reaches width 6. Text already
        /// at or past length comes back unchanged.
        /// </summary>
        private string GetStringFixLength(string str, int length)
        {
            string padded = str;
            // Width counts characters in U+0391–U+FFE5 as two columns, so the number of spaces
            // added is length minus that width, not length minus the character count.
            if (GetPrintStringLength(str) < length)
            {
                padded = str.PadRight(str.Length + length - GetPrintStringLength(str), ' ');
            }
            return padded;
        }

        /// <summary>
        /// Sums the printed width of str, one column for each character outside U+0391–U+FFE5 and
        /// two for each inside; an empty string gives 0.
        /// </summary>
        private int GetPrintStringLength(string str)
        {
            int result = 0;
            string alphaNumPattern = @"^[\u0391-\uFFE5]+$";
            for (int i = 0; i < str.Length; i++)
            {
                // Each character is checked one at a time against the range pattern, so the
                // anchors in the pattern cover just that single character.
                if (Regex.IsMatch(str[i].ToString(), alphaNumPattern))
                {
                    result += 2;
                }
                else
                {
                    result += 1;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取实际的字符串长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private Tuple<int, List<string>> GetPrintStringLength(string str, int maxLength)
        {
            // Splits str into chunks whose width reaches at least maxLength. The int returned is
            // the width of the trailing partial chunk, not of the whole string.
            int length = 0;
            var list = new List<string>();
            string lenStr = "";
            string alphaNumPattern = @"^[\u0391-\uFFE5]+$";
            for (int i = 0; i < str.Length; i++)
            {
                string tempStr = str[i].ToString();
                if (Regex.IsMatch(tempStr, alphaNumPattern))
                {
                    length += 2;
                }
                else
                {
                    length += 1;
                }
                lenStr += tempStr;
                // A chunk is closed as soon as its width reaches maxLength, so a two-column
                // character can push it one past: "ab中" with maxLength 3 becomes one chunk of
                // width 4.
                if (length >= maxLength)
                {
                    list.Add(lenStr);
                    lenStr = "";
                    length = 0;
                }
            }
            if (!string.IsNullOrEmpty(lenStr))
            {
                list.Add(lenStr);
            }
            // For "abc中d" with maxLength 3 the chunks are "abc" and "中d", and the width is 0
            // because the text ends exactly on a chunk boundary.
            return new Tuple<int, List<string>>(length, list);
        }

        /// <summary>
        /// Builds one cell for each column in a fresh ShoppingCart's Rows, in their Order sequence,
        /// so the cell positions match the grid's column layout.
        /// </summary>
        protected List<GridCell> GetGridCells(OrderItem item)
        {
            ShoppingCart shoppingCart = new ShoppingCart();
            var list = new List<GridCell>();
            foreach (var row in shoppingCart.Rows.OrderBy(x => x.Order))
            {
                var gridCell = new GridCell();
                gridCell.CellStyles.Default.Font = Constant.SMALL_FONT;
                // Suit rows are drawn in dark green and all other rows in black; text color is the
                // only difference applied to every column.
                if (item.RowType == OrderRowType.Suit)
                {
                    gridCell.CellStyles.Default.TextColor = Color.DarkGreen;
                }
                else
                {
                    gridCell.CellStyles.Default.TextColor = Color.Black;
                }
                // A column name with no case here still gets an empty cell added below, which
                // keeps the later cells in their right positions.
                switch (row.Name)
                {
                    case "order":
                        gridCell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = Tbool.False;
                        gridCell.Value = item.OrderNo;
                        break;
                    case "name":
                        gridCell.CellStyles.Default.AllowMultiLine = Tbool.True;
                        gridCell.CellStyles.Default.AllowWrap = Tbool.True;
                        gridCell.CellStyles.Default.Padding = new DevComponents.DotNetBar.SuperGrid.Style.Padding(3, 0, 0, 0);
                        // When ShowBarcode is true the name cell is left blank; otherwise it shows
                        // the item's DisplayName.
                        if (Global.Instance.ShowBarcode())
                        {
                            gridCell.Value = "";
                        }
                        else
                        {
                            gridCell.Value = item.DisplayName;
                        }
                        break;

                    case "quantity":
                        gridCell.Value = OrderUtils.ToRound(item.Quantity);
                        break;

                    case "unit":
                        gridCell.Value = item.ProductUnitName;
                        break;

                    case "price":
                        if (item.RowType == OrderRowType.Suit)
                        {
                            gridCell.Value = "";
                        }
                        else
                        {
                            // Price is rounded to two decimals first and then passed through the
                            // default ToRound.
                            gridCell.Value = OrderUtils.ToRound(OrderUtils.ToRound(item.Price, 2));
                        }
                        break;

                    case "amount":
                        if (item.RowType == OrderRowType.Suit)
                        {
                            // For suit rows the amount cell shows a "+" before the rounded extra
                            // price only when SuitAddPrice is above zero, and is blank otherwise.
                            gridCell.Value = item.SuitAddPrice > 0 ? ("+" + OrderUtils.ToRound(item.SuitAddPrice)) : "";
                        }
                        else
                        {
                            gridCell.Value = OrderUtils.ToRound(item.TotalReceivableAmonut, 2);
                        }
                        break;

                    case "discount":
                        if (item.RowType == OrderRowType.Suit)
                        {
                            gridCell.Value = "";
                        }
                        else
                        {
                            gridCell.Value = OrderUtils.ToRound(item.DiscountAmount, 2);
                        }
                        break;

                    case "underline":
                        gridCell.Value = item.Underline;
                        break;

                    case "flavor":
                        gridCell.Value = item.Flavor;
                        break;

                    case "group":
                        gridCell.Value = item.Group;
                        break;

                    case "parent":
                        gridCell.Value = item.ParentId;
                        break;

                    case "scheme":
                        gridCell.Value = item.Scheme;
                        break;

                    case "refund":
                        gridCell.Value = OrderUtils.ToRound(item.RefundQuantity);
                        break;

                    case "give":
                        gridCell.Value = OrderUtils.ToRound(item.GiftQuantity);
                        break;
                }

                list.Add(gridCell);
            }
            return list;
        }

        private void OnPageDownTouchClick(object sender, EventArgs e)
        {
            // Focus moves to reportGrid2 first, so the simulated PageDown key below reaches that
            // grid rather than the button that was touched.
            this.reportGrid2.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgdn"]);
        }

        private void OnPageUpTouchClick(object sender, EventArgs e)
        {
            // Focus moves to reportGrid2 first, for the same reason, so the simulated PageUp key
            // scrolls that grid.
            this.reportGrid2.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["pgup"]);
        }
    }
}
