/*
 * Submission outcome codes 0 to 2; members are named in Chinese and carry no Description.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 提交结果
    /// </summary>
    public enum SubmitResult
    {
        正常 = 0,
        异常 = 1,
        合并付款 = 2,
    }
}
