using System;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// 打印数据源: the object whose public properties the print items read by item key (see
    /// BasePrintItem); each ticket kind derives its own source from it.
    /// </summary>
    [Serializable]
    public abstract class BaseDataSource
    {
    }
}
