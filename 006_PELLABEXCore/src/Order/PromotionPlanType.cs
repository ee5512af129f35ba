using System;
using System.Linq;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 促销方案类型: a whole-order plan code reads scope_kind_mode_name ("p_t_s_tjzh": goods, price,
    /// single, 特价组合). The name part tags the plans the pay screen treats apart: tjzh the
    /// stacked plans whose gifts are applied together, vip the member plans applied first.
    /// </summary>
    public static class PromotionPlanType
    {
        public const string TJZH = "tjzh";

        public const string VIP = "vip";

        public static bool TagInTJZH(string plan)
        {
            return HasTag(plan, TJZH);
        }

        public static bool TagInVip(string plan)
        {
            return HasTag(plan, VIP);
        }

        private static bool HasTag(string plan, string tag)
        {
            return !string.IsNullOrEmpty(plan) && plan.Split('_').Any(x => string.Equals(x, tag, StringComparison.OrdinalIgnoreCase));
        }
    }
}
