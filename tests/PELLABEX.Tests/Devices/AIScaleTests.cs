using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.ShiFang;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Devices
{
    [Collection("Core database")]
    public class AIScaleTests
    {
        public AIScaleTests(CoreDatabase database)
        {
            database.Use();
        }

        [Fact]
        public void A_recognition_on_the_service_never_activated_is_refused_and_leaves_nothing_to_mark()
        {
            AISteelyardUtil.SetAiType(AIApiType.ShiFang, false);
            try
            {
                // Starts the service beside the program (SFScale/SFScalePlugin.exe) and connects.
                Assert.True(AISteelyardUtil.InitAIEngine(false));

                // AI识别 is sent; the service answers 未激活, so no recognition is kept to mark.
                Assert.True(AISteelyardUtil.AddMatchingRequestForcibly(false));
                bool marked = false;
                for (int i = 0; i < 20 && !marked; i++)
                {
                    Thread.Sleep(100);
                    marked = ShiFangApi.MarkProduct("ai-p", "苹果");
                }
                Assert.False(marked);
            }
            finally
            {
                AISteelyardUtil.KillAllService();
                // Under Mono the service runs as a mono process, which KillAllService does not find
                // by name: the one started from this folder is ended by its command line.
                string service = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SFScale");
                foreach (var process in Process.GetProcesses())
                {
                    string commandLine = File.Exists($"/proc/{process.Id}/cmdline") ? File.ReadAllText($"/proc/{process.Id}/cmdline") : string.Empty;
                    if (commandLine.Contains(service))
                    {
                        process.Kill();
                    }
                }
            }
        }
    }
}
