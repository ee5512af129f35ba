using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase.Order
{
    /// <summary>
    /// 联营账款单头信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseBillLYHeadInfo
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        [JsonProperty(PropertyName = "supplierId")]
        public string SupplierId { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [JsonProperty(PropertyName = "supplierInfo")]
        public string SupplierInfo { get; set; }

        /// <summary>
        /// 供应商地址
        /// </summary>
        [JsonProperty(PropertyName = "supplierAddress")]
        public string SupplierAddress { get; set; }

        /// <summary>
        /// 开户银行
        /// </summary>
        [JsonProperty(PropertyName = "bankName")]
        public string BankName { get; set; }

        /// <summary>
        /// 银行账号
        /// </summary>
        [JsonProperty(PropertyName = "bankCardNo")]
        public string BankCardNo { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        [JsonProperty(PropertyName = "taxId")]
        public string TaxId { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        [JsonProperty(PropertyName = "storeInfo")]
        public string StoreInfo { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// 合计金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 其他金额
        /// </summary>
        [JsonProperty(PropertyName = "otherAmount")]
        public decimal OtherAmount { get; set; }

        /// <summary>
        /// 供应商税额
        /// </summary>
        [JsonProperty(PropertyName = "supplierTaxAmount")]
        public decimal SupplierTaxAmount { get; set; }

        /// <summary>
        /// 供应商税率
        /// </summary>
        [JsonProperty(PropertyName = "supplierTaxRate")]
        public decimal SupplierTaxRate { get; set; }

        /// <summary>
        /// 保底结算金额
        /// </summary>
        [JsonProperty(PropertyName = "minSettleAmount")]
        public decimal MinSettleAmount { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        [JsonProperty(PropertyName = "taxAmount")]
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// 合计税额
        /// </summary>
        [JsonProperty(PropertyName = "totalTaxAmount")]
        public decimal TotalTaxAmount { get; set; }

        /// <summary>
        /// 扣点金额
        /// </summary>
        [JsonProperty(PropertyName = "deductionAmount")]
        public decimal DeductionAmount { get; set; }

        /// <summary>
        /// 合计扣点金额
        /// </summary>
        [JsonProperty(PropertyName = "totalDeductionAmount")]
        public decimal TotalDeductionAmount { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        [JsonProperty(PropertyName = "payableAmount")]
        public decimal PayableAmount { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [JsonProperty(PropertyName = "confirmUser")]
        public string ConfirmUser { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
