/*
 * Template module codes; the single member has the value 360 and marks barcode scale parameters.
 */
using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 模板模块编码（取值同 ModuleKeyCode）
    /// </summary>
    public enum TemplateModuleKeyCode
    {
        [Description("条码秤")]
        BarcodeScaleParameter = 360,
    }
}
