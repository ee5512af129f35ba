// Stand-in for the Windows Media Player COM library (WMPLib): the player interfaces and play
// states the app names. Windows Media Player itself is not here; see AxWMPLib.
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsLast = 12
    }

    public interface IWMPMedia
    {
    }

    public interface IWMPPlaylist
    {
        void appendItem(IWMPMedia pIWMPMedia);
    }

    public interface IWMPControls
    {
        void play();
        void pause();
    }

    public interface IWMPSettings
    {
        bool mute { get; set; }
        void setMode(string bstrMode, bool varfMode);
    }
}
