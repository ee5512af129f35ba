/*
 * Maps one row of pos_store_info for NPoco and Newtonsoft.Json; the row can be one of several
 * organisation kinds, chosen by the Type column. Most members are plain columns with a matching
 * JSON key, and two properties add logic on top. DisplayName is computed from Code and Name and
 * sent in JSON but never stored, while PrintName is stored but falls back to Name when no print
 * name was set. Because NPoco and the JSON writer both read through getters, that fallback means
 * the Name value is what gets written for an empty print name.
 */
using NPoco;
using Newtonsoft.Json;
using System;


namespace PELLABEX.Entity
{
    /// <summary>
    /// Serializable allows use with .NET serialization, and OptIn limits JSON to members marked
    /// JsonProperty. The key settings tell NPoco that the id column value comes from the caller,
    /// not from an auto-increment.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_info")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class StoreInfo :BaseEntity
    {
        /// <summary>
        /// Empty constructor for the mapper and the deserializer; apart from _printName, which
        /// starts empty, every field keeps its C# default.
        /// </summary>
        public StoreInfo()
        { }
        #region Model

        /// <summary>
        /// Tenant column; null until set.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        [Column("code")]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 显示为  code-name，无代码时为名称
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        [Ignore]
        public string DisplayName
        {
            // Read-only and marked Ignore, so it never goes to the database. JSON input carrying
            // displayName is not applied because there is no setter.
            get
            {
                // IsNullOrEmpty does not trim, so a Code of one space still takes the formatted
                // branch and gives a result that starts with a space and a hyphen.
                if (string.IsNullOrEmpty(Code))
                {
                    // With no code the name is returned as is, which may itself be null.
                    return Name;
                }
                // Code A01 with Name Main gives A01-Main; a null Name gives A01- because Format
                // renders null as empty text.
                return string.Format("{0}-{1}",Code,Name);
            }
        }
        /// <summary>
        /// 类型=0自营总部企业=1自营分店企业=2连锁总部企业=3连锁加盟企业=4供应商
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }
        /// <summary>
        /// Group id and group number are separate columns; this class does not derive one from the
        /// other.
        /// </summary>
        [JsonProperty(PropertyName = "groupId")]
        [Column("groupId")]
        public string GroupId { get; set; }
        [JsonProperty(PropertyName = "groupNo")]
        [Column("groupNo")]
        public string GroupNo { get; set; }
        /// <summary>
        /// Upper organisation id. Its name sits in UpOrgName and has to be set on its own, since
        /// nothing here looks it up or keeps the two in step.
        /// </summary>
        [JsonProperty(PropertyName = "upOrg")]
        [Column("upOrg")]
        public string UpOrg { get; set; }
        /// <summary>
        /// 上级组织名称
        /// </summary>
        [JsonProperty(PropertyName = "upOrgName")]
        [Column("upOrgName")]
        public string UpOrgName { get; set; }
        /// <summary>
        /// Same id-and-name split as UpOrg, paired with AskOrgName.
        /// </summary>
        [JsonProperty(PropertyName = "askOrg")]
        [Column("askOrg")]
        public string AskOrg { get; set; }
        /// <summary>
        ///请求组织名称 
        /// </summary>
        [JsonProperty(PropertyName = "askOrgName")]
        [Column("askOrgName")]
        public string AskOrgName { get; set; }
        /// <summary>
        /// 结算周期 =0自然月，1表示10天，2表示15天，3表示20天，4表示30天
        /// </summary>
        [JsonProperty(PropertyName = "balanceRate")]
        [Column("balanceRate")]
        public int BalanceRate { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "postPrice")]
        [Column("postPrice")]
        public int PostPrice { get; set; }
        /// <summary>
        /// 入账手续费 %
        /// </summary>
        [JsonProperty(PropertyName = "addRate")]
        [Column("addRate")]
        public decimal AddRate { get; set; }
        /// <summary>
        /// 区域id
        /// </summary>
        [JsonProperty(PropertyName = "areaId")]
        [Column("areaId")]
        public string AreaId { get; set; }
        /// <summary>
        /// Area path stored beside AreaId as its own column; nothing here builds it from the id.
        /// </summary>
        [JsonProperty(PropertyName = "areaPath")]
        [Column("areaPath")]
        public string AreaPath { get; set; }
        /// <summary>
        /// 状态 =0启用=1禁用
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty(PropertyName = "contacts")]
        [Column("contacts")]
        public string Contacts { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [JsonProperty(PropertyName = "tel")]
        [Column("tel")]
        public string Tel { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [Column("mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 订货电话
        /// </summary>
        [JsonProperty(PropertyName = "orderTel")]
        [Column("orderTel")]
        public string OrderTel { get; set; }
        /// <summary>
        /// 打印名称
        /// </summary>
        [JsonProperty(PropertyName = "printName")]
        [Column("printName")]
        public string PrintName {
            // The getter supplies the fallback, so both the JSON output and the value NPoco writes
            // for the printName column come from here.
            get
            {
                // Null and empty both count as unset; whitespace does not, so a print name made of
                // spaces is kept.
                if(!string.IsNullOrEmpty(_printName))
                {
                    return _printName;
                }
                // Example: Name Main with no print name set gives Main. Saving then stores Main in
                // printName, so after a reload a later change of Name no longer shows in
                // PrintName.
                return this.Name;
            }
            set
            {
                // Stores the raw value, null included; the fallback is applied only on reading.
                _printName = value;
            }
        }
        /// <summary>
        /// Backing field starts empty rather than null; either way the getter falls back to Name.
        /// </summary>
        string _printName = string.Empty;
        /// <summary>
        /// 传真
        /// </summary>
        [JsonProperty(PropertyName = "fax")]
        [Column("fax")]
        public string Fax { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [JsonProperty(PropertyName = "postcode")]
        [Column("postcode")]
        public string Postcode { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        [Column("email")]
        public string Email { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        [JsonProperty(PropertyName = "acreage")]
        [Column("acreage")]
        public decimal Acreage { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [JsonProperty(PropertyName = "lng")]
        [Column("lng")]
        public decimal Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [JsonProperty(PropertyName = "lat")]
        [Column("lat")]
        public decimal Lat { get; set; }
        /// <summary>
        /// 删除状态：0未删除 1已删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        [Column("width")]
        public int Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        [Column("height")]
        public int Height { get; set; }
        /// <summary>
        /// 仓库类型 =0表示普通仓=1表示冷藏4度=2表示冷冻-18度=3表示冷藏1度=4表示气调保鲜
        /// </summary>
        [JsonProperty(PropertyName = "storageType")]
        [Column("storageType")]
        public int StorageType { get; set; }
        /// <summary>
        /// 仓库地址
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress")]
        [Column("storageAddress")]
        public string StorageAddress { get; set; }
        /// <summary>
        /// 授权验证：0未授权 1已授权
        /// </summary>
        [JsonProperty(PropertyName = "authFlag")]
        [Column("authFlag")]
        public int AuthFlag { get; set; }
        /// <summary>
        /// 第三方编号
        /// </summary>
        [JsonProperty(PropertyName = "thirdNo")]
        [Column("thirdNo")]
        public string ThirdNo { get; set; }
        /// <summary>
        /// 额度（信誉度）
        /// </summary>
        [JsonProperty(PropertyName = "creditAmount")]
        [Column("creditAmount")]
        public decimal CreditAmount { get; set; }
        /// <summary>
        /// Used part of CreditAmount; the class keeps both as independent decimals and does not
        /// check the used amount against the limit.
        /// </summary>
        [JsonProperty(PropertyName = "creditAmountUsed")]
        [Column("creditAmountUsed")]
        public decimal CreditAmountUsed { get; set; }
        /// <summary>
        /// 信用额度
        /// </summary>
        [JsonProperty(PropertyName = "chargeLimit")]
        [Column("chargeLimit")]
        public decimal ChargeLimit { get; set; }
        /// <summary>
        /// Used part of ChargeLimit, likewise stored without any check against it.
        /// </summary>
        [JsonProperty(PropertyName = "chargeLimitUsed")]
        [Column("chargeLimitUsed")]
        public decimal ChargeLimitUsed { get; set; }
        /// <summary>
        /// 默认配送企业=0否=1是
        /// </summary>
        [JsonProperty(PropertyName = "defaultFlag")]
        [Column("defaultFlag")]
        public int DefaultFlag { get; set; }
        /// <summary>
        /// Warehouse id and number, like the group pair, are separate columns that are set
        /// independently.
        /// </summary>
        [JsonProperty(PropertyName = "warehouseId")]
        [Column("warehouseId")]
        public string WarehouseId { get; set; }
        [JsonProperty(PropertyName = "warehouseNo")]
        [Column("warehouseNo")]
        public string WarehouseNo { get; set; }
        /// <summary>
        /// 门店支付支持为=0表示支持现金=1表示支持微信=2表示支持支付宝
        /// </summary>
        [JsonProperty(PropertyName = "storePaySetting")]
        [Column("storePaySetting")]
        public int StorePaySetting { get; set; }
        /// <summary>
        /// 营业开始时间于商城店铺使用
        /// </summary>
        [JsonProperty(PropertyName = "mallStart")]
        [Column("mallStart")]
        public string MallStart { get; set; }
        /// <summary>
        /// 营业结束时间于商城店铺使用
        /// </summary>
        [JsonProperty(PropertyName = "mallEnd")]
        [Column("mallEnd")]
        public string MallEnd { get; set; }
        /// <summary>
        /// 是否取消该店的商城功能=0正常=1取消
        /// </summary>
        [JsonProperty(PropertyName = "mallBusinessFlag")]
        [Column("mallBusinessFlag")]
        public int MallBusinessFlag { get; set; }
        /// <summary>
        /// 是否关闭该店的商城中的店铺管理模块=0正常=1关闭
        /// </summary>
        [JsonProperty(PropertyName = "mallStroeFlag")]
        [Column("mallStroeFlag")]
        public int MallStroeFlag { get; set; }
        /// <summary>
        /// 允许采购
        /// </summary>
        [JsonProperty(PropertyName = "allowPurchase")]
        [Column("allowPurchase")]
        public int AllowPurchase { get; set; }
        #endregion Model

    }
}
