using System.ComponentModel;
using System.Reflection;

namespace LabelPrinterV3.Entity
{
    /// <summary>
    /// 促销属性: the promotion fields a label can print; the description is the name shown in the
    /// template.
    /// </summary>
    public enum AttributeCode
    {
        [Description("促销类型")]
        PromotionType,
        [Description("会员专享标识")]
        OnlyMemberFlag,
        [Description("周期方式")]
        DayType,
        [Description("促销日期设置")]
        ValidDay,
        [Description("促销每周设置")]
        ValidWeek,
        [Description("促销每月设置")]
        ValidMonth,
        [Description("促销优惠价格")]
        PriceValue,
        [Description("折扣")]
        Discount,
        [Description("折扣率")]
        DiscountRate,
        [Description("优惠率")]
        DiscountOff,
    }

    public static class AttributeCodeExtensions
    {
        /// <summary>
        /// The member's Description text, or its name when it has none.
        /// </summary>
        public static string Description(this AttributeCode code)
        {
            var field = typeof(AttributeCode).GetField(code.ToString());
            var attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? code.ToString() : attribute.Description;
        }
    }
}
