/*
 * Video overlay brands: None is 0, and the brands are 1 to 4.
 */
namespace PELLABEX.Entity
{
    public enum VideoAttachBrandEnum
    {
        None=0,
        迪杰=1,
        MAOLINK=2,
        // 调用方使用的视频叠加品牌名：新品牌取新值
        LAMAIBE = 3,
        XWTECH = 4,
    }
}
