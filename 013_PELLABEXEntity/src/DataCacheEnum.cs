/*
 * Keys that each pick one cached data list. Every LIST_ member is a separate cache, and the other
 * names are aliases that take a LIST_ member's value, so code using any of them reads and writes
 * the same cache. Only LIST_PRODUCT_CATEGORY has a written number (1). Every other LIST_ member
 * has no initializer and takes the member declared just before it plus one, which makes
 * declaration order part of each key. No member equals 0, so default(DataCacheEnum) names no
 * cache.
 */
namespace PELLABEX.Entity
{
    /// <summary>
    /// 数据缓存类型枚举
    /// </summary>
    public enum DataCacheEnum
    {
        /// <summary>
        /// These refer forward to LIST_PROMOTION_ENTITY, which C# allows in enum initializers. They
        /// take its value, 50, not 0, even though they are declared first.
        /// </summary>
        PROMOTION = LIST_PROMOTION_ENTITY,
        Promotion = LIST_PROMOTION_ENTITY,
        /// <summary>
        /// 商品类别
        /// </summary>
        LIST_PRODUCT_CATEGORY = 1,
        /// <summary>
        /// LIST_PRODUCT_CATEGORY above is the one fixed point, 1, and changing it would renumber
        /// every implicit LIST_ member after it. These names all resolve to 1.
        /// </summary>
        ALL_CATEGORY_LIST = LIST_PRODUCT_CATEGORY,
        BASE_DATA_CATEGORY = LIST_PRODUCT_CATEGORY,
        CACHE_PRODUCT_CATEGORY_REPORT_BUILDER = LIST_PRODUCT_CATEGORY,
        CATEGORY = LIST_PRODUCT_CATEGORY,
        Category = LIST_PRODUCT_CATEGORY,
        CategoryCache = LIST_PRODUCT_CATEGORY,
        DATA = LIST_PRODUCT_CATEGORY,
        PRODUCT_CATEGORY = LIST_PRODUCT_CATEGORY,
        PRODUCT_CATEGORY_ALL = LIST_PRODUCT_CATEGORY,
        PRODUCT_CATEGORY_OPTIONS = LIST_PRODUCT_CATEGORY,
        ProductCategory = LIST_PRODUCT_CATEGORY,
        T_PRODUCT_CATEGORY = LIST_PRODUCT_CATEGORY,
        /// <summary>
        /// 商品信息扩展
        /// </summary>
        LIST_PRODUCTEXT,
        /// <summary>
        /// LIST_PRODUCTEXT above is 2: with no initializer it takes the member right before it,
        /// T_PRODUCT_CATEGORY (1), plus one. Aliases sit directly after their primary so that the
        /// next implicit member still counts on from the primary's value.
        /// </summary>
        BasicProduct = LIST_PRODUCTEXT,
        DATA_STORE_PRODUCT = LIST_PRODUCTEXT,
        PRODUCT = LIST_PRODUCTEXT,
        PRODUCT_CACHE = LIST_PRODUCTEXT,
        PRODUCT_DATA = LIST_PRODUCTEXT,
        PRODUCT_EXT = LIST_PRODUCTEXT,
        Product = LIST_PRODUCTEXT,
        ProductAssociated = LIST_PRODUCTEXT,
        ProductBasicData = LIST_PRODUCTEXT,
        ProductExt = LIST_PRODUCTEXT,
        ProductList = LIST_PRODUCTEXT,
        StoreNews = LIST_PRODUCTEXT,
        /// <summary>
        /// 资源信息
        /// </summary>
        LIST_RESOURCE,
        /// <summary>
        /// 完整模块信息
        /// </summary>
        LIST_MODULE,
        /// <summary>
        /// LIST_RESOURCE above is 3 and LIST_MODULE is 4; these aliases are all 4.
        /// </summary>
        CashierSideMenu = LIST_MODULE,
        MODULE = LIST_MODULE,
        MODULE_INFO = LIST_MODULE,
        /// <summary>
        /// 理由原因
        /// </summary>
        LIST_REASON,
        /// <summary>
        /// 支付方式
        /// </summary>
        LIST_PAYMODE,
        /// <summary>
        /// LIST_REASON is 5 and LIST_PAYMODE is 6, the value PAYMODE shares.
        /// </summary>
        PAYMODE = LIST_PAYMODE,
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
        /// LIST_MAKE_INFO is 7, LIST_MAKE_CATEGORY is 8 and LIST_WORKER_ROLE is 9.
        /// </summary>
        WORKER_ROLE = LIST_WORKER_ROLE,
        /// <summary>
        /// 员工模块
        /// </summary>
        LIST_WORKER_MODULE,
        /// <summary>
        /// LIST_WORKER_MODULE is 10.
        /// </summary>
        PosWorkerModule = LIST_WORKER_MODULE,
        /// <summary>
        /// 员工列表
        /// </summary>
        LIST_WORKER,
        /// <summary>
        /// LIST_WORKER is 11; these four names all reach the staff list cache.
        /// </summary>
        AllWorker = LIST_WORKER,
        Cashier = LIST_WORKER,
        PosUser = LIST_WORKER,
        WORKER = LIST_WORKER,
        /// <summary>
        /// 会员分组
        /// </summary>
        LIST_MEMBER_TAG_GROUP,
        /// <summary>
        /// LIST_MEMBER_TAG_GROUP is 12.
        /// </summary>
        MemberTagGroup = LIST_MEMBER_TAG_GROUP,
        /// <summary>
        /// 会员标签
        /// </summary>
        LIST_MEMBER_TAG,
        /// <summary>
        /// LIST_MEMBER_TAG is 13.
        /// </summary>
        MemberTag = LIST_MEMBER_TAG,
        /// <summary>
        /// 会员类型
        /// </summary>
        LIST_MEMBER_TYPE,
        /// <summary>
        /// 会员级别
        /// </summary>
        LIST_MEMBER_LEVEL,
        /// <summary>
        /// LIST_MEMBER_TYPE is 14 and LIST_MEMBER_LEVEL is 15.
        /// </summary>
        MEMBER_LEVEL = LIST_MEMBER_LEVEL,
        MEMBER_LEVEL_CACHE = LIST_MEMBER_LEVEL,
        MemberLevel = LIST_MEMBER_LEVEL,
        /// <summary>
        /// 系统参数设置
        /// </summary>
        LIST_LINE_SYSTEM_SET,
        /// <summary>
        /// LIST_LINE_SYSTEM_SET is 16.
        /// </summary>
        LineSystemSet = LIST_LINE_SYSTEM_SET,
        /// <summary>
        /// 优惠卷
        /// </summary>
        LIST_PROMOTION_TICKET,
        ///<summary>
        ///计次项目
        /// </summary>
        LIST_TIMES_COUNT_PROJECT,
        /// <summary>
        /// LIST_PROMOTION_TICKET is 17 and LIST_TIMES_COUNT_PROJECT is 18.
        /// </summary>
        BespeakProjectLists = LIST_TIMES_COUNT_PROJECT,
        /// <summary>
        /// 积分规则
        /// </summary>
        LIST_MEMBER_POINT_RULE,
        /// <summary>
        /// 门店信息
        /// </summary>
        LIST_STORE_INFO,
        /// <summary>
        /// LIST_MEMBER_POINT_RULE is 19 and LIST_STORE_INFO is 20. The largest alias group follows,
        /// and every name in it is worth 20.
        /// </summary>
        AllStore = LIST_STORE_INFO,
        All_Store_Cache = LIST_STORE_INFO,
        BASE_STORE = LIST_STORE_INFO,
        BasicData_Store = LIST_STORE_INFO,
        CACHE_STORE_INFO = LIST_STORE_INFO,
        CACHE_STORE_LIST = LIST_STORE_INFO,
        DispatchStore = LIST_STORE_INFO,
        DroplistStore = LIST_STORE_INFO,
        LoginStoreInfo = LIST_STORE_INFO,
        MerchantStoreSourceCache = LIST_STORE_INFO,
        PERMISSIONS_STORE = LIST_STORE_INFO,
        QUERY_STORE_LIST = LIST_STORE_INFO,
        STORE = LIST_STORE_INFO,
        STOREINFO_DATA = LIST_STORE_INFO,
        STORES = LIST_STORE_INFO,
        STORE_ALL = LIST_STORE_INFO,
        STORE_INFO = LIST_STORE_INFO,
        STORE_INFO_LOAD = LIST_STORE_INFO,
        STORE_LIST = LIST_STORE_INFO,
        STORE_NO_DISPATCH_LIST = LIST_STORE_INFO,
        Store = LIST_STORE_INFO,
        StoreDailyPlanCreate = LIST_STORE_INFO,
        StoreData = LIST_STORE_INFO,
        StoreInfo = LIST_STORE_INFO,
        /// <summary>
        /// 仓库信息
        /// </summary>
        LIST_WAREHOUSE_INFO,
        /// <summary>
        /// LIST_WAREHOUSE_INFO is 21.
        /// </summary>
        WAREHOUE_DATA = LIST_WAREHOUSE_INFO,
        WAREHOUSE = LIST_WAREHOUSE_INFO,
        /// <summary>
        /// 品牌信息
        /// </summary>
        LIST_PRODUCT_BRAND,
        /// <summary>
        /// LIST_PRODUCT_BRAND is 22.
        /// </summary>
        BASE_DATA_PRODUCT_BRAND = LIST_PRODUCT_BRAND,
        BRAND = LIST_PRODUCT_BRAND,
        BRAND_INFO = LIST_PRODUCT_BRAND,
        BRAND_LIST = LIST_PRODUCT_BRAND,
        Brand = LIST_PRODUCT_BRAND,
        PRODUCT_BRAND = LIST_PRODUCT_BRAND,
        PRODUCT_BRAND_BY_USER = LIST_PRODUCT_BRAND,
        PRODUCT_BRAND_LIST = LIST_PRODUCT_BRAND,
        PURCHASE_PRODUCT_BRAND = LIST_PRODUCT_BRAND,
        ProductBrand = LIST_PRODUCT_BRAND,
        ProductBrands = LIST_PRODUCT_BRAND,
        T_PRODUCT_BRAND = LIST_PRODUCT_BRAND,
        品牌基础信息 = LIST_PRODUCT_BRAND,
        /// <summary>
        /// 供应商档案
        /// </summary>
        LIST_SUPPLIER,
        /// <summary>
        /// LIST_SUPPLIER is 23.
        /// </summary>
        AllSupplier = LIST_SUPPLIER,
        CACHE_ALL_SUPLLIER = LIST_SUPPLIER,
        COMMON_SUPPLIER_CACHE = LIST_SUPPLIER,
        PRODUCT_SUPPLIER_LIST = LIST_SUPPLIER,
        PURCHASE_SUPPLIER = LIST_SUPPLIER,
        PurchaseReceiptSupplier = LIST_SUPPLIER,
        SUPPLIER = LIST_SUPPLIER,
        SUPPLIER_LIST = LIST_SUPPLIER,
        SUPPLIER_LOAD = LIST_SUPPLIER,
        Supplier = LIST_SUPPLIER,
        SupplierCacheKey = LIST_SUPPLIER,
        /// <summary>
        /// 支付参数
        /// </summary>
        LIST_PAYMENT_PARAMETER,
        /// <summary>
        /// LIST_PAYMENT_PARAMETER is 24.
        /// </summary>
        PAY_PARAMETER_LIST = LIST_PAYMENT_PARAMETER,
        PaymentParameter = LIST_PAYMENT_PARAMETER,
        Payment_paramter = LIST_PAYMENT_PARAMETER,
        /// <summary>
        /// 打印模板
        /// </summary>
        LIST_PRINTER_ITEM,
        /// <summary>
        /// 会员卡类型
        /// </summary>
        LIST_MEMBER_CARD_TYPE,
        /// <summary>
        /// LIST_PRINTER_ITEM is 25 and LIST_MEMBER_CARD_TYPE is 26.
        /// </summary>
        DC_MemberCardType = LIST_MEMBER_CARD_TYPE,
        MEMBER_CARD_TYPE = LIST_MEMBER_CARD_TYPE,
        MemberCardType = LIST_MEMBER_CARD_TYPE,
        会员卡种 = LIST_MEMBER_CARD_TYPE,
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
        /// Between the card-type aliases and here, no primary has an alias: LIST_LINE_SALES_SETTING
        /// is 27, LIST_MAPPING_PRODUCT_ELEME 28, LIST_PRINTER_TICKET 29, LIST_URLS 30,
        /// LIST_PLATEFORM 31 and LIST_HOTSELLING 32.
        /// </summary>
        HOTSELLING = LIST_HOTSELLING,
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
        /// LIST_KITPLAN (33) through LIST_PRODUCT_UNIT (41) follow in order, so LIST_OEM above is
        /// 42.
        /// </summary>
        LOGO = LIST_OEM,
        OEM_TEMPLATE = LIST_OEM,
        /// <summary>
        /// 品种条码
        /// </summary>
        LIST_PRODUCT_CODE,
        /// <summary>
        /// LIST_PRODUCT_CODE is 43.
        /// </summary>
        PRODUCT_CODE_DATA = LIST_PRODUCT_CODE,
        /// <summary>
        /// 会员
        /// </summary>
        LIST_MEMBER,
        /// <summary>
        /// LIST_MEMBER is 44.
        /// </summary>
        DC_Member = LIST_MEMBER,
        Member = LIST_MEMBER,
        /// <summary>
        /// 会员卡
        /// </summary>
        LIST_MEMBER_CARD,
        /// <summary>
        /// LIST_MEMBER_CARD is 45.
        /// </summary>
        DC_MemberCard = LIST_MEMBER_CARD,
        MemberCard = LIST_MEMBER_CARD,

        /// <summary>
        /// Takes 46, one more than MemberCard.
        /// </summary>
        LIST_SMALL_RECHARED_MARKET,
        /// <summary>
        /// 店员门店权限控制
        /// </summary>
        LIST_WORKER_STORE_RULE,
        /// <summary>
        /// LIST_WORKER_STORE_RULE is 47.
        /// </summary>
        WORKER_STORE_RULE = LIST_WORKER_STORE_RULE,
        WORKER_STORE_RULE_CACHE = LIST_WORKER_STORE_RULE,
        /// <summary>
        /// 商品组合包
        /// </summary>
        LIST_PRODUCT_SPEC_BAG,
        /// <summary>
        /// 客户档案
        /// </summary>
        LIST_CUSTOMER,
        // 调用方使用的缓存名：同一缓存（按所存实体类型）取同一键（别名写在原名之后：ToString 可返回任一同值名，存储、发送与显示的文本用 EnumName.Name 取先声明的原名）
        /// <summary>
        /// 促销活动（PromotionEntity）
        /// </summary>
        LIST_PROMOTION_ENTITY,
        /// <summary>
        /// 会员卡介质类型
        /// </summary>
        LIST_MEDIUM_TYPE,
        /// <summary>
        /// Above this point LIST_PRODUCT_SPEC_BAG is 48, LIST_CUSTOMER 49, LIST_PROMOTION_ENTITY 50
        /// and LIST_MEDIUM_TYPE 51. From here on, aliases of many different values are mixed
        /// together, so a new LIST_ member without an initializer must go above them. Placed after
        /// Worker_Store_Rule (47), it would take 48 and share a key with LIST_PRODUCT_SPEC_BAG.
        /// </summary>
        Param_HotSellingProduct = LIST_HOTSELLING,
        SystemSet = LIST_LINE_SYSTEM_SET,
        MAKE_CATEGORY = LIST_MAKE_CATEGORY,
        Make = LIST_MAKE_INFO,
        Medium = LIST_MEDIUM_TYPE,
        MemberLevels = LIST_MEMBER_LEVEL,
        MEMBER_TYPE = LIST_MEMBER_TYPE,
        Module = LIST_MODULE,
        ModuleBasicData = LIST_MODULE,
        POS_CONFIG_MODULER = LIST_MODULE,
        菜单块 = LIST_MODULE,
        OemTemplate = LIST_OEM,
        POS_CONFIG_PAY_MODE = LIST_PAYMODE,
        PayMode = LIST_PAYMODE,
        支付方式 = LIST_PAYMODE,
        ProductPlus = LIST_PLUSPRODUCT,
        ZHEKOU = LIST_PLUSPRODUCT,
        打印机 = LIST_PRINTER_ITEM,
        PrintTicketSetting = LIST_PRINTER_TICKET,
        PrinterTicket = LIST_PRINTER_TICKET,
        PrintImg = LIST_PRINT_IMG,
        TOTALPRODUCT_CONNECTOR_TABLE = LIST_PRODUCTEXT,
        商品品牌列表 = LIST_PRODUCT_BRAND,
        ProductUnit = LIST_PRODUCT_UNIT,
        PromotionEntity = LIST_PROMOTION_ENTITY,
        StoreInfoCacheKey = LIST_STORE_INFO,
        StoreInfoList = LIST_STORE_INFO,
        StoreList = LIST_STORE_INFO,
        Stores = LIST_STORE_INFO,
        门店信息 = LIST_STORE_INFO,
        门店列表 = LIST_STORE_INFO,
        T_SUPPLIER = LIST_SUPPLIER,
        供应商列表 = LIST_SUPPLIER,
        Warehouse = LIST_WAREHOUSE_INFO,
        WarehouseList = LIST_WAREHOUSE_INFO,
        WarehouseProduct = LIST_WAREHOUSE_INFO,
        WORKER_CACHE = LIST_WORKER,
        Worker = LIST_WORKER,
        WorkerAll = LIST_WORKER,
        WORKER_MODULE = LIST_WORKER_MODULE,
        WorkerRole = LIST_WORKER_ROLE,
        WorkerRoles = LIST_WORKER_ROLE,
        WorkStoreRule = LIST_WORKER_STORE_RULE,
        WorkerStoreRule = LIST_WORKER_STORE_RULE,
        WorkerStoreRuleDataList = LIST_WORKER_STORE_RULE,
        Worker_Store_Rule = LIST_WORKER_STORE_RULE,
    }
}
