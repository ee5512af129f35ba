using System;
using System.IO;
using System.Media;
using System.Text;

namespace PELLABEX.Core.Interface
{
    /// <summary>
    /// 程序资源: the button click sound. The sound file is art that this build does not have, so
    /// the sound is a short silent wave (a blank placeholder).
    /// </summary>
    public static class AppResource
    {
        private static SoundPlayer _baseFormBtnSound;

        public static SoundPlayer GetBaseFormBtnSound
        {
            get
            {
                if (_baseFormBtnSound == null)
                {
                    _baseFormBtnSound = new SoundPlayer(new MemoryStream(SilentWave(50)));
                }
                return _baseFormBtnSound;
            }
        }

        /// <summary>
        /// A PCM wave (8 kHz, 8 bit, mono) of the given length in milliseconds, all silence.
        /// </summary>
        private static byte[] SilentWave(int milliseconds)
        {
            const int sampleRate = 8000;
            var samples = sampleRate * milliseconds / 1000;
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream, Encoding.ASCII))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + samples);
                writer.Write(Encoding.ASCII.GetBytes("WAVE"));
                writer.Write(Encoding.ASCII.GetBytes("fmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(sampleRate);
                writer.Write(sampleRate);
                writer.Write((short)1);
                writer.Write((short)8);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(samples);
                for (int i = 0; i < samples; i++)
                {
                    writer.Write((byte)128);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
