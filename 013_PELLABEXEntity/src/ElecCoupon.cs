/*
 * Holds one electronic coupon as it is exchanged in JSON. Because serialization is OptIn, only
 * members marked JsonProperty are read or written, so the computed StatusDes and FitRangeDes never
 * reach the payload. Scalar fields describe the coupon and its plan, and the nested lists
 * (categories, brands, goods, excluded goods, stores, time windows) say where and when it applies.
 * Enable and Reason record whether it can be used, and the two description properties turn the
 * numeric Status and FitRange codes into display text.
 */
using System.Collections.Generic;
using System;

using Newtonsoft.Json;


namespace PELLABEX.Entity
{

	/// <summary>
	/// Only Enable and Reason get initial values, so any list whose key is missing from the JSON
	/// stays null and must be checked before iterating.
	/// </summary>
	[Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class ElecCoupon
	{
		//-------创建时候关联的-------------------------------------
		[JsonProperty(PropertyName = "selected")]
		public bool Selected { get; set; }

		[JsonProperty(PropertyName = "isFreeze")]
		public int IsFreeze { get; set; }
		//---------------------------------------------------------

		[JsonProperty(PropertyName = "tenantId")]
		public string TenantId { get; set; }

		/// <summary>
		/// Bound to the JSON key id, while the key couponId fills CouponPlanId below; the C# names
		/// and the wire names do not match, so search by PropertyName when tracing a field.
		/// </summary>
		[JsonProperty(PropertyName = "id")]
		public string CouponId { get; set; }

		[JsonProperty(PropertyName = "typeId")]
		public string TypeId { get; set; }

		[JsonProperty(PropertyName = "typeNo")]
		public string TypeNo { get; set; }

		[JsonProperty(PropertyName = "couponId")]
		public string CouponPlanId { get; set; }

		[JsonProperty(PropertyName = "couponCode")]
		public string CouponPlanCode { get; set; }

		[JsonProperty(PropertyName = "couponNo")]
		public string CouponNo { get; set; }

		[JsonProperty(PropertyName = "name")]
		public string Name { get; set; }

		[JsonProperty(PropertyName = "sourceSign")]
		public string SourceSign { get; set; }

		[JsonProperty(PropertyName = "couponName")]
		public string CouponName { get; set; }

		[JsonProperty(PropertyName = "description")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "discountType")]
		public Int32 DiscountType { get; set; }

		[JsonProperty(PropertyName = "member")]
		public Member Member { get; set; }

		[JsonProperty(PropertyName = "cardList")]
		public List<MemberCard> CardList { get; set; }

		/// <summary>
		/// DiscountValueStr is a separate field set on its own; nothing here derives it from this
		/// decimal.
		/// </summary>
		[JsonProperty(PropertyName = "discountValue")]
		public Decimal DiscountValue { get; set; }

		[JsonProperty(PropertyName = "discountValueStr")]
		public string DiscountValueStr { get; set; }

		//-----优惠劵 来自月 ElecCouponVo-----------------
		[JsonProperty(PropertyName = "enable")]
		public bool Enable { get; set; } = true;

		/// <summary>
		/// Starts empty, and Enable starts true, so a new coupon counts as usable until JSON or a
		/// caller says otherwise.
		/// </summary>
		[JsonProperty(PropertyName = "reason")]
		public string Reason { get; set; } = string.Empty;

		/// <summary>
		/// 优惠劵状态:
		/// 0:未领取
		/// 1:已领取
		/// 2:已核销
		/// 3:已失效
		/// </summary>
		[JsonProperty(PropertyName = "status")]
		public Int32 Status { get; set; }

		/// <summary>
		/// Computed on every read; JsonIgnore keeps it out of JSON, which OptIn would already do.
		/// </summary>
		[JsonIgnore]
		public string StatusDes
		{
			get
			{
				// Fallback for any code outside 0–3: for example Status 5 or -1 reaches default
				// and returns this invalid marker.
				string strReturn = "非法";
				switch (Status)
				{
					case 0:
						strReturn = "未领取";
						break;

					case 1:
						strReturn = "已领取";
						break;

					case 2:
						strReturn = "已核销";
						break;

					case 3:
						strReturn = "已失效";
						break;

					default:
						break;
				}
				return strReturn;
			}
		}

		//定领的时候： 必须先从 Coupon 里面把数据填好，然后在调用
		[JsonProperty(PropertyName = "canUnionUse")]
		public Int32 CanUnionUse { get; set; }

		[JsonProperty(PropertyName = "beginEffectiveTime")]
		public string BeginEffectiveTime { get; set; }

		[JsonProperty(PropertyName = "endEffectiveTime")]
		public string EndEffectiveTime { get; set; }

		[JsonProperty(PropertyName = "fitRange")]
		public Int32 FitRange { get; set; }//T_ELEC_COUPON_GOODS  #优惠券作用范围  1-全场通用 2-部分商品 3-部分类别 4-部分品牌

		/// <summary>
		/// 优惠券的使用范围
		/// 1-全场通用 2-部分商品 3-部分类别 4-部分品牌
		/// 当enable=false时,将展示enable的原因
		/// </summary>
		public string FitRangeDes
		{
			get
			{
				// Any FitRange outside 1–4, including the default 0, leaves this empty.
				string strReturn = "";
				if (FitRange == 1) { strReturn = "全场通用"; }
				else if (FitRange == 2) { strReturn = "部分商品";}
                 else if (FitRange == 3) { strReturn = "部分类别";}
                 else if (FitRange == 4) { strReturn = "部分品牌";}
				// Both conditions must hold. FitRange 2 with Enable false and Reason set returns
				// Reason, while Enable false with an empty Reason still returns the partial-goods
				// text.
				if (!Enable&& !string.IsNullOrEmpty(Reason)) {
					strReturn = Reason;
				}
				return strReturn;
			}
		}

		//---新加的字段
		[JsonProperty(PropertyName = "deliveryType")]
		public Int32 DeliveryType { get; set; }

		/// <summary>
		/// UsedNum and Quantity are independent integers; this class does not check one against the
		/// other.
		/// </summary>
		[JsonProperty(PropertyName = "usedNum")]
		public Int32 UsedNum { get; set; }

		[JsonProperty(PropertyName = "quantity")]
		public Int32 Quantity { get; set; }
		
		[JsonProperty(PropertyName = "coverLogo")]
		public string CoverLogo { get; set; }

		[JsonProperty(PropertyName = "coverContext")]
		public string CoverContext { get; set; }
		
		[JsonProperty(PropertyName = "dateType")]
		public Int32 DateType { get; set; }

		[JsonProperty(PropertyName = "fixedBeginTerm")]
		public Int32 FixedBeginTerm { get; set; }

		[JsonProperty(PropertyName = "fixedTerm")]
		public Int32 FixedTerm { get; set; }

		[JsonProperty(PropertyName = "leastCost")]
		public Decimal LeastCost { get; set; }

		[JsonProperty(PropertyName = "getLimit")]
		public Int32 GetLimit { get; set; }

		[JsonProperty(PropertyName = "useTimeFlag")]
		public Int32 UseTimeFlag { get; set; }
		
		[JsonProperty(PropertyName = "canUseForDiscount")]
		public Int32 CanUseForDiscount { get; set; }

		[JsonProperty(PropertyName = "canUseForBargin")]
		public Int32 CanUseForBargin { get; set; }

		[JsonProperty(PropertyName = "canUseForMemberDiscount")]
		public Int32 CanUseForMemberDiscount { get; set; }

		[JsonProperty(PropertyName = "canUseForPromotion")]
		public Int32 CanUseForPromotion { get; set; }
		
		[JsonProperty(PropertyName = "useTimeType")]
		public string UseTimeType { get; set; }

		[JsonProperty(PropertyName = "gainTimeFlag")]
		public string GainTimeFlag { get; set; }

		[JsonProperty(PropertyName = "gainTimeType")]
		public string GainTimeType { get; set; }

		[JsonProperty(PropertyName = "canGiveFriend")]
		public string CanGiveFriend { get; set; }
		
		[JsonProperty(PropertyName = "consumeStoreId")]
		public string ConsumeStoreId { get; set; }

		[JsonProperty(PropertyName = "consumeStoreNo")]
		public string ConsumeStoreNo { get; set; }

		[JsonProperty(PropertyName = "consumeStoreName")]
		public string ConsumeStoreName { get; set; }

		[JsonProperty(PropertyName = "consumeStoreFlag")]
		public Int32 ConsumeStoreFlag { get; set; }
		
		[JsonProperty(PropertyName = "dayLimitQuantity")]
		public Int32 DayLimitQuantity { get; set; }

		[JsonProperty(PropertyName = "categoryList")]
		public List<ElecCouponCategory> CategoryList { get; set; }

		[JsonProperty(PropertyName = "brandList")]
		public List<ElecCouponBrand> BrandList { get; set; }

		/// <summary>
		/// GoodsList and ExgoodsList share the ElecCouponGoods type, so whether an item is included
		/// or excluded depends only on which list holds it.
		/// </summary>
		[JsonProperty(PropertyName = "goodsList")]
		public List<ElecCouponGoods> GoodsList { get; set; }

		[JsonProperty(PropertyName = "exgoodsList")]
		public List<ElecCouponGoods> ExgoodsList { get; set; }

		[JsonProperty(PropertyName = "consumeStoreList")]
		public List<ElecCouponStore> ConsumeStoreList { get; set; }

		[JsonProperty(PropertyName = "useTimeList")]
		public List<ElecCouponTime> UseTimeList { get; set; }
		
	}


}
