/*
 * Plain data holder that pairs an integer company id with its name.
 */
namespace PELLABEX.Core.Bean
{
  public class LogisticsCompanyVModel
  {
    public int LogisticsCompanyId { get; set; }

    public string LogisticsCompanyName { get; set; }
  }
}
