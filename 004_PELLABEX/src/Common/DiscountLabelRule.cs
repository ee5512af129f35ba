/*
 * Holds settings for discount labels: a master flag, a print count and a daily limit, plus three
 * prefix and flag pairs. The constructor sets every int property to 0 except
 * CheckOperatorDiscount, which it sets to 1.
 */
namespace PELLABEX.Common
{
    public class DiscountLabelRule
    {
        public DiscountLabelRule()
        {
            this.Enable = 0;
            this.MaxPrintNum = 0;
            this.DailyLimit = 0;
            // Prefixes are stored as strings, so any leading zeros would be kept. The three
            // defaults are distinct from one another.
            this.PrefixDiscount = "32";
            this.EnableDiscount = 0;
            this.PrefixSpecial = "33";
            this.EnableSpecial = 0;
            this.PrefixFresh = "34";
            this.EnableFresh = 0;
            this.CheckOperatorDiscount = 1;
        }

        public int Enable { get; set; }
        public int MaxPrintNum { get; set; }
        public int DailyLimit { get; set; }
        public string PrefixDiscount { get; set; }
        public int EnableDiscount { get; set; }
        public string PrefixSpecial { get; set; }
        public int EnableSpecial { get; set; }
        public string PrefixFresh { get; set; }
        public int EnableFresh { get; set; }
        public int CheckOperatorDiscount { get; set; }
    }
}
