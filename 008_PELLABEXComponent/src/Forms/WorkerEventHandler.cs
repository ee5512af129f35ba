/*
 * Declares a handler delegate taking a sender and WorkerEventArgs.
 */
namespace PELLABEX.Component.Forms
{
    public delegate void WorkerEventHandler(object sender, WorkerEventArgs e);
}
