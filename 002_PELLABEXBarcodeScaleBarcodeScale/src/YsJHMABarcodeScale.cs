// Stand-in for the 友声 JHMA scale driver, whose code is not part of this repository: only the
// shutdown hook the till calls when it closes. No service of that scale is started here, so there
// is nothing to end.
namespace PELLABEX.BarcodeScale.BarcodeScale
{
    public class YsJHMABarcodeScale
    {
        public static void ExitService()
        {
        }
    }
}
