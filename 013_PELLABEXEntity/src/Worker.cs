/*
 * Models a POS staff member in pos_worker, keyed by the id and no columns together. Most
 * properties map straight to columns. The ones marked Ignore travel only through JSON and must be
 * filled again after each load from the table: the permission list, maximum discount and free
 * amount, tenant, auth token, pager, screen marketing settings, login log, app and computer names,
 * and display name. Memo and MaxMaling are written to JSON under the keys description and
 * malingAmount, which differ from their column names memo and maxMaling. remeberPassd carries both
 * NPoco Ignore and JsonIgnore, so it reaches neither the table nor JSON.
 */
using System;
using System.Collections.Generic;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// With the key given as id,no, NPoco identifies a row by both columns, so both must be set
    /// before an update or delete goes through.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker")]
    [PrimaryKey("id,no", AutoIncrement = false)]
    public class Worker : BaseEntity
    {

        /// <summary>
        /// 功能权限
        /// </summary>
        [JsonProperty(PropertyName = "permission")]
        [Ignore]
        public List<string> Permission { get; set; } = new List<string>();
        /// <summary>
        /// Permission is already an empty list when this body runs, because property initializers
        /// run first. A new Worker therefore has a non-null Permission unless a caller, or a JSON
        /// payload with permission set to null, replaces it.
        /// </summary>
        public Worker()
        {
        }

        /// <summary>
        /// TenantId and StoreId are plain strings with no check in this class. An empty or null
        /// value is stored and serialized as given.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// Rows in pos_worker_store_rule (WorkerStoreRuleData) also carry a workerId and storeId
        /// pair. This class does not read them, so its single StoreId column stands on its own.
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [NPoco.Column("storeId")]
        public string StoreId { get; set; }


        /// <summary>
        /// No is half of the composite key and the first part of DisplayName. Changing it affects
        /// both how the row is identified and what the worker is shown as.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [NPoco.Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [NPoco.Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 性别 0：男 1：女
        /// </summary>
        [JsonProperty(PropertyName = "sex")]
        [NPoco.Column("sex")]
        public int Sex { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        [JsonProperty(PropertyName = "birthday")]
        [NPoco.Column("birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        [NPoco.Column("mobile")]
        public string Mobile { get; set; }


        /// <summary>
        /// 密码类型 
        /// </summary>
        [JsonProperty(PropertyName = "pwdType")]
        [NPoco.Column("pwdType")]
        public int PwdType { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        [JsonProperty(PropertyName = "passwd")]
        [NPoco.Column("passwd")]
        public string Passwd { get; set; }

        /// <summary>
        /// 记住密码
        /// </summary>
        [NPoco.Ignore]
        [JsonIgnore]
        public string remeberPassd { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [NPoco.Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 绑定公众号openid
        /// </summary>
        [JsonProperty(PropertyName = "openId")]
        [NPoco.Column("openId")]
        public string OpenId { get; set; }

        /// <summary>
        /// 绑定状态
        /// </summary>
        [JsonProperty(PropertyName = "bindingStatus")]
        [NPoco.Column("bindingStatus")]
        public int BindingStatus { get; set; }

        /// <summary>
        /// 员工类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [NPoco.Column("type")]
        public string Type { get; set; }

        /// <summary>
        /// 提成率
        /// </summary>

        [JsonProperty(PropertyName = "salesRate")]
        [NPoco.Column("salesRate")]
        public decimal SalesRate { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        [JsonProperty(PropertyName = "job")]
        [NPoco.Column("job")]
        public string Job { get; set; }

        /// <summary>
        /// 炮灰提点比率(%)
        /// </summary>

        [JsonProperty(PropertyName = "giftRate")]
        [NPoco.Column("giftRate")]
        public decimal GiftRate { get; set; }

        /// <summary>
        /// 职位提成比率(%)
        /// </summary>

        [JsonProperty(PropertyName = "jobRate")]
        [NPoco.Column("jobRate")]
        public decimal JobRate { get; set; }

        /// <summary>
        /// 上级
        /// </summary>

        [JsonProperty(PropertyName = "superId")]
        [NPoco.Column("superId")]
        public string SuperId { get; set; }

        /// <summary>
        /// 最后上班时间
        /// </summary>

        [JsonProperty(PropertyName = "lastTime")]
        [NPoco.Column("lastTime")]
        public string LastTime { get; set; }

        /// <summary>
        /// 允许折扣额
        /// </summary>

        [JsonProperty(PropertyName = "discount")]
        [NPoco.Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 免单限额
        /// </summary>

        [JsonProperty(PropertyName = "freeAmount")]
        [NPoco.Column("freeAmount")]
        public decimal FreeAmount { get; set; }

        /// <summary>
        /// 状态 0：没有绑定设备 1：正常
        /// </summary>

        [JsonProperty(PropertyName = "status")]
        [NPoco.Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// 锁定标志 0：锁定 1：正常
        /// </summary>

        [JsonProperty(PropertyName = "deleteFlag")]
        [NPoco.Column("deleteFlag")]
        public int DeleteFlag { get; set; }

        /// <summary>
        /// 分部登录标志 1：允许分部登录 0：不允许分部登录
        /// </summary>
        [JsonProperty(PropertyName = "cloudLoginFlag")]

        [NPoco.Column("cloudLoginFlag")]
        public int CloudLoginFlag { get; set; }

        /// <summary>
        /// pos登录标志 1：允许POS登录 0：不允许POS登录
        /// </summary>
        [JsonProperty(PropertyName = "posLoginFlag")]
        [NPoco.Column("posLoginFlag")]
        public int PosLoginFlag { get; set; }

        /// <summary>
        /// 数据权限标志 0：仅限自己的数据 1：本店数据 2：所有门店数据 默认为0
        /// </summary>
        [JsonProperty(PropertyName = "dataAuthFlag")]
        [NPoco.Column("dataAuthFlag")]
        public int DataAuthFlag { get; set; }

        /// <summary>
        /// 0：没有区域权限 1：拥有区域权限
        /// </summary>
        [JsonProperty(PropertyName = "areaRuleFlag")]
        [NPoco.Column("areaRuleFlag")]
        public int AreaRuleFlag { get; set; }

        /// <summary>
        /// 最大允许折扣额
        /// </summary>
        [JsonProperty(PropertyName = "maxDiscountRate")]
        [Ignore]
        public decimal MaxDiscountRate { get; set; }

        /// <summary>
        /// 最大免单限额
        /// </summary>
        [JsonProperty(PropertyName = "maxFreeAmount")]
        [Ignore]
        public decimal MaxFreeAmount { get; set; }

        /// <summary>
        /// 商户
        /// </summary>
        [JsonProperty(PropertyName = "tenant")]
        [Ignore]
        public object Tenant { get; set; }

        /// <summary>
        /// 身份标签
        /// </summary>
        [JsonProperty(PropertyName = "authToken")]
        [Ignore]
        public string AuthToken { get; set; }

        /// <summary>
        /// 麻令限次
        /// </summary>
        [JsonProperty(PropertyName = "malingLimit")]
        [NPoco.Column("malingLimit")]
        public int MalingLimit { get; set; }

        /// <summary>
        /// 麻令限额
        /// </summary>
        [JsonProperty(PropertyName = "malingAmount")]
        [NPoco.Column("maxMaling")]
        public decimal MaxMaling { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 保留字段
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 员工推广二维码地址
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// 支付页码，值有 0、1、2、3、4、5、6、7、8、9、10
        /// </summary>
        [JsonProperty(PropertyName = "pager")]
        [Ignore]
        public int Pager { get; set; }



        /// <summary>
        /// 是否打开
        /// </summary>
        [JsonProperty(PropertyName = "enabledScreenPayMarketingVoice")]
        [Ignore]
        public bool EnabledScreenPayMarketingVoice { get; set; }

        /// <summary>
        /// 是否打开
        /// </summary>
        [JsonProperty(PropertyName = "isOpenScreenPayMarketing")]
        [Ignore]
        public bool IsOpenScreenPayMarketing { get; set; }

        /// <summary>
        /// 是否启用支付成功屏保营销
        /// </summary>
        [JsonProperty(PropertyName = "enabledScreenMarketing")]
        [Ignore]
        public bool EnabledScreenMarketing { get; set; }

        /// <summary>
        /// 引导语音根地址
        /// </summary>
        [JsonProperty(PropertyName = "screenPayMarketingVoiceFile")]
        [Ignore]
        public string ScreenPayMarketingVoiceFile { get; set; }

        /// <summary>
        /// 广告商品图
        /// </summary>
        [JsonProperty(PropertyName = "screenPayMarketingAdImage")]
        [Ignore]
        public string ScreenPayMarketingAdImage { get; set; }
        /// <summary>
        /// 炮灰限次
        /// </summary>
        [JsonProperty(PropertyName = "giftLimit")]
        [NPoco.Column("giftLimit")]
        public int GiftLimit { get; set; }

        /// <summary>
        /// LoginLogId, AppId and ComputerName carry Ignore, so they exist only in JSON and in
        /// memory. A worker read from pos_worker has them null until something sets them.
        /// </summary>
        [JsonProperty(PropertyName = "loginLogId")]
        [Ignore]
        public string LoginLogId { get; set; }

        /// <summary>
        /// AppId is serialized as appId but has no column, so saving a worker through NPoco does
        /// not keep it.
        /// </summary>
        [JsonProperty(PropertyName = "appId")]
        [Ignore]
        public string AppId { get; set; }

        /// <summary>
        /// ComputerName likewise lives only in JSON, and reloading from the table leaves it null.
        /// </summary>
        [JsonProperty(PropertyName = "computerName")]
        [Ignore]
        public string ComputerName { get; set; }

        /// <summary>
        /// DisplayName is get-only. Json.NET writes it under the key DisplayName, capitalised
        /// unlike the other keys, but has no setter to fill when reading, so a value sent in JSON
        /// is dropped.
        /// </summary>
        [JsonProperty(PropertyName = "DisplayName")]
        [Ignore]
        public string DisplayName
        {
            // The getter builds the value on each read, so it always follows the current No and
            // Name.
            get
            {
                // String concatenation treats null as empty. No 007 and Name Li give 007-Li, a
                // null No gives -Li, and both null give a lone hyphen.
                return No + "-" + Name;
            }
        }

    }
}
