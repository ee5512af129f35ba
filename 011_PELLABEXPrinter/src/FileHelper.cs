using System.IO;
using System.Threading;

namespace PELLABEX.Printer
{
    public static class FileHelper
    {
        /// <summary>
        /// Writes the bytes to the file, creating its folder and replacing a file already there.
        /// </summary>
        public static void ByteArrayToFile(byte[] data, string fileName)
        {
            var folder = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllBytes(fileName, data);
        }

        /// <summary>
        /// Deletes a file, trying up to retryTimes times (at least once), with a short pause
        /// between tries when wait is set. A file that still cannot be deleted throws only when
        /// throwException is set.
        /// </summary>
        public static bool KillFile(string fileName, int retryTimes, bool wait, bool throwException)
        {
            int tries = retryTimes < 1 ? 1 : retryTimes;
            for (int i = 1; i <= tries; i++)
            {
                try
                {
                    if (File.Exists(fileName))
                    {
                        File.SetAttributes(fileName, FileAttributes.Normal);
                        File.Delete(fileName);
                    }
                    return true;
                }
                catch
                {
                    if (i == tries)
                    {
                        if (throwException)
                        {
                            throw;
                        }
                        return false;
                    }
                    if (wait)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            return false;
        }
    }
}
