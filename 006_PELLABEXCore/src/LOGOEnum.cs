namespace PELLABEX.Core
{
    /// <summary>
    /// The places a logo is shown: login, main window, customer screen and loading.
    /// </summary>
    public enum LOGOEnum
    {
        POSLoginTopLeft,
        POSLoginCenter,
        LOGO_LOGIN,
        LOGO_TOP,
        POS_CUSTOMER_SCREEN_LOGO,
        POS_CUSTOMER_SCREEN_ADVERT_DEFALUT_LOGO,
        LoadingLogo,
        MainLogo,
        SubLogo
    }
}
