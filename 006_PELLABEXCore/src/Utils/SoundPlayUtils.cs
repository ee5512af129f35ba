/*
 * Plays one MP3 prompt through MCI string commands. It closes any device under the fixed alias,
 * opens the file as mpegvideo, sets the volume if asked and starts playback, optionally waiting
 * for it to end. A missing file, a nonzero MCI error or an exception is logged and returns false
 * instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 播放提示音: an MP3 file played through the Windows multimedia commands (winmm
    /// mciSendString). A volume of 0 keeps the device's volume.
    /// </summary>
    public static class SoundPlayUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Every call uses this one alias, so starting a sound cuts off one still playing.
        /// </summary>
        private const string Alias = "prompt_sound";

        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        private static extern int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callback);

        public static bool PlayMP3(string file, int volume, bool async)
        {
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                logger.Warn("提示音文件不存在:{0}", file);
                return false;
            }
            try
            {
                // Closing first frees the alias from an earlier call; the result is ignored
                // because nothing may be open yet.
                mciSendString("close " + Alias, null, 0, IntPtr.Zero);
                int error = mciSendString(string.Format("open \"{0}\" type mpegvideo alias {1}", file, Alias), null, 0, IntPtr.Zero);
                if (error == 0 && volume > 0)
                {
                    error = mciSendString(string.Format("setaudio {0} volume to {1}", Alias, volume), null, 0, IntPtr.Zero);
                }
                if (error == 0)
                {
                    // Without wait the call returns as soon as playback starts, and the device
                    // stays open until the next call closes it; with wait it blocks until the
                    // sound ends.
                    error = mciSendString("play " + Alias + (async ? string.Empty : " wait"), null, 0, IntPtr.Zero);
                }
                if (error != 0)
                {
                    logger.Warn("播放提示音<{0}>失败:{1}", file, error);
                }
                // error holds the code of the first failing command, since each later step runs
                // only while it is still 0.
                return error == 0;
            }
            catch (Exception ex)
            {
                logger.Warn(ex, "播放提示音<{0}>异常", file);
                return false;
            }
        }
    }
}
