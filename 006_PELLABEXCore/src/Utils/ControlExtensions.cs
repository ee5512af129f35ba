using PELLABEX.Common.Utils;
using System;
using System.Windows.Forms;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// ①、这是为了规范 跨线程操作控件操作，要么使用 this.BeginInvoke,this.Invoke(特殊情况使用，主要用于set的值可能保证实时)；严禁使用直接通过创建线程操作控件；
    /// ②、 this.BeginInvoke,this.Invoke，若直接使用，
    /// 必须等到调用该方法的窗体已显示并创建了一个访问接口即控件.True===this.IsHandleCreated，
    /// 否则会 抛出异常 。出现跨线程操作异常： where an exception of type 'System.InvalidOperationException' occurred in System.Windows.Forms.dll but was not handled in user code Additional information: Cross-thread operation not valid: Control 'flowpanel' accessed from a thread other than the thread it was created on.
    /// </summary>
    public static class ControlExtensions
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// UIControlSafeInvoke with its defaults, for callers that name the delegate act
        /// </summary>
        public static void UIControlSafeInvoke(this Control control, Action act)
        {
            UIControlSafeInvoke(control, act, true, true);
        }

        /// <summary>
        /// The same, for callers that name the delegate act and ask for a synchronous run with
        /// isSync (isSync true: Invoke, false: BeginInvoke)
        /// </summary>
        public static void UIControlSafeInvoke(this Control control, Action act, bool? isSync)
        {
            UIControlSafeInvoke(control, act, !(isSync ?? false), true);
        }

        /// <summary>
        /// 在控件句柄所在线程上安全执行委托；句柄尚未创建时，等句柄创建后再执行
        /// </summary>
        /// <param name="control"></param>
        /// <param name="action"></param>
        /// <param name="async">是否异步</param>
        /// <param name="beginInvoke">为真时总是通过控件的Invoke/BeginInvoke执行</param>

        public static void UIControlSafeInvoke(this Control control, Action action, bool async = true, bool beginInvoke = true)
        {
            try
            {
                #region 环境判断
                if (control == null || control.IsDisposed)
                {
                    return;
                }
                if (action == null)
                {
                    return;
                }

                #endregion

                /* 如果句柄还没创建完成，需要等待，关键在于IsHandleCreated*/
                if (!control.IsHandleCreated)
                {
                    // A handle that does not exist yet cannot marshal calls, so the work is
                    // deferred to HandleCreated; the same routing rules then apply when the event
                    // fires.
                    Action temAction = () =>
                    {
                        if (control.InvokeRequired || beginInvoke)
                            if (async)
                                control.BeginInvoke(action);
                            else
                                control.Invoke(action);
                        else
                            action();
                    };
                    // The handler removes itself on first run, so a recreated handle does not
                    // run the action again.
                    EventHandler handler = null;
                    handler = delegate { control.HandleCreated -= handler; temAction(); };
                    control.HandleCreated += handler;

                }
                else
                {
                    // With beginInvoke true the action is queued even on the UI thread, so it runs
                    // after the current message finishes instead of inline.
                    if (control.InvokeRequired || beginInvoke)
                    {
                        try
                        {
                            if (async)
                                control.BeginInvoke(action);
                            else
                                control.Invoke(action);
                        }
                        catch (ObjectDisposedException ex)
                        {
                            // The control can be disposed between the IsDisposed check and the
                            // invoke; that race is logged and the action is skipped.
                            logger.Error($"已释放对象{control?.Name}|方法{action?.Method}跳过执行INVOKE,{ex.Message}");
                        }
                    }
                    else
                    {
                        action();
                    }
                }



            }
            catch (Exception ex)
            {
                // Any other failure, including one thrown by a synchronously run action, is logged
                // here and never reaches the caller.
                logger.Error($"在创建控件{control?.Name}|方法{action?.Method}基础句柄所在{(control.InvokeRequired ? "线程" : "")}{(@async ? "异步" : "同步")}执行指定委托异常：{ex.Message}");
            }
        }


    }
}
