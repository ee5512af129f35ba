/*
 * Declares a handler delegate taking a sender and DownloadEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void DownloadEventHandler(object sender, DownloadEventArgs e);
}
