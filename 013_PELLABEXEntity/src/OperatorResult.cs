using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 提交操作结果
    /// </summary>
    [Serializable]
    public class OperatorResult
    {
        /// <summary>
        /// 提交结果
        /// </summary>
        public SubmitResult Result { get; set; }
    }
}
