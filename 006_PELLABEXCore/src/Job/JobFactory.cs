using FluentScheduler;
using PELLABEX.Common;
using PELLABEX.Core.Interface;

namespace PELLABEX.Core.Job
{
    /// <summary>
    /// 后台任务: the clock, the network check and the upload of finished orders and shifts. A
    /// job does not start again while its previous run is still going.
    /// </summary>
    public class JobFactory : Registry
    {
        public JobFactory()
        {
            Global.Instance.IoCContainer.Register<IOpenPortalService>(() => new OpenPortalService());

            NonReentrantAsDefault();
            Schedule<NormalJob>().ToRunNow().AndEvery(30).Seconds();
            Schedule<NetworkJob>().ToRunNow().AndEvery(10).Seconds();
            Schedule<LowerLevelUploadJob>().ToRunEvery(15).Seconds();
        }
    }
}
