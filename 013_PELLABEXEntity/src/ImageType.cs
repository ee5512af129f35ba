using System.ComponentModel;

namespace PELLABEX.Entity
{
    /// <summary>
    /// Default value 0 is fill mode.
    /// </summary>
    public enum ImageType
    {
        [Description("填充")]
        填充=0,

        [Description("同比例")]
        同比例=1,
    }
}
