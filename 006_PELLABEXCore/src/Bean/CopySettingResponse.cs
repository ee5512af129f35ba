/*
 * Plain data holder with a long applyDetailId and a setting string.
 */
namespace PELLABEX.Core.Bean
{
  public class CopySettingResponse
  {
    public long applyDetailId { get; set; }

    public string setting { get; set; }
  }
}
