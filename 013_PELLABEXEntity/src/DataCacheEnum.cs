namespace PELLABEX.Entity
{
    /// <summary>
    /// 数据缓存类型枚举
    /// </summary>
    public enum DataCacheEnum
    {
        /// <summary>
        /// 商品类别
        /// </summary>
        LIST_PRODUCT_CATEGORY = 1,
        /// <summary>
        /// 商品信息扩展
        /// </summary>
        LIST_PRODUCTEXT,
        /// <summary>
        /// 资源信息
        /// </summary>
        LIST_RESOURCE,
        /// <summary>
        /// 完整模块信息
        /// </summary>
        LIST_MODULE,
        /// <summary>
        /// 理由原因
        /// </summary>
        LIST_REASON,
        /// <summary>
        /// 支付方式
        /// </summary>
        LIST_PAYMODE,
        /// <summary>
        /// 厨打信息
        /// </summary>
        LIST_MAKE_INFO,
        /// <summary>
        /// 厨打类别
        /// </summary>
        LIST_MAKE_CATEGORY,
        /// <summary>
        /// 员工角色
        /// </summary>
        LIST_WORKER_ROLE,
        /// <summary>
        /// 员工模块
        /// </summary>
        LIST_WORKER_MODULE,
        /// <summary>
        /// 员工列表
        /// </summary>
        LIST_WORKER,
        /// <summary>
        /// 会员分组
        /// </summary>
        LIST_MEMBER_TAG_GROUP,
        /// <summary>
        /// 会员标签
        /// </summary>
        LIST_MEMBER_TAG,
        /// <summary>
        /// 会员类型
        /// </summary>
        LIST_MEMBER_TYPE,
        /// <summary>
        /// 会员级别
        /// </summary>
        LIST_MEMBER_LEVEL,
        /// <summary>
        /// 系统参数设置
        /// </summary>
        LIST_LINE_SYSTEM_SET,
        /// <summary>
        /// 优惠卷
        /// </summary>
        LIST_PROMOTION_TICKET,
        ///<summary>
        ///计次项目
        /// </summary>
        LIST_TIMES_COUNT_PROJECT,
        /// <summary>
        /// 积分规则
        /// </summary>
        LIST_MEMBER_POINT_RULE,
        /// <summary>
        /// 门店信息
        /// </summary>
        LIST_STORE_INFO,
        /// <summary>
        /// 仓库信息
        /// </summary>
        LIST_WAREHOUSE_INFO,
        /// <summary>
        /// 品牌信息
        /// </summary>
        LIST_PRODUCT_BRAND,
        /// <summary>
        /// 供应商档案
        /// </summary>
        LIST_SUPPLIER,
        /// <summary>
        /// 支付参数
        /// </summary>
        LIST_PAYMENT_PARAMETER,
        /// <summary>
        /// 打印模板
        /// </summary>
        LIST_PRINTER_ITEM,
        /// <summary>
        /// 会员卡类型
        /// </summary>
        LIST_MEMBER_CARD_TYPE,
        /// <summary>
        /// 线上参数设置
        /// </summary>
        LIST_LINE_SALES_SETTING,
        /// <summary>
        /// 门店商品信息
        /// </summary>
        LIST_MAPPING_PRODUCT_ELEME,
        /// <summary>
        /// 后厨打印模板
        /// </summary>
        LIST_PRINTER_TICKET,
        /// <summary>
        /// 网络url
        /// </summary>
        LIST_URLS,
        /// <summary>
        /// 平台信息
        /// </summary>
        LIST_PLATEFORM,
        /// <summary>
        /// 拼团-热卖商品
        /// </summary>
        LIST_HOTSELLING,
        /// <summary>
        /// 组合商品方案
        /// </summary>
        LIST_KITPLAN,
        /// <summary>
        /// 应用参数
        /// </summary>
        LIST_BASEPARAMETER,
        /// <summary>
        /// Plus会员购买商品
        /// </summary>
        LIST_PLUSPRODUCT,
        /// <summary>
        /// 企迈数据清单
        /// </summary>
        LIST_WORKER_DATA,
        /// <summary>
        /// 打印模板
        /// </summary>
        LIST_PRINT_IMG,
        /// <summary>
        /// 支付组参数
        /// </summary>
        LIST_PAYMENT_GROUP_PARAMETER,
        /// <summary>
        /// 往来物控制
        /// </summary>
        LIST_PRODUCT_CONTACT,
        /// <summary>
        /// 会员卡类型消费范围
        /// </summary>
        LIST_MEMBER_CARD_TYPE_CONSUME_RANGE,
        /// <summary>
        /// 货品单位
        /// </summary>
        LIST_PRODUCT_UNIT,

        /// <summary>
        /// OEM
        /// </summary>
        LIST_OEM,
        /// <summary>
        /// 品种条码
        /// </summary>
        LIST_PRODUCT_CODE,
        /// <summary>
        /// 会员
        /// </summary>
        LIST_MEMBER,
        /// <summary>
        /// 会员卡
        /// </summary>
        LIST_MEMBER_CARD,

        /// <summary>
        /// Numbering is implicit from LIST_PRODUCT_CATEGORY = 1, so each member's value is its
        /// position; inserting or removing one renumbers everything after it and breaks any stored
        /// or exchanged cache key. Append new kinds at the end. Two members carry the same doc text
        /// for print templates but stay distinct values.
        /// </summary>
        LIST_SMALL_RECHARED_MARKET,
        /// <summary>
        /// 店员门店权限控制
        /// </summary>
        LIST_WORKER_STORE_RULE,
        /// <summary>
        /// 商品组合包
        /// </summary>
        LIST_PRODUCT_SPEC_BAG,
        /// <summary>
        /// 客户档案
        /// </summary>
        LIST_CUSTOMER,
    }
}
