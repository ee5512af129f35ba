using System;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    ///  元素的共同接口,抽象打印的元素，如：文本，表格，图片，子表
    /// </summary>
    public interface IPrintItem:ICloneable
    {
       /// <summary>
       /// 赋值数据
       /// </summary>
        object Value { get; set; }

        /// <summary>
        /// 所属的页面化的模板
        /// </summary>
        PrintPage PrintPage { get; set; }

        /// <summary>
        /// 唯一键
        /// </summary>
        string ItemKey { get;}

        /// <summary>
        /// 格式化后的详细信息
        /// </summary>
        PrintItemTemplate PrintFormatDetailInfo { get;set; }


        /// <summary>
        /// 是否填充了内容
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// 用于页眉或页面的表格数据源
        /// </summary>
        object LoopItemDataSource { get; set; }
    }
}
