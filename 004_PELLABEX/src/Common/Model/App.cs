/*
 * Gives the logged-in worker's number, or an empty string when no worker is set.
 */
namespace PELLABEX.Common.Model
{
    /// <summary>
    /// 当前登录信息
    /// </summary>
    public class App
    {
        /// <summary>
        /// 当前收银员工号
        /// </summary>
        public static string LogonOperNo
        {
            get { return Global.Instance.Worker == null ? string.Empty : Global.Instance.Worker.No; }
        }
    }
}
