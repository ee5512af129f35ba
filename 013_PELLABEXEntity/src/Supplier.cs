/*
 * Holds a supplier's master data, mapped by NPoco to pos_supplier and by Json.NET to JSON, and
 * each stored property shares one name between its column and its JSON key. The id key is not
 * auto-incremented, so the key value must already be on the object before an insert. Flags such as
 * FrozenMoney and FrozenBusiness are plain ints that use the 0/1 codes from their comments, and
 * nothing here rejects other values. ManagerTypeStr is the only computed member: it turns the
 * ManagerType code into display text and is kept out of both the table and the JSON.
 */
using Newtonsoft.Json;
using System;
using NPoco;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_supplier")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Supplier : BaseEntity
    {
        /// <summary>
        /// Sets no defaults, so numeric fields start at 0 and strings, including ManagerType, start
        /// at null.
        /// </summary>
        public Supplier() { }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "rem")]
        [Column("rem")]
        public string Rem { get; set; }

        /// <summary>
        /// 进货周期
        /// </summary>
        [JsonProperty(PropertyName = "purchaseCycle")]
        [Column("purchaseCycle")]
        public int PurchaseCycle { get; set; }

        /// <summary>
        /// 经营类型
        /// L=联营
        /// G=购销
        /// D=代销
        /// K=扣率代销
        /// </summary>
        [JsonProperty(PropertyName = "managerType")]
        [Column("managerType")]
        public string ManagerType { get; set; }

        /// <summary>
        /// 从属机构
        /// </summary>
        [JsonProperty(PropertyName = "dealOrganize")]
        [Column("dealOrganize")]
        public string DealOrganize { get; set; }

        /// <summary>
        /// DefaultPrice is an int column; this class gives its values no meaning and never reads
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "defaultPrice")]
        [Column("defaultPrice")]
        public int DefaultPrice { get; set; }

        /// <summary>
        /// 收款方式
        /// </summary>
        [JsonProperty(PropertyName = "dealType")]
        [Column("dealType")]
        public int DealType { get; set; }

        /// <summary>
        /// 结算周期
        /// </summary>
        [JsonProperty(PropertyName = "dealCycle")]
        [Column("dealCycle")]
        public int DealCycle { get; set; }

        /// <summary>
        /// 结算日期
        /// </summary>
        [JsonProperty(PropertyName = "dealDate")]
        [Column("dealDate")]
        public int DealDate { get; set; }

        /// <summary>
        /// 扣率
        /// </summary>
		[JsonProperty(PropertyName = "costRate")]
        [Column("costRate")]
        public double CostRate { get; set; }

		/// <summary>
		/// MinAmount, like CostRate and PrePayAmount, is a double, so these amounts are binary
		/// floating point, not the decimal type used for prices in TimesCountProject.
		/// </summary>
		[JsonProperty(PropertyName = "minAmount")]
        [Column("minAmount")]
        public double MinAmount { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty(PropertyName = "contacts")]
        [Column("contacts")]
        public string Contacts { get; set; }

        /// <summary>
        /// Tel, Fax, Postcode and Email are free strings; this class enforces no format on any of
        /// them.
        /// </summary>
        [JsonProperty(PropertyName = "tel")]
        [Column("tel")]
        public string Tel { get; set; }

        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "fax")]
        [Column("fax")]
        public string Fax { get; set; }

        [JsonProperty(PropertyName = "postcode")]
        [Column("postcode")]
        public string Postcode { get; set; }

        [JsonProperty(PropertyName = "email")]
        [Column("email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "bankName")]
        [Column("bankName")]
        public string BankName { get; set; }

        /// <summary>
        /// Held as a string, so leading zeros and long digit runs pass through unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "bankCardNo")]
        [Column("bankCardNo")]
        public string BankCardNo { get; set; }

        [JsonProperty(PropertyName = "taxId")]
        [Column("taxId")]
        public string TaxId { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>
        [JsonProperty(PropertyName = "companyType")]
        [Column("companyType")]
        public int CompanyType { get; set; }

        /// <summary>
        /// 冻结资金
        /// 0-否
        /// 1-是
        /// </summary>
        [JsonProperty(PropertyName = "frozenMoney")]
        [Column("frozenMoney")]
        public int FrozenMoney { get; set; }

        /// <summary>
        /// 冻结业务单据
        /// 0-否
        /// 1-是
        /// </summary>
        [JsonProperty(PropertyName = "frozenBusiness")]
        [Column("frozenBusiness")]
        public int FrozenBusiness { get; set; }

        /// <summary>
        /// 营业执照存储位置
        /// 0-本地文件
        /// 1-链接
        /// </summary>
        [JsonProperty(PropertyName = "busStorageType")]
        [Column("busStorageType")]
        public int BusStorageType { get; set; }

        /// <summary>
        /// 营业执照
        /// </summary>
        [JsonProperty(PropertyName = "businessPic")]
        [Column("businessPic")]
        public string BusinessPic { get; set; }

        /// <summary>
        /// 许可证存储位置
        /// 0-本地文件
        /// 1-链接
        /// </summary>
        [JsonProperty(PropertyName = "licStorageType")]
        [Column("licStorageType")]
        public int LicStorageType { get; set; }

        /// <summary>
        /// 许可证
        /// </summary>
        [JsonProperty(PropertyName = "licensePic")]
        [Column("licensePic")]
        public string LicensePic { get; set; }

        /// <summary>
        /// 预付款额度
        /// </summary>
        [JsonProperty(PropertyName = "prePayAmount")]
        [Column("prePayAmount")]
        public double PrePayAmount { get; set; }


        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }

        /// <summary>
        /// Read-only label for ManagerType: NPoco's Ignore keeps it out of the pos_supplier columns
        /// and JsonIgnore keeps it out of JSON, so it lives only in memory and is recomputed on
        /// every read.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string ManagerTypeStr
        {
            get
            {
                // Starts empty, so any code outside the four cases comes back as an empty string
                // and not null.
                var managerTypeStr = string.Empty;
                // Matching is exact and case-sensitive: "G" yields 购销, while "g", " G" or a null
                // ManagerType match no case and leave the result empty.
                switch (this.ManagerType)
                {
                    case "L":
                        managerTypeStr = "联营";
                        break;
                    case "G":
                        managerTypeStr = "购销";
                        break;
                    case "D":
                        managerTypeStr = "代销";
                        break;
                    case "K":
                        managerTypeStr = "扣率代销";
                        break;
                }

                // Returns the label the switch chose; for example, "K" gives 扣率代销 and "X" gives
                // "".
                return managerTypeStr;
            }
        }
    }
}
