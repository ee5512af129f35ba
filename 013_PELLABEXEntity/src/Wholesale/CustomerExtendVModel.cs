/*
 * Groups the data gathered about one customer for order entry into CustomerExtendVModel. It nests
 * the customer, route, delivery worker, price level and per-category discounts, along with spec id
 * lists and the last store and warehouse ids. CustomerLevelInfo and
 * CustomerLevelCategoryDiscountInfo are flat records. A discount row carries levelId and levelNo,
 * which have the same types as CustomerLevelInfo's id and code. No property has an initializer, so
 * every reference member, including the lists and the dictionary, stays null until a caller sets
 * it.
 */
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Has no behaviour of its own, so code that reads customer, customerRoute, deliverWorker or
    /// cusomterLevel must check each one for null first.
    /// </summary>
    public class CustomerExtendVModel
    {
        public CustomerInfo customer { get; set; }
        public CustomerRouteInfo customerRoute { get; set; }
        public Worker deliverWorker { get; set; }
        public String salesman { get; set; }
        /// <summary>
        /// 客户价格体系
        /// </summary>
        public Dictionary<String, Object> levelMap { get; set; }
        /// <summary>
        /// 订单日期
        /// </summary>
        public DateTime dealDate { get; set; }
        /// <summary>
        /// 客户特殊价格表
        /// </summary>
        public List<Int64> specialSpecIds { get; set; }
        /// <summary>
        /// 客户黑名单价格表
        /// </summary>
        public List<Int64> customerLevelBlackSpecIds { get; set; }
        /// <summary>
        /// 客户分柜组折扣
        /// </summary>
        public List<CustomerLevelCategoryDiscountInfo> customerLevelCategoryDiscounts { get; set; }
        /// <summary>
        /// 客户的价格表
        /// </summary>
        public CustomerLevelInfo cusomterLevel { get; set; }
        /// <summary>
        /// 客户的最后一张销售订单的门店
        /// </summary>
        public Int64 lastStoreId { get; set; }
        /// <summary>
        /// 客户的最后一张销售订单的仓库
        /// </summary>
        public Int64 lastWarehouseId { get; set; }
    }
    public class CustomerLevelInfo
    {
        public CustomerLevelInfo() { }

        public Int64 id { get; set; }
        public String tenantId { get; set; }
        public String code { get; set; }
        public String name { get; set; }
        public int level { get; set; }
        public int priceType { get; set; }
        /// <summary>
        /// discount is a decimal with no range enforced here, and priceType and enable are plain
        /// ints whose values are whatever the caller stores.
        /// </summary>
        public decimal discount { get; set; }
        public int enable { get; set; }
        public String ext1 { get; set; }
        public String ext2 { get; set; }
        public String ext3 { get; set; }
        public String memo { get; set; }
        public String createUser { get; set; }
        public DateTime createDate { get; set; }
        public String modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
    }
    public class CustomerLevelCategoryDiscountInfo
    {
        public CustomerLevelCategoryDiscountInfo() { }

        public Int64 id { get; set; }
        public String tenantId { get; set; }
        public Int64 levelId { get; set; }
        public String levelNo { get; set; }
        /// <summary>
        /// valueId is an Int64 key that sits beside the no and name strings; nothing in this class
        /// keeps the three in step.
        /// </summary>
        public Int64 valueId { get; set; }
        public String no { get; set; }
        public String name { get; set; }
        public decimal discount { get; set; }
        public DateTime createDate { get; set; }
        public String createUser { get; set; }
        public DateTime modifyDate { get; set; }
        public String modifyUser { get; set; }

    }
}
