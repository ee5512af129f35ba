/*
 * Starts and stops FluentScheduler's job manager, with JobFactory supplying the jobs at startup.
 */
using PELLABEX.Core.Job;
using NLog;

namespace PELLABEX.Core.Utils
{
    public class JobUtils
    {
        public static void Startup()
        {
            FluentScheduler.JobManager.Initialize(new JobFactory());
        }

        public static void Stop()
        {
            FluentScheduler.JobManager.Stop();
        }
    }
}
