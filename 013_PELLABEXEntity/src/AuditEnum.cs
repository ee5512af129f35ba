/*
 * Approval states of a document, 0 to 3; the Description attribute holds each state's display
 * text.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 单据审批状态
    /// </summary>
    public enum AuditEnum
    {
        [Description("待审批")]
        NotAudited = 0,
        [Description("同意")]
        Agree = 1,
        [Description("驳回")]
        Rejected = 2,
        [Description("作废")]
        Invalid = 3,
    }
}
