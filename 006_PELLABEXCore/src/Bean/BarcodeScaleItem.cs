/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace PELLABEX.Core.Bean
{
  internal class BarcodeScaleItem
  {
    public BarcodeScaleItem()
    {
    }
  }
}
