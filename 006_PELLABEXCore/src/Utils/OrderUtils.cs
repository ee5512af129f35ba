/*
 * Turns a POS order object into the JSON text that is uploaded for it, and returns a pair whose
 * flag says whether building worked and whose string is either that JSON or an error message. For
 * a refund order it first writes one shared finish timestamp, the current shift and the pay count
 * back onto the order and all its child rows, so those values reach the payload and also stay on
 * the caller's object. It then maps items (with their flavors, item promotions and item-level
 * pays), order promotions and pays into lists of string-keyed dictionaries, and attaches them with
 * the order header fields to an ExpandoObject. When an original order is passed, it also adds that
 * original's per-row refunded totals so the receiver can update it. Any exception inside is logged
 * and reported as a false result instead of being thrown.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 订单工具
    /// </summary>
    public partial class OrderUtils
    {

        #region 构造上传实体

        /// <summary>
        /// 构造上传订单实体
        /// </summary>
        /// <param name="order"></param>
        /// <param name="orgOrder"></param>
        /// <param name="isRefundOrder"></param>
        /// <returns></returns>
        public Tuple<bool, string> BuildUploadOrder(OrderObject order, OrderObject orgOrder = null, bool isRefundOrder = false)
        {
            // result stays null only until a later path sets it; the missing-items check returns
            // its own tuple directly, so every exit hands the caller a non-null pair.
            Tuple<bool, string> result = null;
            // Everything, including the refund stamping, runs inside this try, so any exception
            // from the mapping or serialization below ends in the catch with the generic message.
            try
            {
                #region 构造uploadOrder
                // Refund stamping changes the caller's order object in place, so the new finish
                // date and current shift remain on it even if building the payload fails later.
                if (isRefundOrder)
                {
                    // PayCount is recounted from the Pays list only for refunds; for any other
                    // order the stored PayCount is uploaded unchanged.
                    order.PayCount = order.Pays.Count;
                    order.SalesCode = order.SalesCode;
                    order.SalesName = order.SalesName;
                    // The timestamp is taken once and reused for the order, its promotions, items,
                    // flavors, item promotions, item pays and pays, so every row of one refund
                    // carries the identical finish date.
                    var finishDate = DateTimeUtils.GetNowFormat();
                    order.FinishDate = finishDate;

                    // 退单时更新订单关联的班次信息
                    order.ShiftId = Global.Instance.Shift.Id;
                    order.ShiftNo = Global.Instance.Shift.No;
                    order.ShiftName = Global.Instance.Shift.Name;

                    // A null order.Promotions or item.Promotions list is skipped here, as the
                    // builder code below also does.
                    if (order.Promotions != null && order.Promotions.Count > 0)
                    {
                        foreach (var promotion in order.Promotions)
                        {
                            promotion.FinishDate = finishDate;
                        }
                    }
                    // Items and Pays are iterated in this branch without a null test, so a refund
                    // order with a null list fails in the catch with the generic message rather
                    // than reaching the dedicated items check further down.
                    foreach (var item in order.Items)
                    {
                        item.FinishDate = finishDate;
                        // Flavor, promotion and item-pay lists are optional per item: a null or
                        // empty list is simply skipped.
                        if (item.Flavors != null && item.Flavors.Count > 0)
                        {
                            foreach (var flavor in item.Flavors)
                            {
                                flavor.FinishDate = finishDate;
                            }
                        }
                        if (item.Promotions != null && item.Promotions.Count > 0)
                        {
                            foreach (var promotion in item.Promotions)
                            {
                                promotion.FinishDate = finishDate;
                            }
                        }
                        if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                        {
                            // Item pays are stamped with List.ForEach, which has the same effect
                            // as the explicit loops used for flavors and promotions.
                            item.ItemPayList.ForEach(x => x.FinishDate = finishDate);
                        }
                    }
                    foreach (var pay in order.Pays)
                    {
                        pay.FinishDate = finishDate;
                    }
                }
                
                #region orderItem items

                // Each item becomes a flat dictionary keyed by the upload field names, with its
                // nested flavor, promotion and pay rows attached under makes, promotions and
                // itemPays.
                List<Dictionary<string, object>> orderItems = new List<Dictionary<string, object>>();
                // A null Items list stops the build with a false result and this message, whereas
                // an empty list passes and uploads an order with no item rows.
                if (order.Items == null)
                {
                    return new Tuple<bool, string>(false, "上传订单构建商品项失败，商品项为空");
                }
                // Items are mapped in list order, so orderItems keeps the same sequence as
                // order.Items; the child lists below keep their source order too.
                foreach (var item in order.Items)
                {
                    Dictionary<string, object> orderItem = new Dictionary<string, object>(); 
                    // Local ids go out under clientId and clientOrderId keys, and every child row
                    // below follows the same naming.
                    orderItem["clientId"] = item.Id;
                    orderItem["clientOrderId"] = item.OrderId;
                    orderItem["tradeNo"] = item.TradeNo;
                    orderItem["orderNo"] = item.OrderNo;
                    orderItem["productId"] = item.ProductId;
                    orderItem["productName"] = item.ProductName;
                    orderItem["shortName"] = item.ShortName;
                    orderItem["specId"] = item.SpecId;
                    orderItem["specName"] = item.SpecName;
                    orderItem["quantity"] = item.Quantity;
                    orderItem["rquantity"] = item.RefundQuantity;
                    orderItem["ramount"] = item.RefundAmount;
                    orderItem["salePrice"] = item.SalePrice;
                    orderItem["price"] = item.Price;
                    orderItem["bargainReason"] = item.BargainReason;
                    orderItem["discountPrice"] = item.DiscountPrice;
                    orderItem["vipPrice"] = item.VipPrice;
                    orderItem["otherPrice"] = item.OtherPrice;
                    orderItem["minPrice"] = item.MinPrice;
                    orderItem["giftQuantity"] = item.GiftQuantity;
                    orderItem["giftAmount"] = item.GiftAmount;
                    orderItem["giftReason"] = item.GiftReason;
                    orderItem["flavorAmount"] = item.FlavorAmount;
                    // Only the five amounts routed through ToRound with 2 here (flavor discount,
                    // flavor receivable, receivable, total discount, total receivable) are
                    // rounded; every other amount, price and rate on the item is copied as stored.
                    orderItem["flavorDiscountAmount"] = ToRound(item.FlavorDiscountAmount, 2);
                    orderItem["flavorReceivableAmount"] = ToRound(item.FlavorReceivableAmount, 2);
                    orderItem["flavorNames"] = item.FlavorNames;
                    orderItem["amount"] = item.Amount;
                    orderItem["totalAmount"] = item.TotalAmount;
                    orderItem["discountAmount"] = item.DiscountAmount;
                    orderItem["receivableAmount"] = ToRound(item.ReceivableAmount, 2);
                    orderItem["totalDiscountAmount"] = ToRound(item.TotalDiscountAmount, 2);
                    orderItem["totalReceivableAmount"] = ToRound(item.TotalReceivableAmonut, 2);
                    orderItem["discountRate"] = item.DiscountRate;
                    orderItem["totalDiscountRate"] = item.TotalDiscountRate;
                    //退单保持商品的销售时间
                    orderItem["saleDate"] = item.SaleDate;
                    // For a refund this is the shared timestamp written during stamping, while
                    // saleDate is untouched by the stamping and keeps the sale time.
                    orderItem["finishDate"] = item.FinishDate;
                    orderItem["remark"] = item.Remark;
                    orderItem["itemSource"] = item.ItemSource;
                    orderItem["posNo"] = item.PosNo;
                    // The upload key is groupId although the source property is Group; flavors use
                    // the same key.
                    orderItem["groupId"] = item.Group;
                    orderItem["parentId"] = item.ParentId;
                    orderItem["scheme"] = item.Scheme;
                    orderItem["rowType"] = item.RowType;
                    orderItem["suitId"] = item.SuitId;
                    orderItem["suitQuantity"] = item.SuitQuantity;
                    orderItem["suitAddPrice"] = item.SuitAddPrice;
                    orderItem["suitAmount"] = item.SuitAmount;
                    orderItem["productType"] = item.ProductType;
                    orderItem["barCode"] = item.BarCode;
                    orderItem["subNo"] = item.SubNo;
                    orderItem["batchNo"] = item.BatchNo;
                    orderItem["productUnitId"] = item.ProductUnitId;
                    orderItem["productUnitName"] = item.ProductUnitName;
                    orderItem["categoryId"] = item.CategoryId;
                    orderItem["categoryName"] = item.CategoryName;
                    orderItem["brandId"] = item.BrandId;
                    orderItem["brandName"] = item.BrandName;
                    orderItem["weightFlag"] = item.WeightFlag;
                    orderItem["weightWay"] = item.WeightWay;
                    orderItem["pointFlag"] = item.PointFlag;
                    orderItem["pointValue"] = item.PointValue;
                    orderItem["stockFlag"] = item.StockFlag;
                    orderItem["batchStockFlag"] = item.BatchStockFlag;
                    orderItem["purchaseTax"] = item.PurchaseTax;
                    orderItem["saleTax"] = item.SaleTax;
                    orderItem["supplierId"] = item.SupplierId;
                    orderItem["supplierName"] = item.SupplierName;
                    orderItem["managerType"] = item.ManagerType;
                    orderItem["salesCode"] = item.SalesCode;
                    orderItem["salesName"] = item.SalesName;
                    orderItem["addPoint"] = item.AddPoint;
                    orderItem["refundPoint"] = item.RefundPoint;
                    orderItem["promotionInfo"] = item.PromotionInfo;
                    orderItem["lyRate"] = item.LyRate;
                    // For a refund, the line's ClientId is sent as the original item id; for any
                    // other order the stored OrgItemId is used, so on refunds the link back to the
                    // sold line comes only from ClientId.
                    orderItem["orgItemId"] = isRefundOrder ? item.ClientId: item.OrgItemId;
                    // JoinType is cast to int, so the payload carries the enum's numeric value
                    // whatever the serializer does with enums.
                    orderItem["joinType"] = (int)item.JoinType;
                    orderItem["labelAmount"] = item.LabelAmount;
                    orderItem["isPlusPrice"] = item.IsPlusPrice;
                    orderItem["shareCouponLeastCost"] = item.ShareCouponLeastCost;
                    orderItem["couponAmount"] = item.CouponAmount;
                    orderItem["totalReceivableRemoveCouponAmount"] = item.TotalReceivableRemoveCouponAmount;
                    orderItem["totalReceivableRemoveCouponLeastCost"] = item.TotalReceivableRemoveCouponLeastCost;
                    orderItem["realPayAmount"] = item.RealPayAmount;
                    orderItem["shareMemberId"] = item.ShareMemberId;
                    orderItem["ext1"] = item.Ext1;
                    orderItem["ext2"] = item.Ext2;
                    orderItem["ext3"] = item.Ext3;


                    #region 做法集合
                    // The list is created even when there are no flavors, so every item always has
                    // a makes key, holding an empty list in that case; promotions and itemPays
                    // follow the same rule.
                    List<Dictionary<string, object>> makes = new List<Dictionary<string, object>>();
                    if (item.Flavors != null && item.Flavors.Count > 0)
                    {
                        foreach (var make in item.Flavors)
                        {
                            Dictionary<string, object> flavor = new Dictionary<string, object>();
                            flavor["clientId"] = make.Id;
                            flavor["clientOrderId"] = make.OrderId;
                            flavor["tradeNo"] = make.TradeNo;
                            flavor["clientOrderItemId"] = make.ItemId;
                            flavor["makeId"] = make.MakeId;
                            flavor["code"] = make.Code;
                            flavor["name"] = make.Name;
                            flavor["qtyFlag"] = make.QtyFlag;
                            flavor["quantity"] = make.Quantity;
                            // A flavor's refunded quantity goes out under the key refund, not
                            // rquantity as on items.
                            flavor["refund"] = make.RefundQuantity;
                            flavor["salePrice"] = make.SalePrice;
                            flavor["price"] = make.Price;
                            flavor["type"] = make.Type;
                            flavor["isRadio"] = make.IsRadio;
                            flavor["finishDate"] = make.FinishDate;
                            flavor["groupId"] = make.Group;
                            flavor["amount"] = make.Amount;
                            flavor["discountAmount"] = make.DiscountAmount;
                            flavor["discountRate"] = make.DiscountRate;
                            flavor["receivableAmount"] = make.ReceivableAmount;
                            flavor["hand"] = make.Hand;
                            flavor["baseQuantity"] = make.BaseQuantity;
                            flavor["description"] = make.Description;
                            makes.Add(flavor);
                        }
                    }
                    orderItem["makes"] = makes;
                    #endregion

                    #region 促销
                    List<Dictionary<string, object>> promotions = new List<Dictionary<string, object>>();
                    if (item.Promotions != null && item.Promotions.Count > 0)
                    {
                        foreach (var promotion in item.Promotions)
                        {
                            // Item-level promotion rows carry clientOrderItemId, relationId, price
                            // and bargainPrice in addition to every field that order-level
                            // promotion rows send.
                            Dictionary<string, object> priceMatrix = new Dictionary<string, object>();
                            priceMatrix["clientId"] = promotion.Id;
                            priceMatrix["clientOrderId"] = promotion.OrderId;
                            priceMatrix["tradeNo"] = promotion.TradeNo;
                            priceMatrix["clientOrderItemId"] = promotion.ItemId;
                            priceMatrix["onlineFlag"] = promotion.OnlineFlag;
                            priceMatrix["promotionType"] = promotion.PromotionType;
                            priceMatrix["scheduleId"] = promotion.ScheduleId;
                            priceMatrix["scheduleSn"] = promotion.ScheduleSn;
                            priceMatrix["promotionId"] = promotion.PromotionId;
                            priceMatrix["promotionSn"] = promotion.PromotionSn;
                            priceMatrix["promotionMode"] = promotion.PromotionMode;
                            priceMatrix["scopeType"] = promotion.ScopeType;
                            priceMatrix["promotionPlan"] = promotion.PromotionPlan;
                            priceMatrix["amount"] = promotion.Amount;
                            priceMatrix["discountAmount"] = promotion.DiscountAmount;
                            priceMatrix["receivableAmount"] = promotion.ReceivableAmount;
                            priceMatrix["discountRate"] = promotion.DiscountRate;
                            priceMatrix["enabled"] = promotion.Enabled;
                            priceMatrix["couponId"] = promotion.CouponId;
                            priceMatrix["couponNo"] = promotion.CouponNo;
                            priceMatrix["couponName"] = promotion.CouponName;
                            priceMatrix["finishDate"] = promotion.FinishDate;
                            priceMatrix["relationId"] = promotion.RelationId;
                            priceMatrix["price"] = promotion.Price;
                            priceMatrix["bargainPrice"] = promotion.BargainPrice;
                            priceMatrix["ext1"] = promotion.Ext1;
                            priceMatrix["ext2"] = promotion.Ext2;
                            priceMatrix["ext3"] = promotion.Ext3;
                            promotions.Add(priceMatrix);
                        }
                    }
                    orderItem["promotions"] = promotions;
                    #endregion

                    #region 支付明细
                    List<Dictionary<string, object>> itemPays = new List<Dictionary<string, object>>();
                    if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                    {
                        foreach (var itemPay in item.ItemPayList)
                        {
                            // Store fields come from the parent order, and product and spec names
                            // from the owning item, because the item pay itself only supplies
                            // productId and specId.
                            Dictionary<string, object> pay = new Dictionary<string, object>();
                            pay["clientId"] = itemPay.Id;
                            pay["clientOrderId"] = itemPay.OrderId;
                            pay["tradeNo"] = itemPay.TradeNo;
                            pay["clientOrderItemId"] = itemPay.ItemId;
                            pay["clientPayId"] = itemPay.PayId;
                            pay["no"] = itemPay.No;
                            pay["name"] = itemPay.Name;
                            pay["storeId"] = order.StoreId;
                            pay["storeNo"] = order.StoreNo;
                            pay["storeName"] = order.StoreName;
                            pay["productId"] = itemPay.ProductId;
                            pay["productName"] = item.ProductName;
                            pay["specId"] = itemPay.SpecId;
                            pay["specName"] = item.SpecName;
                            pay["couponId"] = itemPay.CouponId;
                            pay["couponNo"] = itemPay.CouponNo;
                            pay["couponName"] = itemPay.CouponName;
                            pay["faceAmount"] = itemPay.FaceAmount;
                            pay["shareCouponLeastCost"] = itemPay.ShareCouponLeastCost;
                            pay["shareAmount"] = itemPay.ShareAmount;
                            pay["refundAmount"] = itemPay.RefundAmount;
                            pay["finishDate"] = itemPay.FinishDate;
                            pay["ext1"] = itemPay.Ext1;
                            pay["ext2"] = itemPay.Ext2;
                            pay["ext3"] = itemPay.Ext3;
                            itemPays.Add(pay);
                        }
                    }
                    orderItem["itemPays"] = itemPays;
                    #endregion

                    orderItems.Add(orderItem);
                }
                #endregion skuinfo

                #region 订单组织 promotions
                // Order-wide promotions are mapped after all items under the same empty-list rule,
                // so orderPromotions is always present, possibly empty.
                List<Dictionary<string, object>> orderPromotions = new List<Dictionary<string, object>>();
                if (order.Promotions != null && order.Promotions.Count > 0)
                {
                    foreach (var promotion in order.Promotions)
                    {
                        Dictionary<string, object> orderPromotion = new Dictionary<string, object>();
                        orderPromotion["clientId"] = promotion.Id;
                        orderPromotion["clientOrderId"] = promotion.OrderId;
                        orderPromotion["tradeNo"] = promotion.TradeNo;
                        orderPromotion["onlineFlag"] = promotion.OnlineFlag;
                        orderPromotion["promotionType"] = promotion.PromotionType;
                        orderPromotion["scheduleId"] = promotion.ScheduleId;
                        orderPromotion["scheduleSn"] = promotion.ScheduleSn;
                        orderPromotion["promotionId"] = promotion.PromotionId;
                        orderPromotion["promotionSn"] = promotion.PromotionSn;
                        orderPromotion["promotionMode"] = promotion.PromotionMode;
                        orderPromotion["scopeType"] = promotion.ScopeType;
                        orderPromotion["promotionPlan"] = promotion.PromotionPlan;
                        orderPromotion["amount"] = promotion.Amount;
                        orderPromotion["discountAmount"] = promotion.DiscountAmount;
                        orderPromotion["receivableAmount"] = promotion.ReceivableAmount;
                        orderPromotion["discountRate"] = promotion.DiscountRate;
                        orderPromotion["enabled"] = promotion.Enabled;
                        orderPromotion["couponId"] = promotion.CouponId;
                        orderPromotion["couponNo"] = promotion.CouponNo;
                        orderPromotion["couponName"] = promotion.CouponName;
                        orderPromotion["finishDate"] = promotion.FinishDate;
                        orderPromotion["ext1"] = promotion.Ext1;
                        orderPromotion["ext2"] = promotion.Ext2;
                        orderPromotion["ext3"] = promotion.Ext3;
                        orderPromotions.Add(orderPromotion);
                    }
                }
                #endregion

                #region order pays
                // Outside the refund branch, a null or empty Pays list just yields an empty pays
                // array.
                List<Dictionary<string, object>> orderPays = new List<Dictionary<string, object>>();
                if (order.Pays != null && order.Pays.Count > 0)
                {
                    foreach (var pay in order.Pays)
                    {
                        Dictionary<string, object> orderPay = new Dictionary<string, object>();
                        orderPay["clientId"] = pay.Id;
                        orderPay["clientOrderId"] = pay.OrderId;
                        orderPay["tradeNo"] = pay.TradeNo;
                        orderPay["orderNo"] = pay.OrderNo;
                        orderPay["no"] = pay.No;
                        orderPay["name"] = pay.Name;
                        orderPay["amount"] = pay.Amount;
                        orderPay["inputAmount"] = pay.InputAmount;
                        orderPay["faceAmount"] = pay.FaceAmount;
                        orderPay["paidAmount"] = pay.PaidAmount;
                        orderPay["overAmount"] = pay.OverAmount;
                        orderPay["changeAmount"] = pay.ChangeAmount;
                        orderPay["platformDiscount"] = pay.PlatformDiscount;
                        orderPay["platformPaid"] = pay.PlatformPaid;
                        orderPay["payNo"] = pay.PayNo;
                        orderPay["prePayNo"] = pay.PrePayNo;
                        orderPay["channelNo"] = pay.ChannelNo;
                        orderPay["voucherNo"] = pay.VoucherNo;
                        orderPay["status"] = pay.Status;
                        orderPay["statusDesc"] = pay.StatusDesc;
                        orderPay["subscribe"] = pay.Subscribe;
                        orderPay["useConfirmed"] = pay.UseConfirmed;
                        orderPay["accountName"] = pay.AccountName;
                        orderPay["bankType"] = pay.BankType;
                        orderPay["memo"] = pay.Memo;
                        orderPay["payTime"] = pay.PayTime;
                        orderPay["finishDate"] = pay.FinishDate;
                        orderPay["payChannel"] = pay.PayChannel;
                        orderPay["pointFlag"] = pay.PointFlag;
                        orderPay["incomeFlag"] = pay.IncomeFlag;
                        // The card number is kept only for the four pay codes listed and blanked
                        // to an empty string for every other code; for example a pay with No "07"
                        // sends its CardNo, while one with No "01" sends "".
                        if (pay.No == "07" || pay.No == "02" || pay.No == "11" || pay.No == "08") //储值卡、优惠券支付获取卡号
                        {
                            orderPay["cardNo"] = pay.CardNo;
                        }
                        else
                        {
                            orderPay["cardNo"] = "";
                        }
                        // This test is the exact complement of the one above: for the four listed
                        // codes accountName keeps pay.AccountName set earlier, and for every other
                        // code that value is replaced.
                        if (pay.No != "07" && pay.No != "02" && pay.No != "11" && pay.No != "08")
                        {
                            orderPay["accountName"] = order.MemberName ?? "";  //当支付类型不为储值卡、优惠券时，accountName 写入会员名称，解决一卡通搜索会员名称后订单上传会员名称为空情况
                        }
                        orderPay["cardPreAmount"] = pay.CardPreAmount;
                        orderPay["cardAftAmount"] = pay.CardAftAmount;
                        orderPay["cardChangeAmount"] = pay.CardChangeAmount;
                        orderPay["cardPrePoint"] = pay.CardPrePoint;
                        orderPay["cardChangePoint"] = pay.CardChangePoint;
                        orderPay["cardAftPoint"] = pay.CardAftPoint;
                        orderPay["memberMobileNo"] = pay.MemberMobileNo;
                        // Card balance and point before/after values are sent for every pay code,
                        // even where cardNo was blanked above.
                        orderPay["cardFaceNo"] = pay.CardFaceNo;
                        // Each pay carries its own shift fields, which refund stamping does not
                        // change, unlike the order-level shift.
                        orderPay["shiftId"] = pay.ShiftId;
                        orderPay["shiftNo"] = pay.ShiftNo;
                        orderPay["shiftName"] = pay.ShiftName;
                        orderPay["couponId"] = pay.CouponId;
                        orderPay["couponNo"] = pay.CouponNo;
                        orderPay["couponName"] = pay.CouponName;
                        orderPay["couponLeastCost"] = pay.CouponLeastCost;
                        orderPay["RefundParam"] = pay.RefundParam;
                        orderPay["ext1"] = pay.Ext1;
                        orderPay["ext2"] = pay.Ext2;
                        orderPay["ext3"] = pay.Ext3;
                        orderPays.Add(orderPay);
                    }
                }
                #endregion

                // An ExpandoObject lets members be added at run time, which is what allows the
                // refund-only members further down to exist only when orgOrder is given instead of
                // always being present.
                dynamic uploadOrder = new ExpandoObject();
                // Header keys follow the same naming as the child rows, with the local order id
                // under clientId.
                uploadOrder.clientId = order.Id;
                uploadOrder.storeId = order.StoreId;
                uploadOrder.storeNo = order.StoreNo;
                uploadOrder.storeName = order.StoreName;
                uploadOrder.objectId = order.ObjectId;
                uploadOrder.tradeNo = order.TradeNo;
                uploadOrder.orderNo = order.OrderNo;
                uploadOrder.workerNo = order.WorkerNo;
                uploadOrder.workerName = order.WorkerName;
                uploadOrder.posNo = order.PosNo;
                uploadOrder.deviceName = order.DeviceName;
                uploadOrder.macAddress = order.MacAddress;
                uploadOrder.ipAddress = order.IpAddress;
                uploadOrder.salesCode = order.SalesCode;
                uploadOrder.salesName = order.SalesName;
                uploadOrder.tableNo = order.TableNo;
                uploadOrder.tableName = order.TableName;
                uploadOrder.people = order.People;
                // For refund orders these are the current shift values written during stamping;
                // for other orders whatever shift the order already holds is sent.
                uploadOrder.shiftId = order.ShiftId;
                uploadOrder.shiftNo = order.ShiftNo;
                uploadOrder.shiftName = order.ShiftName;
                uploadOrder.saleDate = order.SaleDate;
                uploadOrder.finishDate = order.FinishDate;
                uploadOrder.weeker = order.Weeker;
                uploadOrder.weather = order.Weather;

                // Header totals are copied as stored on the order; nothing here recomputes them
                // from the item or pay rows or checks them against those rows.
                uploadOrder.totalQuantity = order.TotalQuantity;
                uploadOrder.itemCount = order.ItemCount;
                uploadOrder.payCount = order.PayCount;
                uploadOrder.amount = order.Amount;
                uploadOrder.discountAmount = order.DiscountAmount;
                uploadOrder.receivableAmount = order.ReceivableAmount;
                uploadOrder.paidAmount = order.PaidAmount;
                uploadOrder.receivedAmount = order.ReceivedAmount;
                uploadOrder.malingAmount = order.MalingAmount;
                uploadOrder.changeAmount = order.ChangeAmount;
                uploadOrder.invoicedAmount = order.InvoicedAmount;
                uploadOrder.overAmount = order.OverAmount;

                uploadOrder.isMember = order.IsMember;
                // memberName is sent raw here and may be null, whereas the non-card pay rows above
                // substitute an empty string for it.
                uploadOrder.memberName = order.MemberName;
                uploadOrder.memberMobileNo = order.MemberMobileNo;
                uploadOrder.memberNo = order.MemberNo;
                uploadOrder.memberId = order.MemberId;
                uploadOrder.cardFaceNo = order.CardFaceNo;
                uploadOrder.prePoint = order.PrePoint;
                uploadOrder.addPoint = order.AddPoint;
                uploadOrder.aftPoint = order.AftPoint;
                uploadOrder.remark = order.Remark;
                uploadOrder.discountRate = order.DiscountRate;
                uploadOrder.postWay = order.PostWay;
                uploadOrder.orderSource = order.OrderSource;
                // Only Void is remapped, to VoidPaied; every other status, including VoidPaied
                // itself, passes through unchanged.
                uploadOrder.orderStatus = order.OrderStatus == OrderStatus.Void ? OrderStatus.VoidPaied : order.OrderStatus;
                uploadOrder.paymentStatus = order.PaymentStatus;
                // orgTradeNo is sent for any order that has one, independent of whether orgOrder
                // was passed.
                uploadOrder.orgTradeNo = order.OrgTradeNo;

                uploadOrder.refundCause = order.RefundCause;
                uploadOrder.receivableRemoveCouponAmount = order.ReceivableRemoveCouponAmount;
                uploadOrder.isPlus = order.IsPlus;
                uploadOrder.freightAmount = order.FreightAmount;
                uploadOrder.realPayAmount = order.RealPayAmount;
                // The three lists built above are attached as they are; the header holds those
                // same list instances.
                uploadOrder.orderItems = orderItems;
                uploadOrder.pays = orderPays;
                uploadOrder.orderPromotions = orderPromotions;
                // tenantId comes from the global Authc state, not from the order, so it reflects
                // that state at the moment the payload is built.
                uploadOrder.tenantId = Global.Instance.Authc.TenantId;

                uploadOrder.ext1 = order.Ext1;
                uploadOrder.ext2 = order.Ext2;
                uploadOrder.ext3 = order.Ext3;

                // Refund details of the original order are attached whenever orgOrder is given: a
                // refund's sale, or an exchange's sale whose lines it took back. An order without
                // orgOrder uploads no refundOrderCount, RefundPointParam or OrgOrderForUpdate.
                if (orgOrder != null)
                {
                    // These two fields are copied only in this branch, so an order that has values
                    // for them but no orgOrder does not upload them.
                    uploadOrder.refundOrderCount = order.RefundOrderCount;
                    uploadOrder.RefundPointParam = order.RefundPointParam;
                    #region 上传原单计算退单信息
                    // Three flat lists describe the original order by id and refunded totals; item
                    // pays from all original items are gathered into one list.
                    List<OrgOrderItemPayVModel> orgItemPays = new List<OrgOrderItemPayVModel>();
                    List<OrgOrderItemVModel> orgItems = new List<OrgOrderItemVModel>();
                    List<OrgOrderPayVModel> orgOrderPays = new List<OrgOrderPayVModel>();
                    // If the original has no items, orgItems and orgItemPays stay empty, but
                    // OrgOrderForUpdate is still attached with whatever pays exist.
                    if (orgOrder.Items != null && orgOrder.Items.Count > 0)
                    {
                        foreach (var item in orgOrder.Items)
                        {
                            if (item.ItemPayList != null && item.ItemPayList.Count > 0)
                            {
                                // Ids are converted with TryConvertUtil.ToLong and 0L passed as
                                // the default value for ids that do not convert.
                                orgItemPays.AddRange(item.ItemPayList.Select(s => new OrgOrderItemPayVModel() { id = TryConvertUtil.ToLong(s.Id, 0L), refundAmount = s.RefundAmount }));
                            }
                        }
                        // Every original item is listed, including lines with nothing refunded;
                        // amounts, points and quantities are read from orgOrder as it stands at
                        // call time, and nothing here adds the current refund to them.
                        orgItems.AddRange(orgOrder.Items.Select(s => new OrgOrderItemVModel() { id = TryConvertUtil.ToLong(s.Id, 0L), ramount = s.RefundAmount, refundPoint = s.RefundPoint, rquantity = s.RefundQuantity }));
                    }
                    if (orgOrder.Pays != null && orgOrder.Pays.Count > 0)
                    {
                        // Original pays contribute only their id and refunded amount.
                        orgOrderPays.AddRange(orgOrder.Pays.Select(s => new OrgOrderPayVModel() { id = TryConvertUtil.ToLong(s.Id, 0L), ramount = s.RefundAmount }));
                    }
                    uploadOrder.OrgOrderForUpdate = new OrgOrderForUpdateVModel()
                    {
                        ItemPays = orgItemPays,
                        Items = orgItems,
                        OrderPays = orgOrderPays
                    };
                    #endregion
                }
                #endregion
                // Serialization is the last step inside the try, so a failure there is also
                // reported through the catch; on success the flag is true and the string is the
                // serialized ExpandoObject with all nested lists.
                result = new Tuple<bool, string>(true, JsonUtils.Serialize(uploadOrder));
            }
            catch (Exception e)
            {
                // The caller sees only this generic message; the exception itself goes to the log
                // through logger.Error.
                result = new Tuple<bool, string>(false, "组装订单上传信息异常");
                logger.Error(e, "组装订单上传信息异常");
            }
            return result;
        }
        #endregion
    }
}
