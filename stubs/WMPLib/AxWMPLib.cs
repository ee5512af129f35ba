// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer). The
// player is not installed here: the control can be made and placed like any control, but every
// player member throws, as the ActiveX host does when the control cannot be instantiated, so the
// app's own fallback (pictures only) runs.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public event EventHandler StatusChange;

        private static Exception Absent(string member)
        {
            return new AxHost.InvalidActiveXStateException(member, AxHost.ActiveXInvokeKind.PropertyGet);
        }

        public bool stretchToFit
        {
            get => throw Absent(nameof(stretchToFit));
            set => throw Absent(nameof(stretchToFit));
        }

        public string uiMode
        {
            get => throw Absent(nameof(uiMode));
            set => throw Absent(nameof(uiMode));
        }

        public IWMPSettings settings => throw Absent(nameof(settings));

        public IWMPControls Ctlcontrols => throw Absent(nameof(Ctlcontrols));

        public IWMPPlaylist currentPlaylist => throw Absent(nameof(currentPlaylist));

        public WMPPlayState playState => throw Absent(nameof(playState));

        public IWMPMedia newMedia(string bstrURL)
        {
            throw Absent(nameof(newMedia));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
