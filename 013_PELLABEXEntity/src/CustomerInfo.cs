using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo 
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 租户id
        /// </summary>
        public string tenantId { get; set; }
        
        /// <summary>
        /// 区域ID
        /// </summary>
        public long areaId { get; set; }
        
        /// <summary>
        /// 区域路径
        /// </summary>
        public string areaPath { get; set; }

        /// <summary>
        /// 路线ID
        /// </summary>
        public long routeId { get; set; }
        
        /// <summary>
        /// 级别
        /// </summary>
        public long levelId { get; set; }
        
        /// <summary>
        /// 客户编码
        /// </summary>
        public string code { get; set; }
        
        /// <summary>
        /// 客户名称
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// 送货地址
        /// </summary>
        public string storageAddress { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        public string rem { get; set; }
        
        /// <summary>
        /// 银行账号
        /// </summary>
        public string account { get; set; }
        
        /// <summary>
        /// 支付密码
        /// </summary>
        public string payPwd { get; set; }

        /// <summary>
        /// 公司
        /// </summary>
        public long dealOrganize { get; set; }

        /// <summary>
        /// 交易方式
        /// </summary>
        public int dealType { get; set; }

        /// <summary>
        /// 结算周期
        /// </summary>
        public int payperiod { get; set; }
        
        /// <summary>
        /// 月结日
        /// </summary>
        public int mouthPayDate { get; set; }
        
        /// <summary>
        /// 信用额度
        /// </summary>
        public decimal creditline { get; set; }
        
        /// <summary>
        /// 已用额度
        /// </summary>
        public decimal usedCreditline { get; set; }

        /// <summary>
        /// 有效额度
        /// </summary>
        public decimal validCreditline { get; set; }
        
        /// <summary>
        /// 冻结额度
        /// </summary>
        public decimal freezeCreditline { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string contact { get; set; }
        
        /// <summary>
        /// 联系地址
        /// </summary>
        public string address { get; set; }
        
        /// <summary>
        /// 联系银行
        /// </summary>
        public string bankName { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        
        /// <summary>
        /// 手机
        /// </summary>
        public string mobile { get; set; }
        
        /// <summary>
        /// 传真
        /// </summary>
        public string fax { get; set; }
        
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string postCode { get; set; }
        
        /// <summary>
        /// 邮件
        /// </summary>
        public string email { get; set; }
        
        /// <summary>
        /// 税号
        /// </summary>
        public string taxNo { get; set; }
        
        /// <summary>
        /// 工商号/身份号
        /// </summary>
        public string businessNo { get; set; }

        /// <summary>
        /// 性质
        /// </summary>
        public int companyType { get; set; }
        
        /// <summary>
        /// 停止赊账
        /// </summary>
        public int freezeAmount { get; set; }
        
        /// <summary>
        /// 停止进货
        /// </summary>
        public int freezeBusiness { get; set; }

        /// <summary>
        /// 预收款额度
        /// </summary>
        public decimal prePayAmount { get; set; }

        /// <summary>
        /// 已使用预收款
        /// </summary>
        public decimal freezePreAmount { get; set; }

        /// <summary>
        /// 营业员
        /// </summary>
        public long workerId { get; set; }

        /// <summary>
        /// 营业员编号
        /// </summary>
        public string workerNo { get; set; }

        /// <summary>
        /// 第一次交易日
        /// </summary>
        public DateTime firstTime { get; set; }
        
        /// <summary>
        /// 上次交易日
        /// </summary>
        public DateTime lastTime { get; set; }

        /// <summary>
        /// 交易总额
        /// </summary>
        public decimal totalAmount { get; set; }

        /// <summary>
        /// 欠款金额
        /// </summary>
        public decimal unpaidAmount { get; set; }
        
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
       
        /// <summary>
        /// 创建人
        /// </summary>
        public string createUser { get; set; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createDate { get; set; }
        
        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUser { get; set; }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyDate { get; set; }

        /// <summary>
        /// 展示名称
        /// </summary>
        [JsonIgnore]
        public string displayName { get; set; }
    }
}
