using System;

namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Wholesale switches are held as strings, so callers compare text values rather than booleans.
    /// Properties with an initializer start at that value on a new instance; the rest start as null
    /// until set.
    /// </summary>
    public class WholesaleSettingVModel
    {
        /// <summary>
        /// 禁止修改仓库
        /// </summary>
		public String banModifyWharehouse { get; set; }
        /// <summary>
        /// 退货后提示是否结算
        /// </summary>
		public String promptWhetherToSettleAfterReturn { get; set; }
        /// <summary>
        /// 单据打印客户编号
        /// </summary>
		public String printCustomerNo { get; set; }
        /// <summary>
        /// 单据打印-批发订单 对应标签页2-8
        /// </summary>
		public String printCustomerNoForOrder { get; set; }
        /// <summary>
        /// 单据打印-批发出库 对应标签页2-8
        /// </summary>
		public String printCustomerNoForSell { get; set; }
        /// <summary>
        /// 单据打印-批发退货 对应标签页2-8
        /// </summary>
		public String printCustomerNoForReturn { get; set; }
        /// <summary>
        /// 库存不足，批发出库不允许保存
        /// </summary>
		public String notAllowSellWhenStockShort { get; set; }
        /// <summary>
        ///  库存不足，批发订单不允许保存
        /// </summary>
		public String notAllowOrderWhenStockShort { get; set; }
        /// <summary>
        ///  业务员选货只能选指定配送人下的客户
        /// </summary>
		public String orderInDesignatedInstitution { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null unless the caller or deserializer fills it in.
        /// </summary>
        public String showCustomerByWorkerType { get; set; }
        /// <summary>
        /// Both day counts default to 30 when a new settings object is created and nothing
        /// overrides them.
        /// </summary>
        public int orderValidDay { get; set; } = 30;
        /// <summary>
        /// 订单付款天数
        /// </summary>
        public int orderPayDay { get; set; } = 30;
        /// <summary>
        /// 单价为零商品不允许保存  1:批发订单 2:批发出库 3:批发退货
        /// </summary>
        public String banSaveWhenZeroPriceExists { get; set; } = "1";
        /// <summary>
        /// 出库必须从批发订单关联生成
        /// </summary>
        public String salesRefeOrder { get; set; } = "1";
        /// <summary>
        /// 禁止调整选货数量
        /// </summary>
		public String banModifyQuantity { get; set; } = "1";
        /// <summary>
        /// 禁止修改价格
        /// </summary>
        public String banModifyPrice { get; set; } = "1";
        /// <summary>
        /// 一次只能从一张订单生成
        /// </summary>
        public String orderRefeOneTime { get; set; } = "1";
        /// <summary>
        /// 必须从批发出库关联生成
        /// </summary>
        public String returnRefeOrder { get; set; } = "1";
        /// <summary>
        /// 退货价格从原出库价格带出：是，否，倍数
        /// </summary>
        public String returnRefePrice { get; set; } = "1";
        /// <summary>
        /// 提示是否结算
        /// </summary>
        public String promptWhetherToSettleAfterSale { get; set; } = "1";
        /// <summary>
        /// 更新客户最新价格:0，不修改;1 修改相同；2 默认修改
        /// </summary>
        public String updateCustomPriceAfterSale { get; set; } = "1";
        /// <summary>
        /// 禁止审核当信用不足
        /// </summary>
        public String banAuditWhenInsufficientCredit { get; set; } = "1";
        /// <summary>
        /// 界面显示客户的信息，做单点击客户名称可显示
        /// </summary>
        public String showCustomerInfo { get; set; } = "1";
        /// <summary>
        /// 禁止审核当商品的售价小于价格系统里设定的表价
        /// </summary>
        public String banAuditWhenpriceLTminprice { get; set; } = "1";
        /// <summary>
        /// 禁止审核授权
        /// </summary>
        public String banAuditWhenNeedPayPassword { get; set; } = "1";
        /// <summary>
        /// 联谊计算
        /// </summary>
        public String wholesaleFclPurchaase { get; set; } = "1";
        /// <summary>
        /// 客户联系人
        /// </summary>
        public String customerPeople { get; set; } = "1";
        /// <summary>
        /// 客户联系电话
        /// </summary>
        public String customerPeopleTel { get; set; } = "1";
        /// <summary>
        /// 批发订单分推荐价格计算：是，否，倍数
        /// </summary>
        public String priceTips { get; set; }
        /// <summary>
        /// 批发订单分推荐价格计算：是，否，倍数
        /// </summary>
        public String priceTipsForOrder { get; set; }
        /// <summary>
        /// 批发出库分推荐价格计算：是，否，倍数
        /// </summary>
        public String priceTipsForSell { get; set; }

        /// <summary>
        /// 批发选货界面点击产品时，选中负责产品的供应商合并销售
        /// </summary>
        public String wholesaleSelectWorkerProduct { get; set; }
        /// <summary>
        /// 批发出库，订单价格校验，当商品，单价都一样；数量不一样；提示是否将订单上的数量叠加到选货表中
        /// </summary>
        public String wholesaleTipsWhenProductSame { get; set; }
        /// <summary>
        /// 仓库数据取前一次访问的记录 批发需求订单等界面选货使用
        /// </summary>
        public String defaultLastWarehouse { get; set; }
    }
}
