using System;
using Newtonsoft.Json;
using NPoco;
namespace PELLABEX.Entity
{
    /// <summary>
    /// A code/description pair for point business types; the summary lists the codes in use.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberBusinessType
    {
        /// <summary>
        ///如果更改此处值，请更改MemberPointOperatorBussiness.getInstance()类的ExistBusinessObjectType方法
        ///积分明细类型 .主题类型 0.普通业务 1.会员退票业务 2.商城退款业务 3.会员开户业务 4.充值业务 5.推荐业务 7.积分兑换礼品 8.积分兑换金额 9.积分抵现业务 D.会员卡赠送积分业务 E.售后业务积分E1,E2,E3 F.结转业务积分 EB.根据游戏剩余会币兑换积分 FA.工单活动积分 TC 管理平台会员中心调整积分
        /// 营运日报，添加了退货赠送积分不计入统计业务类型CD，详见各端积分营运日报文档
        ///添加了H（积分清零，原值：本次过期积分，新值：无忧币抵现税费）
        ///EA:充值撤销业务积分.对应充值的多种类型D、F、4个类型添加，充值撤销也需要分开统计
        ///K:如果更改此处值，请更改MemberPointOperatorBussiness.getInstance()类的ExistBusinessObjectType方法 所有涉及本类型的都需要更改ExistBusinessObjectType方法
        ///FB:推广员绑定实体卡赠送积分
        ///社区微商升级变更为社群业务员
        ///JF：云POS调整积分
        ///DZPZ：电子券赠送积分
        ///PC：购买商品赠送积分
        ///DZPD：电子赠送欠单积分
        /// </summary>
        [JsonProperty(PropertyName = "sign")]
        public string Sign
        {
            get;
            set;
        }

        /// <summary>
        /// Human-readable text shown for the code in Sign.
        /// </summary>
        [JsonProperty(PropertyName = "desc")]
        public string Desc
        {
            get;
            set;
        }

    }

       
}
