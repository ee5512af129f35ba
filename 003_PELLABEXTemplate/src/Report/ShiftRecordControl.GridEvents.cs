/*
 * Handles the shift-handover report's grid and buttons. Activating a handover row loads that
 * ticket, runs the shift's statistics queries, and leaves the results in the control's fields. The
 * reprint button then copies those fields onto the loaded ticket and prints it in the background.
 * Activation has to come first: reprint refuses to run with no ticket loaded, and otherwise prints
 * whatever the last activation left. Activation ends by invalidating the detail panel. A
 * row-painting handler draws separator lines under grid rows, and pressing Enter in the input box
 * runs the search.
 */
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Entity;
using PELLABEX.Template.Tabs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using NPoco;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace PELLABEX.Template.Report
{
    public partial class ShiftRecordControl : AbstractTabItem
    {
        /// <summary>
        /// 单击交班详情
        /// </summary>
        private void OnOrderGridActivated(object sender, GridRowActivatedEventArgs e)
        {
            //每次点击时清空对应数据
            _shiftPayList = new List<ShiftOverTicketPay>();
            // Each list gets a new instance rather than being cleared, so a ticket already handed
            // to a running reprint keeps the lists it was given. This reset happens even when no
            // row is active.
            _orderPayList = new List<ShiftOverTicketPay>();
            _takeoutPayList = new List<ShiftOverTicketPay>();
            _cardPayList = new List<ShiftOverTicketPay>();
            _plusPayList = new List<ShiftOverTicketPay>();
            _giftCardSaleList = new List<ShiftOverTicketPay>();
            _smallChangeAmountList = new List<ShiftOverTicketPay>();
            // All the loading below needs an active row. With none, the lists stay empty and
            // _shift keeps whatever value it had before.
            if (e.NewActiveRow != null)
            {

                GridPanel primaryGrid = reportGrid1.PrimaryGrid;
                // Deselecting and then selecting the activated row makes the grid apply the
                // selection again, even if the row was already selected.
                primaryGrid.SetSelected(e.NewActiveRow, false);
                primaryGrid.SetSelected(e.NewActiveRow, true);
                GridRow row = e.NewActiveRow as GridRow;
                // The ticket id and the shift id must both be non-empty strings. A row missing
                // either is ignored, and because of the as casts a non-string cell value counts as
                // missing.
                if (row != null && row["id"] != null)
                {
                    string uuid = row["id"].Value as string;
                    string shiftId = row["ShiftId"].Value as string;

                    if (!string.IsNullOrEmpty(uuid) && !string.IsNullOrEmpty(shiftId))
                    {
                        try
                        {
                            #region 1 交班单数据
                            // The first session reads the handover ticket itself, keyed by the
                            // row's ticket id: its header, every per-payment-mode row, and its
                            // cash breakdown. FirstOrDefault leaves _shift or _cashDetail null
                            // when no row matches.
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                //初始化交班单汇总表
                                var sql = @"select * from pos_shiftover_ticket
                                                    where id = @0 ";
                                _shift = db.FirstOrDefault<ShiftOverTicket>(sql, uuid);
                                //交班单-付款方式统计pos_shiftover_ticket_pay
                                string sqlShiftPay = @"select * from pos_shiftover_ticket_pay
                                            where ticketId = @0";
                                _shiftPayList = db.Fetch<ShiftOverTicketPay>(sqlShiftPay, uuid);
                                //交班单-现金销售详情
                                var sqlCash = @"select * from pos_shiftover_ticket_cash
                                                    where ticketId = @0 ";
                                _cashDetail = db.FirstOrDefault<ShiftOverTicketCash>(sqlCash, uuid);
                            }
                            #endregion

                            #region 2 关于会员的访问
                            //sql拼接
                            //定时计次充值
                            var sqlTimeRecharge = @"select p.[no] as payModeNo, p.name as payModeName, sum(p.paidAmount) as amount, count(1) as quantity , r.rechargeStatus as ext1
                                        from pos_member_times_recharge_order_pay p 
                                        left join pos_member_times_recharge_order r on p.orderId = r.id
                                        where r.payStatus in (1, 2, 4, 5) and r.rechargeStatus in ('1','3') and r.shiftId = @0 group by p.[no],r.[rechargeStatus]  ";

                            //销售数据------------------begin结构：[商品Id, 商品分类，商品名称，销售价，销售量，销售金额]
                            string sqlSaleProduct = @"
SELECT oi.productId,r.id,oi.displayName, oi.salePrice as price, SUM(oi.quantity) AS quantity, SUM(oi.totalReceivableAmount) AS totalReceivableAmount
from pos_order_item oi left join pos_order r on oi.orderId = r.id where shiftId = @0 AND oi.id not in (
select oi2.id from pos_order_item oi1 
inner join pos_order_item oi2 on oi1.id = oi2.parentId
left join pos_order r1 on oi1.orderId = r1.id
where oi1.productType in (2,8) and  r1.shiftId = @0 and r1.shiftId = @0
)  group by oi.productId, oi.specId";
                            //销售数据------------------end
                            //折扣数据------------------begin
                            string sqlDiscount = @"SELECT ip.promotionType as type, count(distinct o.Id) as quantity, 
                                                   (CASE WHEN ip.promotionType == 50 THEN sum(distinct o.discountAmount)
                                                    ELSE sum(ip.discountAmount)
                                                    END) as amount 
                                               from pos_order_item_promotion ip 
                                               left join pos_order o on o.id = ip.orderId where o.shiftId = @0 group by ip.promotionType;";                            
                            //折扣数据------------------end                        

                            //分类统计-----------------begin结构：[上级分类ID, 分类名称，销售额]
                            List<Dictionary<string, object>> categoryList = new List<Dictionary<string, object>>();
                            // Groups item totals by each item's own category, skipping rows of
                            // type 3, and returns the category path. That path is split further
                            // down to roll these rows up to top-level categories.
                            string sqlCategory = @"SELECT pc.name, oi.categoryid, pc.path, sum(oi.quantity) as quantity, sum(oi.totalReceivableAmount) as amount from pos_order_item oi left join pos_product_category pc on oi.categoryId = pc.Id 
                                          left join pos_order o on o.id = oi.orderId where o.shiftId = @0 and oi.rowType<>3 group by pc.id";
                            //分类统计-----------------end

                            SmallChangeAmountSum(shiftId);

                            //重构商品销售、商品赠送、商品退货统计
                            Dictionary<string, object> saleMap = new Dictionary<string, object>();    //商品销售
                            Dictionary<string, object> presentMap = new Dictionary<string, object>(); //商品赠送
                            Dictionary<string, object> returnMap = new Dictionary<string, object>();  //商品退货
                            // Sales count distinct orders with status 4 that have items with no
                            // gift quantity, and sum those items' receivable amounts.
                            string sqlSale = @"SELECT count(distinct o.Id) as quantity, sum(oi.totalReceivableAmount) as amount from pos_order o left join pos_order_item oi on o.id = oi.orderId where oi.rowType<>3 and  oi.giftQuantity = 0 and o.orderStatus = 4 and shiftId = @0";
                            // Gifts use the same filter but take items with a gift quantity, and
                            // they sum totalAmount instead of the receivable amount.
                            string sqlPresent = @"SELECT count(distinct o.Id) as quantity, sum(oi.totalAmount) as amount from pos_order o left join pos_order_item oi on o.id = oi.orderId where oi.rowType<>3 and oi.giftQuantity > 0 and o.orderStatus = 4 and shiftId = @0";
                            // Returns count orders with status 2 directly, summing order-level
                            // receivable amounts without joining items.
                            string sqlReturn = @"SELECT count(o.Id) as quantity, sum(o.receivableAmount) as amount from pos_order o where o.orderStatus = 2 and shiftId = @0";

                            // The second session runs every query keyed by the shift id, not the
                            // ticket id used in the first session.
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                // Times-recharge payments are grouped by payment mode and recharge
                                // status. Only statuses '1' and '3' pass the filter, together with
                                // pay statuses 1, 2, 4 and 5, and the status comes back as Ext1.
                                // The splitting further down depends on that field.
                                _timeRechargeList = db.Fetch<ShiftOverTicketPay>(sqlTimeRecharge, shiftId);
                                // Product sales are grouped per product and spec. Items whose
                                // parent is an item of product type 2 or 8 are left out, so those
                                // parents' child items are not listed separately.
                                _saleProductList = db.Fetch<Dictionary<string, object>>(sqlSaleProduct, shiftId);
                                // For promotion type 50 the amount sums the distinct order-level
                                // discount amounts, while every other type sums item-level
                                // discounts. Quantity is the number of distinct orders per type.
                                _orderDiscountList = db.Fetch<Dictionary<string, object>>(sqlDiscount, shiftId);//除规格商品外的折扣
                                categoryList = db.Fetch<Dictionary<string, object>>(sqlCategory, shiftId);

                                // Each of these aggregate queries has no GROUP BY, so it returns
                                // one row. With no matching orders the count is 0 and the sum is
                                // SQL NULL.
                                saleMap = db.FirstOrDefault<Dictionary<string, object>>(sqlSale, shiftId);
                                presentMap = db.FirstOrDefault<Dictionary<string, object>>(sqlPresent, shiftId);
                                returnMap = db.FirstOrDefault<Dictionary<string, object>>(sqlReturn, shiftId);

                            }
                            //重构分类统计
                            Dictionary<string, Dictionary<string, object>> map = new Dictionary<string, Dictionary<string, object>>();
                            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();
                            string[] pIdStrings;
                            // Top-level category names come from the cached category list, so a
                            // name is only replaced for ids present in that cache.
                            List<ProductCategory> resultCacheDataList = DataCacheManager.GetCacheList<ProductCategory>(
                                    DataCacheEnum.ProductCategory, false);
                            // Rolls each query row up to its top-level category, using the first
                            // id in the comma-separated path as the key. Example: paths "A,B"
                            // (quantity 2, amount 10) and "A,C" (quantity 3, amount 5) end as one
                            // entry keyed A with quantity 5 and amount 15.
                            if (categoryList != null && resultCacheDataList != null)
                            {
                                foreach(var kvp in categoryList)
                                {
                                    pIdStrings = Convert.ToString(kvp["path"]).Split(new char[] { ',' });//根据分类路径拆分出一级分类id
                                    // A later row for a key already seen adds into the dictionary
                                    // stored for that key.
                                    if(map.ContainsKey(pIdStrings[0])) //已经添加过这个一级分类，叠加该分类的数据
                                    {
                                        decimal countQuantity;
                                        decimal totalReceivableAmount;
                                        
                                        Dictionary<string, object> kvpValue = map[pIdStrings[0]];//找到该一级分类数据

                                        // The name is overwritten with the top-level category's
                                        // name whenever the cache holds that id. Otherwise it
                                        // stays the subcategory name returned by the query.
                                        foreach (ProductCategory kvpFor in resultCacheDataList)
                                            if (kvpFor.Id == pIdStrings[0]) kvpValue["name"] = kvpFor.Name;//拼上该一级分类名称，为叠加做准备
                                        //叠加张数
                                        countQuantity = StringUtils.GetDecimal(kvpValue["quantity"].ToString());
                                        countQuantity += StringUtils.GetDecimal(kvp["quantity"].ToString());
                                        kvpValue["quantity"] = countQuantity;
                                        //叠加金额
                                        totalReceivableAmount = StringUtils.GetDecimal(kvpValue["amount"].ToString());
                                        totalReceivableAmount += StringUtils.GetDecimal(kvp["amount"].ToString());
                                        kvpValue["amount"] = totalReceivableAmount;
                                    }
                                    else //还没有添加过，则直接将该分类添加到map中
                                    {
                                        foreach (ProductCategory kvpFor in resultCacheDataList)
                                            if (kvpFor.Id == pIdStrings[0]) kvp["name"] = kvpFor.Name;//拼上该一级分类名称
                                        // The query row itself becomes the map entry, so later
                                        // additions change that same dictionary inside
                                        // categoryList.
                                        map.Add(pIdStrings[0], kvp);
                                    }
                                }
                            }

                            // map is always constructed above, so _productCategoryList is always
                            // replaced; it gets an empty list when the query returned no rows.
                            if (map != null)
                            {
                                foreach (var kvp in map)
                                {
                                    resultList.Add(kvp.Value);
                                }
                                _productCategoryList = resultList;
                            }

                            //重构商品销售，商品赠送，商品退货
                            List<Dictionary<string, object>> saleStyleList = new List<Dictionary<string, object>>();
                            Dictionary<string, object> saleStyle = new Dictionary<string, object>();    //商品销售
                            Dictionary<string, object> presentStyle = new Dictionary<string, object>(); //商品赠送
                            Dictionary<string, object> returnStyle = new Dictionary<string, object>();  //商品退货

                            // A summary row is added only when its order count is above zero. The
                            // list therefore holds zero to three rows, in the fixed order sale,
                            // gift, return.
                            if (StringUtils.GetDecimal(saleMap["quantity"]) > 0)
                            {
                                saleStyle["saleType"] = "商品销售";
                                saleStyle["quantity"] = saleMap["quantity"];
                                saleStyle["amount"] = saleMap["amount"];
                                saleStyleList.Add(saleStyle);
                            }
                            if (StringUtils.GetDecimal(presentMap["quantity"]) > 0)
                            {
                                presentStyle["saleType"] = "商品赠送";
                                presentStyle["quantity"] = presentMap["quantity"];
                                presentStyle["amount"] = presentMap["amount"];
                                saleStyleList.Add(presentStyle);
                            }
                            if (StringUtils.GetDecimal(returnMap["quantity"]) > 0)
                            {
                                returnStyle["saleType"] = "商品退货";
                                returnStyle["quantity"] = returnMap["quantity"];
                                returnStyle["amount"] = returnMap["amount"];
                                saleStyleList.Add(returnStyle);
                            }
                            _saleStyleList = saleStyleList;

                            //收银支付tabel数据-begin        
                            //交班数据拆分
                            //按业务类型以此分割交班数据
                            if (_shiftPayList != null && _shiftPayList.Count > 0)
                            {
                                //订单收银
                                _orderPayList = _shiftPayList.FindAll(x => x.BusinessType == 0);//订单
                                //外卖收银数据
                                _takeoutPayList = _shiftPayList.FindAll(x => x.BusinessType == 1);//外卖
                                //会员消费数据
                                _cardPayList = _shiftPayList.FindAll(x => x.BusinessType == 10);//会员消费
                                //Plus充值
                                _plusPayList = _shiftPayList.FindAll(x => x.BusinessType == 12);//Plus充值
                                //礼品卡销售
                                _giftCardSaleList = _shiftPayList.FindAll(x => x.BusinessType == 13);//礼品卡销售
                            }

                            // The split by business type above has to run before this merge,
                            // because _shiftPayList is then replaced by one row per payment mode.
                            // For each mode, the first row seen is copied into a new object, so
                            // the raw rows still held by the per-business lists are not changed by
                            // the totals set below.
                            List<ShiftOverTicketPay> payMode = new List<ShiftOverTicketPay>();
                            foreach (var pay in _shiftPayList)
                            {
                                if (payMode.FindIndex(x => x.PayModeNo.Equals(pay.PayModeNo)) < 0)
                                {
                                    ShiftOverTicketPay copy = new ShiftOverTicketPay();
                                    ObjectUtils.CopyTo(pay, copy);
                                    payMode.Add(copy);
                                }
                            }

                            foreach (var target in payMode)
                            {
                                // Quantity leaves out rows of business type 14, while Amount
                                // includes them. Example: rows (type 0, quantity 3, amount 30) and
                                // (type 14, quantity 1, amount 10) for one mode give quantity 3
                                // and amount 40.
                                target.Quantity = _shiftPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.BusinessType != 14).Sum(g => g.Quantity);
                                target.Amount = _shiftPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo)).Sum(g => g.Amount);
                            }
                            // From here on _shiftPayList holds the merged rows, and those are what
                            // reprint attaches as Pays.
                            _shiftPayList = payMode;

                            //订单收银tabel数据
                            List<ShiftOverTicketPay> orderPayMode = new List<ShiftOverTicketPay>();
                            // The same per-mode merge, limited to the order-business rows (type 0)
                            // split off earlier.
                            foreach (var pay in _orderPayList)
                            {
                                if (orderPayMode.FindIndex(x => x.PayModeNo.Equals(pay.PayModeNo)) < 0)
                                {
                                    ShiftOverTicketPay copy = new ShiftOverTicketPay();
                                    ObjectUtils.CopyTo(pay, copy);
                                    orderPayMode.Add(copy);
                                }
                            }
                            // These two lists are cleared in place rather than replaced. The
                            // reprint handler copies them with ToList, so a ticket already
                            // printing is not affected by the next clear.
                            _payList.Clear();
                            _returnPayList.Clear();
                            foreach (var target in orderPayMode)
                            {
                                // Each split row is a deep clone of the mode's copy, so it keeps
                                // that copy's other fields. Its quantity and amount are then
                                // replaced by sums over the rows whose Ext1 is "2", which go to
                                // the return list.
                                ShiftOverTicketPay pay = ObjectUtils.DeepCloneByEmit(target);
                                //退货的
                                pay.Quantity = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "2")
                                    .Sum(g => g.Quantity);
                                pay.Amount = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "2")
                                    .Sum(g => g.Amount);
                                _returnPayList.Add(pay);
                                //优免的
                                pay = ObjectUtils.DeepCloneByEmit(target);
                                // A second clone takes the sums over rows with Ext1 "4", and goes
                                // to _payList. Every mode adds one row to each list, with zeros
                                // when no rows match.
                                pay.Quantity = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "4")
                                    .Sum(g => g.Quantity);
                                pay.Amount = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "4")
                                    .Sum(g => g.Amount);
                                _payList.Add(pay);
                                //正常销售的
                                target.Quantity = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo)).Sum(g => g.Quantity);
                                target.Amount = _orderPayList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo)).Sum(g => g.Amount);
                            }
                            // Holds one total row per payment mode for order business. The raw
                            // rows stay in _orderPayList.
                            _orderPayList_item = orderPayMode;

                            //计次付款方式表格统计
                            List<ShiftOverTicketPay> timesPayMode = new List<ShiftOverTicketPay>();
                            // Times-recharge rows are merged per payment mode the same way.
                            // Because the query groups by mode and status, each mode has at most
                            // one row per status.
                            foreach (var pay in _timeRechargeList)
                            {
                                if (timesPayMode.FindIndex(x => x.PayModeNo.Equals(pay.PayModeNo)) < 0)
                                {
                                    ShiftOverTicketPay copy = new ShiftOverTicketPay();
                                    ObjectUtils.CopyTo(pay, copy);
                                    timesPayMode.Add(copy);
                                }
                            }

                            // Cleared in place for the same reason as the order lists; reprint
                            // copies these with ToList.
                            _timesReturnList.Clear();
                            _timesPayList.Clear();
                            foreach (var target in timesPayMode)
                            {
                                //退货的
                                ShiftOverTicketPay pay = ObjectUtils.DeepCloneByEmit(target);
                                // Status "3" rows become the mode's refund entry and status "1"
                                // rows its normal entry. Every mode gets one of each, with zeros
                                // when a status is absent.
                                pay.Quantity = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "3")
                                    .Sum(g => g.Quantity);
                                pay.Amount = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "3")
                                    .Sum(g => g.Amount); ;
                                _timesReturnList.Add(pay);
                                                          //正常销售的
                                pay = ObjectUtils.DeepCloneByEmit(target);
                                pay.Quantity = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "1")
                                    .Sum(g => g.Quantity);
                                pay.Amount = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo) && x.Ext1 == "1")
                                    .Sum(g => g.Amount);
                                _timesPayList.Add(pay);

                                // The mode copy holds the total over both statuses. Example:
                                // status "1" 2/40 plus status "3" 1/20 gives 3/60.
                                target.Quantity = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo)).Sum(g => g.Quantity);
                                target.Amount = _timeRechargeList.FindAll(x => x.PayModeNo.Equals(target.PayModeNo)).Sum(g => g.Amount);

                            }//end
                            // Holds one total row per payment mode for times recharges.
                            _timesPayList_item = timesPayMode;
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged, the loaded ticket is dropped, so a partly
                            // loaded handover is neither drawn nor reprinted, and the user is told.
                            logger.Error(ex, "统计交班数据异常");
                            _shift = null;
                            DialogForm.ShowAlert(this, "操作提示", "统计交班数据异常");
                        }
                        finally
                        {
                            // Runs whether loading succeeded or failed, so the detail panel
                            // repaints after every activation of a row with both ids.
                            panelDetail.Invalidate();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 点击补打交接班单
        /// </summary>
        private void OnOrderOperateClick(object sender, TouchButtonXEventArgs e)
        {
            // Only a TouchButtonX whose Tag is the reprint text acts here; clicks from any other
            // sender are ignored.
            if (sender is TouchButtonX btn && btn.Tag as string == "补打")
            {
                // _shift is set by row activation and cleared by a failed load. It is also null
                // when the ticket id matched no ticket row.
                if (_shift == null)
                {
                    ShowToastNotify(this, "请选择交班单");
                    return;
                }
                // Pays gets the merged one-row-per-mode list, while the business-type lists
                // attached below carry the raw rows.
                _shift.Pays = _shiftPayList;
                // Each list is attached only when it is non-null; for a null field the ticket
                // keeps the value it already had.
                if (_orderPayList != null)
                {
                    _shift.POSPays = _orderPayList;
                }
                if (_takeoutPayList != null)
                {
                    _shift.TakeoutPays = _takeoutPayList;
                }
                if (_cardPayList != null)
                {
                    _shift.CardPays = _cardPayList;
                }
                if (_plusPayList != null)
                {
                    _shift.PlusPays = _plusPayList;
                }
                if (_giftCardSaleList != null)
                {
                    _shift.GiftCardPays = _giftCardSaleList;
                }
                if (_saleProductList != null)
                {
                    _shift.SaleProductPays = _saleProductList;
                }
                if (_productCategoryList != null)
                {
                    _shift.ProductCategoryPays = _productCategoryList;
                }
                if (_saleStyleList != null)
                {
                    _shift.SaleStylePays = _saleStyleList;
                }
                if (_timeRechargeList != null)
                {
                    // TimeRechargePays and TimeRefundPays get snapshots rather than the fields
                    // themselves, because activation clears those lists in place.
                    _shift.TimeRechargePays = _timesPayList.ToList();
                }
                if (_timesReturnList != null)
                {
                    _shift.TimeRefundPays = _timesReturnList.ToList();
                }
                if (_orderDiscountList != null)
                {
                    _shift.OrderDiscountPays = _orderDiscountList;
                }
                if(_smallChangeAmountList !=null)
                {
                    _shift.SmallChangeAmounts = _smallChangeAmountList;
                }

                // The order split lists are snapshotted with ToList for the same reason.
                _shift.SalePays = _payList.ToList();
                _shift.RefundPays = _returnPayList.ToList();

                _shift.TicketCash = _cashDetail;
                // DateShift is the current date at print time, formatted yyyy-MM-dd, not a date
                // taken from the ticket.
                _shift.DateShift = DateTimeUtils.GetNowFormat("yyyy-MM-dd");

                #region 交接班设置值
                // The section switches are read from a JSON configuration value deserialized as a
                // ShiftOverTicket. This happens on every reprint, so a configuration change
                // applies without selecting the row again.
                string optionJson = Global.Instance.GlobalConfigStringValue("shiftover_option_parameter");
                _shiftOverValues = JsonUtils.Deserialize<ShiftOverTicket>(optionJson);
                // With no usable configuration, the product sale, category, sale-type and discount
                // sections are turned off and every other listed section is on.
                if (_shiftOverValues == null)
                {

                    _shift.SaleProductPayEnable = false;
                    _shift.ProductCategoryPayEnable = false;
                    _shift.SaleStylePayEnable = false;
                    _shift.LinePayEnable = true;
                    _shift.CardPayEnable = true;
                    _shift.OrderDiscountPayEnable = false;
                    _shift.SmallChangeAmountEnable = true;
                    _shift.ConsumeCashEnable = true;
                    _shift.SmallChangeCashEnable = true;
                    _shift.CardRechargeCashEnable = true;
                    _shift.PlusCashRechargeEnable = true;
                    _shift.TimesCashRechargeEnable = true;
                    _shift.TimesCashRefundEnable = true;
                    _shift.GiftCardSaleCashEnable = true;
                }
                else
                {
                    // With a configuration present, each switch is copied one by one onto the
                    // ticket being printed.
                    _shift.SaleProductPayEnable = _shiftOverValues.SaleProductPayEnable;
                    _shift.ProductCategoryPayEnable = _shiftOverValues.ProductCategoryPayEnable;
                    _shift.SaleStylePayEnable = _shiftOverValues.SaleStylePayEnable;
                    _shift.LinePayEnable = _shiftOverValues.LinePayEnable;
                    _shift.CardPayEnable = _shiftOverValues.CardPayEnable;
                    _shift.OrderDiscountPayEnable = _shiftOverValues.OrderDiscountPayEnable;
                    _shift.SmallChangeAmountEnable = _shiftOverValues.SmallChangeAmountEnable;
                    _shift.ConsumeCashEnable = _shiftOverValues.ConsumeCashEnable;
                    _shift.SmallChangeCashEnable = _shiftOverValues.SmallChangeCashEnable;
                    _shift.CardRechargeCashEnable = _shiftOverValues.CardRechargeCashEnable;
                    _shift.PlusCashRechargeEnable = _shiftOverValues.PlusCashRechargeEnable;
                    _shift.TimesCashRechargeEnable = _shiftOverValues.TimesCashRechargeEnable;
                    _shift.TimesCashRefundEnable = _shiftOverValues.TimesCashRefundEnable;
                    _shift.GiftCardSaleCashEnable = _shiftOverValues.GiftCardSaleCashEnable;
                }
                #endregion
                // The toast is shown before printing starts; the handler returns without waiting
                // for the print task.
                ShowToastNotify(this, "交班单打印中...");

                // Printing runs off the UI thread on a captured ticket, so selecting another row
                // while it prints does not change the data being printed.
                var shift = _shift;
                Task.Factory.StartNew(() =>
                {
                    // RePrint is set on the captured ticket inside the task, just before printing,
                    // and stays set on that object afterward.
                    shift.RePrint = true; // 标志职位补打
                    PrintHelper.PrintShiftTicket(PrintTicketEnum.ShiftTicket, "交班单-补打", shift);
                });
            }
        }
        /// <summary>
        /// 表格行画线
        /// </summary>
        private void OnReportGridPostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            // Runs after each row has been painted and draws one light-gray separator line below
            // it.
            GridRow row = e.GridRow as GridRow;
            if (row != null)
            {
                Rectangle rect = row.FirstVisibleCell.ContentBounds;
                Rectangle rect1 = row.LastVisibleCell.ContentBounds;
                Pen borderPen = new Pen(Color.LightGray);
                borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // The line runs from the left edge of the first visible cell's content to the
                // grid's right edge. It sits at the bottom of the last visible cell's content plus
                // the row's post-detail height.
                e.Graphics.DrawLine(borderPen, new Point(rect.Left, rect1.Bottom + row.EffectivePostDetailRowHeight), new Point(row.SuperGrid.Right, rect1.Bottom + row.EffectivePostDetailRowHeight));
                // A new pen is created and disposed for every row drawn.
                borderPen.Dispose();
            }
        }
        /// <summary>
        /// 输入框按下确定
        /// </summary>
        private void OnTxtValueCommandKeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the search button's handler, passing the input box as sender and null
            // event args; other keys do nothing.
            if (e.KeyCode == Keys.Enter)
            {
                OnSearchTouchClick(sender, null);// 查询
            }
        }
    }
}
