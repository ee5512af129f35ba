using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using PELLABEX.Common;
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
        public void A_product_marked_after_a_recognition_is_matched_by_the_next_one()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert into pos_product (id, no, barCode, name, deleteFlag) values ('ai-p', 'AI1', '6900000000031', '苹果', 0)");
            }
            var matched = new List<ProductExt>();
            var done = new ManualResetEventSlim();
            AISteelyardUtil.SetAiType(AIApiType.ShiFang, false);
            try
            {
                // Starts the service beside the program (SFScale/SFScalePlugin.exe) and connects.
                Assert.True(AISteelyardUtil.InitAIEngine(false));
                AISteelyardUtil.SetProductMatchAction(products =>
                {
                    matched.AddRange(products);
                    done.Set();
                });

                // A first recognition finds nothing; the cashier marks the goods on the scale.
                Assert.True(AISteelyardUtil.AddMatchingRequestForcibly(false));
                bool marked = false;
                for (int i = 0; i < 50 && !marked; i++)
                {
                    Thread.Sleep(100);
                    marked = ShiFangApi.MarkProduct("ai-p", "苹果");
                }
                Assert.True(marked);

                Assert.True(AISteelyardUtil.AddMatchingRequestForcibly(false));
                Assert.True(done.Wait(5000));
                Assert.Equal("苹果", matched[0].Name);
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
