namespace PELLABEX.Core
{
    /// <summary>
    /// The overlay form under a second name, for an overlay shown while another overlay is open.
    /// </summary>
    public class TransparentFormExt2 : TransparentFormExt
    {
        /// <summary>
        /// Overlay opacity 0.8.
        /// </summary>
        public const double CONST_Opacity_ZeroPoint8 = 0.8;

        public static new TransparentFormExt2 CreateInstrance()
        {
            return new TransparentFormExt2();
        }
    }

    /// <summary>
    /// The overlay form under a third name, for an overlay shown over two open overlays.
    /// </summary>
    public class TransparentFormExt3 : TransparentFormExt
    {
        public static new TransparentFormExt3 CreateInstrance()
        {
            return new TransparentFormExt3();
        }
    }
}
