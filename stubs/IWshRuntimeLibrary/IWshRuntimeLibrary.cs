// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary). Windows Script Host is
// not here: making a WshShell fails as COM does when the class is not registered, so the app's
// shortcut check and creation log the error and go on.
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>A shell link (.lnk) file, read or written through Windows Script Host.</summary>
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        string IconLocation { get; set; }
        int WindowStyle { get; set; }
        void Save();
    }

    public class WshShell
    {
        /// <summary>REGDB_E_CLASSNOTREG: the COM class is not registered.</summary>
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        public WshShell()
        {
            throw new COMException("Windows Script Host (WScript.Shell) is not available.", ClassNotRegistered);
        }

        public IWshShortcut CreateShortcut(string pathLink)
        {
            throw new COMException("Windows Script Host (WScript.Shell) is not available.", ClassNotRegistered);
        }
    }
}
