using System.Collections.Generic;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 计次退卡 one refunded project line, as VipRefundTimesForm collects it and the refund
    /// ticket prints it.
    /// </summary>
    public class VipTimesRefundItem
    {
        public string ProjectName { get; set; }

        public string ItemNo { get; set; }

        /// <summary>Times refunded now.</summary>
        public string CurrentTimesCount { get; set; }

        /// <summary>Times left after the refund.</summary>
        public string AftTimesCount { get; set; }

        public decimal Amount { get; set; }

        public Worker Sales { get; set; }

        public MemberTimesCountProjectItem PojectItem { get; set; }
    }

    /// <summary>
    /// 计次退卡 ticket data handed to PrintHelper.PrintVipTimesRefundTicket.
    /// </summary>
    public class TimesRefundDataSource
    {
        public string RefundNo { get; set; }

        public string MemberName { get; set; }

        public string MemberMobile { get; set; }

        public string PayName { get; set; }

        public decimal RefundAmount { get; set; }

        public string Remark { get; set; }

        public List<VipTimesRefundItem> VipTimesRefundItems { get; set; }

        public string SummaryCurrentTimes { get; set; }

        public string SummaryAftTimes { get; set; }
    }
}
