/*
 * Models one shift-handover ticket in two forms: a row of the pos_shiftover_ticket table through
 * NPoco, and a JSON payload through Json.NET. The class opts in to JSON serialization, so only
 * members marked JsonProperty are read or written. Many of those members are also marked
 * NPoco.Ignore, which makes the JSON form wider than the stored row. The ShiftOverTicketPay lists,
 * the TicketCash summary, the dictionary breakdowns, RePrint, DateShift and every enable flag
 * exist only in memory and JSON, so saving the ticket row never saves them. The id key is declared
 * non-auto-increment, so it must be set before an insert.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 交班单据表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_shiftover_ticket")]
    [NPoco.PrimaryKey("id", AutoIncrement = false)]
    public class ShiftOverTicket : BaseEntity
    {
        /// <summary>
        /// 云闪付开启状态
        /// </summary>
        [JsonProperty(PropertyName = "linepayenable")]
        [NPoco.Ignore]
        public bool LinePayEnable { get; set; } = true;

        /// <summary>
        /// 卡支付开启状态
        /// </summary>
        [JsonProperty(PropertyName = "cardpayenable")]
        [NPoco.Ignore]
        public bool CardPayEnable { get; set; } = true;

        /// <summary>
        /// 抹零金额开启状态
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmountEnable")]
        [NPoco.Ignore]
        public bool SmallChangeAmountEnable { get; set; } = true;

        /// <summary>
        /// 消费款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "consumeCashEnable")]
        [NPoco.Ignore]
        public bool ConsumeCashEnable { get; set; } = true;

        /// <summary>
        /// 抹零款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeCashEnable")]
        [NPoco.Ignore]
        public bool SmallChangeCashEnable { get; set; } = true;

        /// <summary>
        /// 储值卡充值款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "cardRechargeCashEnable")]
        [NPoco.Ignore]
        public bool CardRechargeCashEnable { get; set; } = true;

        /// <summary>
        /// 充次卡充值款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "plusCashRechargeEnable")]
        [NPoco.Ignore]
        public bool PlusCashRechargeEnable { get; set; } = true;

        /// <summary>
        /// 充次卡次数充值款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "timesCashRechargeEnable")]
        [NPoco.Ignore]
        public bool TimesCashRechargeEnable { get; set; } = true;

        /// <summary>
        /// 充次卡次数退货款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "timesCashRefundEnable")]
        [NPoco.Ignore]
        public bool TimesCashRefundEnable { get; set; } = true;

        /// <summary>
        /// 礼品卡销售款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "giftCardSaleCashEnable")]
        [NPoco.Ignore]
        public bool GiftCardSaleCashEnable { get; set; } = true;

        /// <summary>
        /// 消费退货款
        /// </summary>
        [NPoco.Ignore]
        [JsonProperty(PropertyName = "consumeCashRefundEnable")]
        public bool ConsumeCashRefundEnable { get; set; } = true;

        /// <summary>
        /// 卡退款开启状态
        /// </summary>
        [NPoco.Ignore]
        [JsonProperty(PropertyName = "cardCashRefundEnable")]
        public bool CardCashRefundEnable { get; set; } = true;

        /// <summary>
        /// 备用金开启状态
        /// </summary>
        [NPoco.Ignore]
        [JsonProperty(PropertyName = "imprestEnable")]
        public bool ImprestEnable { get; set; } = true;

        /// <summary>
        /// Property initializers run before this constructor body. Every new instance therefore
        /// starts with the thirteen enable flags above set to true, whether it is built by code,
        /// loaded by NPoco from a row, or created by Json.NET from a payload that lacks those keys.
        /// The four later enable flags (SaleProductPayEnable, ProductCategoryPayEnable,
        /// SaleStylePayEnable and OrderDiscountPayEnable) have no initializer and start false, as
        /// RePrint does. The list, dictionary and TicketCash members also have no initializer, so
        /// they stay null until assigned. Code that loops over them on a ticket loaded from the
        /// table must allow for null.
        /// </summary>
        public ShiftOverTicket()
        {

        }

        /// <summary>
        /// 销售收款
        /// </summary>
        [JsonProperty(PropertyName = "salePays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> SalePays { get; set; }

        /// <summary>
        /// 销售退款
        /// </summary>
        [JsonProperty(PropertyName = "refundPays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> RefundPays { get; set; }

        /// <summary>
        /// 收款详细
        /// </summary>
        [JsonProperty(PropertyName = "ticketCash")]
        [NPoco.Ignore]
        public ShiftOverTicketCash TicketCash { get; set; }

        /// <summary>
        /// 营业收款
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> Pays { get; set; }

        /// <summary>
        /// 门店收银收款
        /// </summary>
        [JsonProperty(PropertyName = "pospays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> POSPays { get; set; }

        /// <summary>
        /// 外卖收款
        /// </summary>
        [JsonProperty(PropertyName = "takeoutpays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> TakeoutPays { get; set; }


        /// <summary>
        /// 储值卡充值
        /// </summary>
        [JsonProperty(PropertyName = "cardpays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> CardPays { get; set; }

        /// <summary>
        /// 充次卡充值
        /// </summary>
        [JsonProperty(PropertyName = "pluspays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> PlusPays { get; set; }

        /// <summary>
        /// 礼品卡销售
        /// </summary>
        [JsonProperty(PropertyName = "giftcardpays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> GiftCardPays { get; set; }

        /// <summary>
        /// 充次卡次数充值
        /// </summary>
        [JsonProperty(PropertyName = "timerechargepays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> TimeRechargePays { get; set; }

        /// <summary>
        /// 充次卡退款
        /// </summary>
        [JsonProperty(PropertyName = "timerefundpays")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> TimeRefundPays { get; set; }

        /// <summary>
        /// 销售商品付款
        /// </summary>
        [JsonProperty(PropertyName = "saleproductpays")]
        [NPoco.Ignore]
        public List<Dictionary<string, object>> SaleProductPays { get; set; }

        /// <summary>
        /// 销售商品付款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "saleproductpayenable")]
        [NPoco.Ignore]
        public bool SaleProductPayEnable { get; set; }

        /// <summary>
        /// 商品类别收款
        /// </summary>
        [JsonProperty(PropertyName = "productcategorypays")]
        [NPoco.Ignore]
        public List<Dictionary<string, object>> ProductCategoryPays { get; set; }

        /// <summary>
        /// 商品类别收款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "productcategorypayenable")]
        [NPoco.Ignore]
        public bool ProductCategoryPayEnable { get; set; }

        /// <summary>
        /// 销售方式收款
        /// </summary>
        [JsonProperty(PropertyName = "salestylepays")]
        [NPoco.Ignore]
        public List<Dictionary<string, object>> SaleStylePays { get; set; }

        /// <summary>
        /// 销售方式收款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "salestylepayenable")]
        [NPoco.Ignore]
        public bool SaleStylePayEnable { get; set; }

        /// <summary>
        /// 票据类型收款
        /// </summary>
        [JsonProperty(PropertyName = "orderdiscountpays")]
        [NPoco.Ignore]
        public List<Dictionary<string, object>> OrderDiscountPays { get; set; }

        /// <summary>
        /// 金额抹零汇总
        /// </summary>
        [JsonProperty(PropertyName = "smallChangeAmounts")]
        [NPoco.Ignore]
        public List<ShiftOverTicketPay> SmallChangeAmounts { get; set; }

        /// <summary>
        /// 票据类型收款开启状态
        /// </summary>
        [JsonProperty(PropertyName = "orderdiscountpayenable")]
        [NPoco.Ignore]
        public bool OrderDiscountPayEnable { get; set; }

        /// <summary>
        /// 重新打印标识
        /// </summary>
        [JsonProperty(PropertyName = "rePrint")]
        [NPoco.Ignore]
        public bool RePrint { get; set; }

        /// <summary>
        /// 客商ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 单据单号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [NPoco.Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [NPoco.Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店代码
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [NPoco.Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [NPoco.Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 人员ID
        /// </summary>
        [JsonProperty(PropertyName = "workId")]
        [NPoco.Column("workId")]
        public string WorkId { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        [JsonProperty(PropertyName = "workNo")]
        [NPoco.Column("workNo")]
        public string WorkNo { get; set; }

        /// <summary>
        /// 人员名称
        /// </summary>
        [JsonProperty(PropertyName = "workName")]
        [NPoco.Column("workName")]
        public string WorkName { get; set; }

        /// <summary>
        /// 班次ID
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [NPoco.Column("shiftId")]
        public string ShiftId { get; set; }

        /// <summary>
        /// 班次编号
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [NPoco.Column("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [NPoco.Column("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 交班时间
        /// </summary>
        [JsonProperty(PropertyName = "datetimeBegin")]
        [NPoco.Column("datetimeBegin")]
        public string DatetimeBegin { get; set; }

        /// <summary>
        /// 首笔交易时间
        /// </summary>
        [JsonProperty(PropertyName = "firstDealTime")]
        [NPoco.Column("firstDealTime")]
        public string FirstDealTime { get; set; }

        /// <summary>
        /// 末笔交易时间
        /// </summary>
        [JsonProperty(PropertyName = "endDealTime")]
        [NPoco.Column("endDealTime")]
        public string EndDealTime { get; set; }

        /// <summary>
        /// 接班时间
        /// </summary>
        [JsonProperty(PropertyName = "datetimeShift")]
        [NPoco.Column("datetimeShift")]
        public string DatetimeShift { get; set; }

        /// <summary>
        /// 交班日期
        /// </summary>
        [JsonProperty(PropertyName = "DateShift")]
        [NPoco.Ignore]
        public string DateShift { get; set; }

        /// <summary>
        /// 接班人
        /// </summary>
        [JsonProperty(PropertyName = "acceptWorkerNo")]
        [NPoco.Column("acceptWorkerNo")]
        public string AcceptWorkerNo { get; set; }

        /// <summary>
        /// 操作机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [NPoco.Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [NPoco.Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 交班金额
        /// </summary>
        [JsonProperty(PropertyName = "shiftAmount")]
        [NPoco.Column("shiftAmount")]
        public decimal ShiftAmount { get; set; }

        /// <summary>
        /// 备用金
        /// </summary>
        [JsonProperty(PropertyName = "imprest")]
        [NPoco.Column("imprest")]
        public decimal Imprest { get; set; }

        /// <summary>
        /// This value is stored and serialized under the name shiftBlindFlag as an int that
        /// defaults to 0, and the class puts no range on it. Like ShiftAmount, Imprest, HandsMoney
        /// and DiffMoney around it, it is a plain stored value. Nothing in this class derives
        /// DiffMoney from HandsMoney or ShiftAmount, so the code that fills the ticket must keep
        /// those amounts consistent before saving or sending it. All the times above are strings,
        /// so their format is whatever the caller writes. DateShift is the only JSON key here that
        /// begins with a capital letter, and it is never stored.
        /// </summary>
        [JsonProperty(PropertyName = "shiftBlindFlag")]
        [NPoco.Column("shiftBlindFlag")]
        public int ShiftBlindFlag { get; set; }

        /// <summary>
        /// 上交金额
        /// </summary>
        [JsonProperty(PropertyName = "handsMoney")]
        [NPoco.Column("handsMoney")]
        public decimal HandsMoney { get; set; }

        /// <summary>
        /// 差额金额
        /// </summary>
        [JsonProperty(PropertyName = "diffMoney")]
        [NPoco.Column("diffMoney")]
        public decimal DiffMoney { get; set; }

        /// <summary>
        /// The device identity and upload bookkeeping fields that follow are all columns, so they
        /// are read back with the row. UploadStatus and UploadErrors are ints that start at 0,
        /// while UploadCode, UploadMessage, UploadTime and ServerId start null. The class only
        /// holds these values: moving the status, counting attempts and recording the server id are
        /// left to whatever code writes the row. UploadTime is a string, like the other times on
        /// the ticket. Ext1 to Ext3 are free string columns with no meaning assigned in this class.
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        [NPoco.Column("deviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        /// 设备MAC地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceMac")]
        [NPoco.Column("deviceMac")]
        public string DeviceMac { get; set; }

        /// <summary>
        /// 设备IP地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceIp")]
        [NPoco.Column("deviceIp")]
        public string DeviceIp { get; set; }

        /// <summary>
        /// 上传状态
        /// </summary>
        [JsonProperty(PropertyName = "uploadStatus")]
        [NPoco.Column("uploadStatus")]
        public int UploadStatus { get; set; }

        /// <summary>
        /// 上传尝试次数
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [NPoco.Column("uploadErrors")]
        public int UploadErrors { get; set; }

        /// <summary>
        /// 单据上传状态
        /// </summary>
        [JsonProperty(PropertyName = "uploadCode")]
        [NPoco.Column("uploadCode")]
        public string UploadCode { get; set; }

        /// <summary>
        /// 上传失败原因
        /// </summary>
        [JsonProperty(PropertyName = "uploadMessage")]
        [NPoco.Column("uploadMessage")]
        public string UploadMessage { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        [JsonProperty(PropertyName = "uploadTime")]
        [NPoco.Column("uploadTime")]
        public string UploadTime { get; set; }

        /// <summary>
        /// 后端数据ID
        /// </summary>
        [JsonProperty(PropertyName = "serverId")]
        [NPoco.Column("serverId")]
        public string ServerId { get; set; }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [NPoco.Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [NPoco.Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [NPoco.Column("ext3")]
        public string Ext3 { get; set; }
    }
}
