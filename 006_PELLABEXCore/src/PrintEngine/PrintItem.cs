using System;
using System.Drawing;
using PELLABEX.Core.PrintEngine.Template;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// Numbers are stored in templates, so changing them alters how saved layouts are read.
    /// </summary>
    public enum PrintItemType
    {
        /// <summary>
        /// 文字
        /// </summary>
        Text = 0,
        /// <summary>
        /// 数值
        /// </summary>
        Number = 1,
        /// <summary>
        /// 日期时间
        /// </summary>
        DateTime = 2,
        /// <summary>
        /// 图片对象
        /// </summary>
        Image = 3,
        /// <summary>
        /// 一维条码
        /// utf-8
        /// </summary>
        Barcode = 4,
        /// <summary>
        /// 二维码
        /// </summary>
        QrCode = 5,
        /// <summary>
        /// 打印机切割线格式
        /// </summary>
        SplitLineType = 6,
        /// <summary>
        /// 打印机ASCall格式
        /// </summary>
        PrintEsc = 7,
        // 调用方使用的别名
        Code128 = Barcode
    }
    /// <summary>
    /// 单元格内容类型
    /// </summary>
    public enum PCellType
    {
        /// <summary>
        /// 文字
        /// </summary>
        Text = 0,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 1,
        /// <summary>
        /// 一维条码
        /// </summary>
        BarCode = 2,
        /// <summary>
        /// 二维码
        /// </summary>
        QRCode = 3,
        /// <summary>
        /// 打印机指令
        /// </summary>
        PrintEsc = 4
    }
    /// <summary>
    /// 打印机排版方式
    /// </summary>
    public enum PrintItemAlign
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        Left = 0,
        /// <summary>
        /// 居中
        /// </summary>
        Center = 1,
        /// <summary>
        /// 右对齐
        /// </summary>
        Right = 2,
        /// <summary>
        /// 两端对齐
        /// </summary>
        Spacing = 3,
    }
    /// <summary>
    /// 超过自动折行和截断标识
    /// </summary>
    public enum PrintItemCutType
    {
        /// <summary>
        /// 截断左
        /// </summary>
        CutLeft = 1,
        /// <summary>
        /// 截取右
        /// </summary>
        CutRight = 2,
        /// <summary>
        /// 超过自动换行
        /// </summary>
        ChangeLine = 3,
        /// <summary>
        /// 显示省略号
        /// </summary>
        ShowOmit = 4,
        // 调用方使用的别名
        RemoveLeft = CutLeft,
        RemoveRight = CutRight,
        NewLine = ChangeLine,
        Ellipsis = ShowOmit
    }
    /// <summary>
    /// 字体颜色
    /// </summary>
    public enum PrintItemFontColor
    {
        /// <summary>
        /// 黑色
        /// </summary>
        Black = 0,
        /// <summary>
        /// 红色
        /// </summary>
        Red = 1
    }
    /// <summary>
    /// 普通文本或表格字体大小
    /// </summary>
    public enum PrintItemFontSize
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 2倍高度
        /// </summary>
        DoubleHeight = 2,
        /// <summary>
        /// 2倍宽度
        /// </summary>
        DoubleWidth = 3,
        /// <summary>
        /// 2倍高度*2倍宽度
        /// </summary>
        DoubleHeightWidth = 4,
        /// <summary>
        /// 3倍高度
        /// </summary>
        ThreeHeight = 5,
        /// <summary>
        /// 3倍宽度
        /// </summary>
        ThreeWidth = 6,
        /// <summary>
        /// 4倍高度
        /// </summary>
        FourHeightWidth = 8,
        /// <summary>
        /// 3倍高度*3倍宽度
        /// </summary>
        ThreeHeightWidth = 7,
        // 调用方使用的别名
        Default = Normal,
        Height = DoubleHeight,
        Width = DoubleWidth,
        Width2Height1 = DoubleWidth,
        Width2Height2 = DoubleHeightWidth,
    }
}
