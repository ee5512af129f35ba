using System.Collections.Generic;

namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Model for the receipt print template picker. It pairs the bill type with its available
    /// templates and the default template choice.
    /// </summary>
    public class ReceiptPrintSelectPageModel
    {
        /// <summary>
        /// The *_default members below hold the default template in the same 1/2 coding that each
        /// PrintTemplateReponseVModel entry uses.
        /// </summary>
        public string PrintDataId { get; set; }
        /// <summary>
        ///  BillType： 收款:CollectMoney 付款:PayMent 预收冲销:AdvanceOffset 费用支出:ExpenseExpend
        /// </summary>
        public string BillType { get; set; }
        /// <summary>
        /// 模板列表
        /// </summary>
        public List<PrintTemplateReponseVModel> TemplateList { get; set; }
        /// <summary>
        /// 默认模板id
        /// </summary>
        public long TemplateId_default { get; set; }
        /// <summary>
        /// 1否2是
        /// </summary>
        public int IsCreateTemplate_default { get; set; }
        /// <summary>
        /// 默认模板 1关闭 2默认
        /// </summary>
        public int IsDefault_default { get; set; }
    }

    /// <summary>
    /// One template entry. A new entry is not flagged as newly created (1) and is marked as the
    /// default (2) until the caller changes it.
    /// </summary>
    public class PrintTemplateReponseVModel
    {
        public long id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// 是否新建模板。1否2是
        /// </summary>
        public int isCreateTemplate { get; set; } = 1;
        /// <summary>
        /// 是否为默认模板 1关闭 2默认
        /// </summary>
        public int isDefault { get; set; } = 2;
    }
}
