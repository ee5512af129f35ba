/*
 * Declares a handler delegate taking a sender and TimesCountSchemeEventArgs.
 */
namespace PELLABEX.Component
{
    public delegate void TimesCountSchemeEventHandler(object sender, TimesCountSchemeEventArgs e);
}
