/*
 * Builds, on first use, one shared table that maps each ModuleKeyCode to a PermissionObject
 * holding a permission code string and a web URL path, then answers lookups against it. Either
 * string may be empty: entries in the first region carry no code, and most entries carry no URL.
 * GetModulePermission and GetWebModuleUrl both read through the PermissionDic property, so the
 * first call to either fills the table before it is searched. Both return string.Empty rather than
 * throwing when a key is absent or its entry is null. PermissionObject is the value type, created
 * only through its Wrapper factory.
 */
using System.Collections.Generic;
using PELLABEX.Entity;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// Static-only holder for the module-to-permission table and its two lookup helpers; no
    /// instance state is used, so nothing needs to be constructed before calling it.
    /// </summary>
    public class PermissionUtils
    {
        #region 界面权限(如果菜单查看权限为空，说明已经登录也就可以查看)

        /// <summary>
        /// Backing store for PermissionDic; stays null until the getter first runs, then holds the
        /// same dictionary instance for the rest of the process.
        /// </summary>
        private static Dictionary<ModuleKeyCode, PermissionObject> _permissionDic = null;

        /// <summary>
        /// 所有模块对应的权限（模块编码，权限码）
        /// </summary>
        public static Dictionary<ModuleKeyCode, PermissionObject> PermissionDic
        {
            // Lazy getter: the first read allocates and fills the table, and every later read
            // returns that same instance unchanged, so the Add calls below run once per process
            // unless the field is reset.
            get
            {
                // The null test is the only thing that decides whether the table is built; once
                // assigned, the field is never set back to null in this class, so the fill below
                // does not repeat.
                if (_permissionDic == null)
                {
                    // Created empty and filled by Add, which throws ArgumentException if a key is
                    // already present, so every ModuleKeyCode below must be a distinct enum value
                    // or the first read of PermissionDic fails partway through.
                    _permissionDic = new Dictionary<ModuleKeyCode, PermissionObject>();

                    #region 基础功能菜单

                    // Entries in this region pass an empty code, so GetModulePermission returns
                    // string.Empty for them; per the region note, such modules are treated as
                    // viewable once logged in, and gating them would need a non-empty code here.
                    _permissionDic.Add(ModuleKeyCode.店内换券, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品批量调价, PermissionObject.Wrapper(string.Empty, string.Empty));
                    // A URL is supplied with no code: for ModuleKeyCode.商品促销查询,
                    // GetModulePermission returns string.Empty while GetWebModuleUrl returns
                    // "admin/browsertab/promotiontab/list".
                    _permissionDic.Add(ModuleKeyCode.商品促销查询, PermissionObject.Wrapper(string.Empty, "admin/browsertab/promotiontab/list"));
                    _permissionDic.Add(ModuleKeyCode.商品卡查询, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购查询, PermissionObject.Wrapper(string.Empty, "admin/browsertab/bespeaktab/list"));
                    _permissionDic.Add(ModuleKeyCode.会员查询, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.店铺查询, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.分店查询, PermissionObject.Wrapper(string.Empty, string.Empty));
                    // The URL path is stored as given, with no leading slash or host, so whatever
                    // joins it to a base address must supply those.
                    _permissionDic.Add(ModuleKeyCode.账户登录, PermissionObject.Wrapper(string.Empty, "admin/aboutsystem/list"));
                    _permissionDic.Add(ModuleKeyCode.系统配置, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.锁定系统, PermissionObject.Wrapper(string.Empty, string.Empty));
                    _permissionDic.Add(ModuleKeyCode.回到昨天, PermissionObject.Wrapper(string.Empty, string.Empty));
                    // Registered with empty code and URL like its neighbours, so both lookups
                    // yield string.Empty for ModuleKeyCode.M129, the same result as for a key that
                    // was never added.
                    _permissionDic.Add(ModuleKeyCode.M129, PermissionObject.Wrapper(string.Empty, string.Empty));
                    #endregion

                    #region 基本资料

                    // From here each entry carries a five-character code string;
                    // GetModulePermission returns it exactly as written, for example "10001" for
                    // ModuleKeyCode.店铺资料清单.
                    _permissionDic.Add(ModuleKeyCode.店铺资料清单, PermissionObject.Wrapper("10001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品资料清单, PermissionObject.Wrapper("10002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.分类资料清单, PermissionObject.Wrapper("10003", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.部门资料清单, PermissionObject.Wrapper("10004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.品牌资料清单, PermissionObject.Wrapper("10005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.尺码资料清单, PermissionObject.Wrapper("10006", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.年份资料清单, PermissionObject.Wrapper("10007", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.季节资料清单, PermissionObject.Wrapper("10008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.类型资料清单, PermissionObject.Wrapper("10009", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.供应商资料清单, PermissionObject.Wrapper("10010", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.采购员资料清单, PermissionObject.Wrapper("10011", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.货到及经营方式设定, PermissionObject.Wrapper("10012", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品信息管理, PermissionObject.Wrapper("10013", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.客户资料清单, PermissionObject.Wrapper("10014", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员资料清单, PermissionObject.Wrapper("10015", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.职员资料清单, PermissionObject.Wrapper("10016", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品导出, PermissionObject.Wrapper("10017", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.账户资料清单, PermissionObject.Wrapper("10018", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.秤商品条码管理, PermissionObject.Wrapper("10019", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.柜位设置, PermissionObject.Wrapper("10020", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.扣率序列设定, PermissionObject.Wrapper("10021", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.代销比例设定, PermissionObject.Wrapper("10022", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品差价表, PermissionObject.Wrapper("10023", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购设置, PermissionObject.Wrapper("10024", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.机构导出, PermissionObject.Wrapper("10025", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.机构资料清单, PermissionObject.Wrapper("10026", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购店员, PermissionObject.Wrapper("10027", string.Empty));
                    // For these members the suffix in the enum name repeats the code string passed
                    // to Wrapper, but nothing checks that; the string argument alone is what
                    // GetModulePermission returns.
                    _permissionDic.Add(ModuleKeyCode.基本资料_10028, PermissionObject.Wrapper("10028", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10029, PermissionObject.Wrapper("10029", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10030, PermissionObject.Wrapper("10030", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10031, PermissionObject.Wrapper("10031", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10032, PermissionObject.Wrapper("10032", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10033, PermissionObject.Wrapper("10033", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10034, PermissionObject.Wrapper("10034", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10035, PermissionObject.Wrapper("10035", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10036, PermissionObject.Wrapper("10036", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10037, PermissionObject.Wrapper("10037", string.Empty));
                    // Entries need not be added in code order: "10047" comes before "10038" here.
                    // Dictionary lookup is by key, so the order of Add calls has no effect on
                    // results.
                    _permissionDic.Add(ModuleKeyCode.基本资料_10047, PermissionObject.Wrapper("10047", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10038, PermissionObject.Wrapper("10038", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10040, PermissionObject.Wrapper("10040", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10039, PermissionObject.Wrapper("10039", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10049, PermissionObject.Wrapper("10049", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10050, PermissionObject.Wrapper("10050", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.基本资料_10051, PermissionObject.Wrapper("10051", string.Empty));
                    #endregion

                    #region 会员资料

                    // The code strings written here are not required to be unique across entries;
                    // only the ModuleKeyCode keys must differ, so two modules could share one code
                    // and be granted together.
                    _permissionDic.Add(ModuleKeyCode.会员信息管理, PermissionObject.Wrapper("20001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员抽奖规则设定, PermissionObject.Wrapper("20002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员抽奖, PermissionObject.Wrapper("20004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员等级设定, PermissionObject.Wrapper("20005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.积分规则设定, PermissionObject.Wrapper("20006", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.卡券规则设定, PermissionObject.Wrapper("20007", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.积分调整, PermissionObject.Wrapper("20008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.积分兑现设置, PermissionObject.Wrapper("20009", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.积分兑换设置, PermissionObject.Wrapper("20010", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.是否禁用设置, PermissionObject.Wrapper("20011", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.生日兑换规则设定, PermissionObject.Wrapper("20012", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员资料_20013, PermissionObject.Wrapper("20013", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员资料_20014, PermissionObject.Wrapper("20014", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员资料_20015, PermissionObject.Wrapper("20015", string.Empty));
                    // One of the entries that carries both a code and a URL:
                    // GetModulePermission(ModuleKeyCode.内容配置) gives "20016" and GetWebModuleUrl
                    // gives "admin/browsertab/cardtab/list".
                    _permissionDic.Add(ModuleKeyCode.内容配置, PermissionObject.Wrapper("20016", "admin/browsertab/cardtab/list"));
                    _permissionDic.Add(ModuleKeyCode.积分查询, PermissionObject.Wrapper("20017", "admin/member/point/report/list"));
                    _permissionDic.Add(ModuleKeyCode.积分兑换, PermissionObject.Wrapper("20018", "admin/report/member/point/exchange"));
                    _permissionDic.Add(ModuleKeyCode.会员发送方式, PermissionObject.Wrapper("20034", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.会员登录设置, PermissionObject.Wrapper("20035", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.赠送额度设置, PermissionObject.Wrapper("20036", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.单价类型设置, PermissionObject.Wrapper("20037", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.是否允许扫描上传会员码, PermissionObject.Wrapper("20038", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.播放会员图片地址设置, PermissionObject.Wrapper("20039", string.Empty));

                    // The three record entries below use codes "20021", "20022" and "20033", out
                    // of sequence with the entries above; lookups are by key, so the numeric order
                    // of codes does not matter.
                    _permissionDic.Add(ModuleKeyCode.积分调整记录, PermissionObject.Wrapper("20021", "admin/report/member/point/adjust"));
                    // Passes the literal "" instead of string.Empty for the URL; both denote the
                    // same empty string, so GetWebModuleUrl behaves the same as for the other
                    // URL-less entries.
                    _permissionDic.Add(ModuleKeyCode.积分兑换记录, PermissionObject.Wrapper("20022", ""));
                    _permissionDic.Add(ModuleKeyCode.积分兑现记录, PermissionObject.Wrapper("20033", "admin/report/member/point/product"));
                    #endregion

                    #region 会员卡券管理

                    // Every entry in this region supplies both a code and a URL path, so either
                    // lookup returns a non-empty string for these keys.
                    _permissionDic.Add(ModuleKeyCode.卡券金额调整记录, PermissionObject.Wrapper("20023", "admin/card/amount/change/list"));
                    _permissionDic.Add(ModuleKeyCode.个人充值与消费分析, PermissionObject.Wrapper("20024", "admin/personal/card/analysis/list"));
                    _permissionDic.Add(ModuleKeyCode.分店充值与消费分析, PermissionObject.Wrapper("20025", "admin/store/card/analysis/list"));
                    _permissionDic.Add(ModuleKeyCode.充值报表, PermissionObject.Wrapper("20026", "admin/card/recharge/rpt"));
                    _permissionDic.Add(ModuleKeyCode.消费报表, PermissionObject.Wrapper("20027", "admin/card/consume/rpt"));
                    _permissionDic.Add(ModuleKeyCode.次数卡充值明细, PermissionObject.Wrapper("20028", "admin/times/recharge/detail/list"));
                    _permissionDic.Add(ModuleKeyCode.次数卡充值分析, PermissionObject.Wrapper("20029", "admin/times/recharge/rpt"));
                    _permissionDic.Add(ModuleKeyCode.次数卡消费明细, PermissionObject.Wrapper("20030", "admin/times/consume/detail/list"));
                    _permissionDic.Add(ModuleKeyCode.次数卡消费分析, PermissionObject.Wrapper("20031", "admin/times/consume/rpt"));
                    #endregion

                    #region POS前台
                    // From here codes use a different leading digit than the member entries above;
                    // the table itself attaches no meaning to the digits and simply returns the
                    // stored string.
                    _permissionDic.Add(ModuleKeyCode.POS机管理, PermissionObject.Wrapper("30001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.POS销售参数设定, PermissionObject.Wrapper("30002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.超库存零售, PermissionObject.Wrapper("30003", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.允许打印招牌码, PermissionObject.Wrapper("30004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.整单折扣, PermissionObject.Wrapper("30005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.单项折扣, PermissionObject.Wrapper("30006", string.Empty));
                    // The URL stored with a key is whatever is written here; GetWebModuleUrl does
                    // no check that the path relates to the module name, so changing the screen a
                    // key opens means editing this string.
                    _permissionDic.Add(ModuleKeyCode.取消整单折扣, PermissionObject.Wrapper("30007", "admin/report/deposit/list"));
                    _permissionDic.Add(ModuleKeyCode.修改单价, PermissionObject.Wrapper("30008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.取消单项折扣, PermissionObject.Wrapper("30009", "admin/cross/pick/store"));
                    _permissionDic.Add(ModuleKeyCode.I_D输入, PermissionObject.Wrapper("30010", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.余额查询, PermissionObject.Wrapper("30011", string.Empty));
                    #endregion

                    #region 库存查询
                    // Entries under one #region heading are not limited to one code range: this
                    // region continues into "50001" and the price entries "60001" to "60003"
                    // further down.
                    _permissionDic.Add(ModuleKeyCode.进销存卡片, PermissionObject.Wrapper("40001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品出入库明细, PermissionObject.Wrapper("40002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品汇总, PermissionObject.Wrapper("40003", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品分类汇总, PermissionObject.Wrapper("40004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品查询, PermissionObject.Wrapper("40005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品库存状态查询, PermissionObject.Wrapper("40006", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.供应商汇总, PermissionObject.Wrapper("40007", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.相关流水, PermissionObject.Wrapper("40008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.标签打印进度查询, PermissionObject.Wrapper("40009", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品开市, PermissionObject.Wrapper("40010", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.其它渠道商品明细, PermissionObject.Wrapper("40011", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.需更改商品清单, PermissionObject.Wrapper("40012", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品进销存查询, PermissionObject.Wrapper("40013", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.汇总进销存查询, PermissionObject.Wrapper("40014", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.商品进销存满足考核日期, PermissionObject.Wrapper("40015", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.货品信息, PermissionObject.Wrapper("40016", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.按商品架位查询, PermissionObject.Wrapper("40017", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.按架位查询, PermissionObject.Wrapper("40018", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.货架商品差异报表, PermissionObject.Wrapper("40019", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.虚拟库拆分明细表, PermissionObject.Wrapper("40020", string.Empty));
                    // Still inside the 库存查询 region; region blocks only fold source text and do not
                    // group or partition the dictionary in any way.
                    _permissionDic.Add(ModuleKeyCode.零售出库明细表, PermissionObject.Wrapper("50001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.零售出库汇总表, PermissionObject.Wrapper("50002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.分拣打印设置, PermissionObject.Wrapper("50003", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.拣货作业, PermissionObject.Wrapper("50004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.上架作业, PermissionObject.Wrapper("50005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.拣货出库商品查询, PermissionObject.Wrapper("50006", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.上架入库商品查询, PermissionObject.Wrapper("50007", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.拣货出库商品查询提交, PermissionObject.Wrapper("50008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.解绑虚拟信息, PermissionObject.Wrapper("50009", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.拆分合并打印明细表, PermissionObject.Wrapper("50010", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.按架位商品查询, PermissionObject.Wrapper("50011", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50012, PermissionObject.Wrapper("50012", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50013, PermissionObject.Wrapper("50013", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50014, PermissionObject.Wrapper("50014", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50015, PermissionObject.Wrapper("50015", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50016, PermissionObject.Wrapper("50016", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50017, PermissionObject.Wrapper("50017", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50018, PermissionObject.Wrapper("50018", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50019, PermissionObject.Wrapper("50019", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50020, PermissionObject.Wrapper("50020", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50021, PermissionObject.Wrapper("50021", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50022, PermissionObject.Wrapper("50022", string.Empty));
                    // Numbered members that also carry a URL:
                    // GetWebModuleUrl(ModuleKeyCode.库存_50023) returns
                    // "admin/other/storage/out/ticket/list", while its numbered neighbours without
                    // a URL return string.Empty.
                    _permissionDic.Add(ModuleKeyCode.库存_50023, PermissionObject.Wrapper("50023", "admin/other/storage/out/ticket/list"));
                    _permissionDic.Add(ModuleKeyCode.库存_50024, PermissionObject.Wrapper("50024", "admin/other/storage/ticket/list"));
                    _permissionDic.Add(ModuleKeyCode.库存_50025, PermissionObject.Wrapper("50025", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50026, PermissionObject.Wrapper("50026", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.库存_50033, PermissionObject.Wrapper("50033", "admin/newProduct/list"));
                    // The 价格_ entries sit in this region's block but are separate keys; looking
                    // one up behaves exactly like any other entry.
                    _permissionDic.Add(ModuleKeyCode.价格_60001, PermissionObject.Wrapper("60001", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.价格_60002, PermissionObject.Wrapper("60002", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.价格_60003, PermissionObject.Wrapper("60003", "admin/adjustPrice/list"));
                    #endregion

                    #region 采购参数
                    // Every entry in this region gives a URL except 供货商添加商品, so GetWebModuleUrl
                    // returns a non-empty path for the other keys here.
                    _permissionDic.Add(ModuleKeyCode.采购订单, PermissionObject.Wrapper("70001", "admin/purchaseorder/list"));
                    _permissionDic.Add(ModuleKeyCode.采购单, PermissionObject.Wrapper("70002", "admin/purchasereceipt/list"));
                    _permissionDic.Add(ModuleKeyCode.采购退货单, PermissionObject.Wrapper("70003", "admin/purchasereturn/list"));
                    _permissionDic.Add(ModuleKeyCode.采购促销单, PermissionObject.Wrapper("70004", "admin/purchase/promotion/list"));
                    // Uses a "10045" code inside the purchasing region; GetModulePermission
                    // returns the string as written regardless of which region block the Add sits
                    // in.
                    _permissionDic.Add(ModuleKeyCode.供货商添加商品, PermissionObject.Wrapper("10045", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.费用利益单, PermissionObject.Wrapper("70005", "admin/supplier/bill/ly/list"));
                    _permissionDic.Add(ModuleKeyCode.扣点单, PermissionObject.Wrapper("70006", "admin/supplier/bill/dx/list"));
                    _permissionDic.Add(ModuleKeyCode.扣点返利单, PermissionObject.Wrapper("70007", "admin/supplier/bill/kldx/list"));
                    _permissionDic.Add(ModuleKeyCode.费用单, PermissionObject.Wrapper("70008", "admin/supplier/fee/list"));
                    _permissionDic.Add(ModuleKeyCode.预付款单, PermissionObject.Wrapper("70009", "admin/supplier/prepay/list"));
                    _permissionDic.Add(ModuleKeyCode.供应商结算单, PermissionObject.Wrapper("70010", "admin/supplier/settle/list"));
                    _permissionDic.Add(ModuleKeyCode.供应商付款单, PermissionObject.Wrapper("70011", "admin/supplier/pay/list"));
                    _permissionDic.Add(ModuleKeyCode.商品赔偿单, PermissionObject.Wrapper("70012", "admin/compensation/list"));
                    _permissionDic.Add(ModuleKeyCode.采购明细报表, PermissionObject.Wrapper("70013", "admin/purchase/detail/rpt"));
                    _permissionDic.Add(ModuleKeyCode.采购汇总报表, PermissionObject.Wrapper("70014", "admin/purchase/summary/rpt"));
                    _permissionDic.Add(ModuleKeyCode.利益单综合查询, PermissionObject.Wrapper("70015", "admin/supplier/ly/query/list"));
                    _permissionDic.Add(ModuleKeyCode.扣点单综合查询, PermissionObject.Wrapper("70016", "admin/supplier/dx/query/list"));
                    _permissionDic.Add(ModuleKeyCode.扣点返利单综合查询, PermissionObject.Wrapper("70017", "admin/supplier/kldx/query/list"));
                    #endregion

                    #region 促销参数
                    // The three promotion entries each pair a code in the "8000x" form with a URL
                    // path.
                    _permissionDic.Add(ModuleKeyCode.促销方案, PermissionObject.Wrapper("80001", "admin/promotion/schedule/list"));
                    _permissionDic.Add(ModuleKeyCode.促销单, PermissionObject.Wrapper("80002", "admin/promotion/ticket/list"));
                    // A separate key from ModuleKeyCode.商品促销查询 added in the first region, so both
                    // may exist; they map to different codes and URLs and do not collide in the
                    // dictionary.
                    _permissionDic.Add(ModuleKeyCode.商品促销查询1, PermissionObject.Wrapper("80003", "admin/promotion/query/list"));
                    #endregion

                    #region 预约购设置
                    // Only the first three booking entries carry URLs; the remaining six in this
                    // region return string.Empty from GetWebModuleUrl.
                    _permissionDic.Add(ModuleKeyCode.预约购货品区域, PermissionObject.Wrapper("90001", "admin/bespeak/worker"));
                    _permissionDic.Add(ModuleKeyCode.预约购班次设置, PermissionObject.Wrapper("90002", "admin/bespeak/shifts"));
                    _permissionDic.Add(ModuleKeyCode.预约购排班, PermissionObject.Wrapper("90003", "admin/bespeak/scheduling"));
                    _permissionDic.Add(ModuleKeyCode.预约购货品区域分配, PermissionObject.Wrapper("90004", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购客户领单, PermissionObject.Wrapper("90005", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购订单模板, PermissionObject.Wrapper("90006", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预购金额预警额设置, PermissionObject.Wrapper("90007", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购批量接单, PermissionObject.Wrapper("90008", string.Empty));
                    _permissionDic.Add(ModuleKeyCode.预约购单条接单, PermissionObject.Wrapper("90009", string.Empty));

                    #endregion

                    #region 前端登录参数设置

                    // Sole entry of its region; its "90010" code continues the sequence of the
                    // booking region above.
                    _permissionDic.Add(ModuleKeyCode.前台登录, PermissionObject.Wrapper("90010", "admin/account/login"));

                    #endregion

                    #region 商品扣点设置
                    // "10048" sits in its own region apart from the other 100xx entries; placement
                    // affects only where to find it in source.
                    _permissionDic.Add(ModuleKeyCode.商品扣点设置, PermissionObject.Wrapper("10048", string.Empty));

                    #endregion

                    #region 禁用会员设置
                    // Last Add in the table; a key added after this point would still be written
                    // only on the first read, because the fill runs once.
                    _permissionDic.Add(ModuleKeyCode.是否启用禁用会员即时发送短信, PermissionObject.Wrapper("20040", string.Empty));
                    #endregion
                }
                // Returns the live dictionary instance, not a copy, so any Add, Remove or
                // overwrite a caller makes through PermissionDic is seen by every later lookup,
                // including GetModulePermission and GetWebModuleUrl.
                return _permissionDic;
            }
        }
        /// <summary>
        /// 获得该模块对应的权限
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetModulePermission(ModuleKeyCode code)
        {
            // Reading PermissionDic here triggers the lazy fill if it has not happened yet, so
            // this method is safe to call first. An unknown key falls through to the final return
            // rather than throwing KeyNotFoundException.
            if (PermissionDic.ContainsKey(code))
            {
                // Looks the key up again after ContainsKey; between the two reads nothing in this
                // method changes the dictionary.
                PermissionObject permissionObject = PermissionDic[code];
                // Entries made by Wrapper are never null, but the dictionary is public and
                // mutable, so a null value stored by a caller is mapped to string.Empty here
                // instead of causing a NullReferenceException.
                if (permissionObject == null)
                {
                    return string.Empty;
                }
                // May be string.Empty for entries registered with no code, for example
                // ModuleKeyCode.会员查询; a null code passed to Wrapper would come back as null here.
                return permissionObject.Code;
            }
            // Unknown key: returns the same string.Empty as a module registered with no code, so
            // callers cannot tell the two cases apart from the result alone.
            return string.Empty;
        }
        /// <summary>
        /// 获得该模块对应的URL地址（为了后期替换为后台URL权限做准备）
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetWebModuleUrl(ModuleKeyCode code)
        {
            // Same lookup pattern as GetModulePermission but reads the Url field; for
            // ModuleKeyCode.采购订单 it returns "admin/purchaseorder/list".
            if (PermissionDic.ContainsKey(code))
            {
                PermissionObject permissionObject = PermissionDic[code];
                if (permissionObject == null)
                {
                    return string.Empty;
                }
                // Returns string.Empty for the many entries registered without a URL, which is
                // indistinguishable from an unknown key or a null entry.
                return permissionObject.Url;
            }
            return string.Empty;
        }

        #endregion
    }

    /// <summary>
    /// 权限对象
    /// </summary>
    public class PermissionObject
    {
        /// <summary>
        /// Public and writable, so a caller holding an entry from PermissionDic can change it and
        /// alter what GetModulePermission returns for that key.
        /// </summary>
        public string Code = string.Empty;
        /// <summary>
        /// Public and writable like Code; read by GetWebModuleUrl.
        /// </summary>
        public string Url = string.Empty;

        /// <summary>
        /// Private, so outside code can only create instances through Wrapper.
        /// </summary>
        private PermissionObject(string code, string url)
        {
            // The initializers above are overwritten here, so passing null leaves the field null
            // rather than string.Empty.
            Code = code;
            Url = url;
        }

        /// <summary>
        /// 生成权限对象
        /// </summary>
        /// <param name="code"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static PermissionObject Wrapper(string code, string url)
        {
            // Always returns a new object, so entries never share an instance and changing one
            // entry's fields leaves the others unaffected.
            return new PermissionObject(code, url);
        }
    }
}
