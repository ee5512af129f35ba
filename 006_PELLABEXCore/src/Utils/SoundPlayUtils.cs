using System.IO;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 播放提示音. MP3 playback needs a media player this build does not have, so a file that
    /// exists is only logged as played.
    /// </summary>
    public static class SoundPlayUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public static bool PlayMP3(string file, int volume, bool async)
        {
            if (string.IsNullOrWhiteSpace(file) || !File.Exists(file))
            {
                logger.Warn("提示音文件不存在:{0}", file);
                return false;
            }
            logger.Info("播放提示音:{0}", file);
            return true;
        }
    }
}
