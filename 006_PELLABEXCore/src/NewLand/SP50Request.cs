/*
 * Serializes a request into one fixed-width string: order code unpadded, amount and cash trace
 * number zero-padded to 12, then trace, reference, date and order number space-padded to 6, 30, 8
 * and 30, plus any extra text.
 */
using System.Linq;
using System.Text;

namespace PELLABEX.Core.NewLand
{
    public class SP50Request
    {
        public string OrderCode { get; set; }
        public string Trace { get; set; } = "";
        public int Amount { get; set; }
        public string RefNo { get; set; } = "";
        public string Date { get; set; } = "";
        public string CashTraceNo { get; set; }
        public string OrderNo { get; set; } = "";
        public string Add { get; set; } = "";

        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append(OrderCode);
            // Amount 150 becomes 000000000150; PadLeft never truncates.
            s.Append(Amount.ToString().PadLeft(12, '0'));
            s.Append(CashTraceNo.PadLeft(12, '0'));
            s.Append(Trace.PadLeft(6, ' '));
            s.Append(RefNo.PadLeft(30, ' '));
            s.Append(Date.PadLeft(8, ' '));
            s.Append(OrderNo.PadLeft(30, ' '));
            if (Add != null && Add.Length > 0)
            {
                s.Append(Add);
            }
            return s.ToString();
        }
    }
}
