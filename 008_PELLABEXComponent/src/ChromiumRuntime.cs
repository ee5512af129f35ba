/*
 * Lazily creates a single shared ChromiumRuntime and exposes the ChromiumRuntimeControl it builds
 * on first access. Creation happens under a lock, and the instance is published only after its
 * control exists, so any instance returned by Instance already holds its control.
 */
using PELLABEX.Core.Utils;

namespace PELLABEX.Component
{
    /// <summary>
    /// Chromium浏览器
    /// </summary>
    public class ChromiumRuntime
    {

        private static readonly object _lock = new object();

        /// <summary>
        /// 实例对象
        /// </summary>
        private static volatile ChromiumRuntime _instance = null;

        /// <summary>
        /// 无需浏览器容器
        /// </summary>
        private ChromiumRuntimeControl runtime;

        /// <summary>
        /// 构造运行时
        /// </summary>
        /// <returns></returns>
        public static ChromiumRuntime Instance {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            ChromiumRuntime instance = new ChromiumRuntime();
                            instance.builderControl();
                            // Assigned only after builderControl has run; together with the
                            // volatile field, this stops a thread that skips the lock on the first
                            // check from getting an instance whose runtime is still null.
                            _instance = instance;
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 运行时
        /// </summary>
        public ChromiumRuntimeControl ChromiumRuntimeControl
        {
            get { return runtime; }
        }

        private void builderControl()
        {
            runtime = new ChromiumRuntimeControl();
        }
    }
}
