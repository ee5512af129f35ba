/*
 * Redirects Console.Out to a StringWriter, runs GassControl.Gass, and waits up to ten seconds for
 * forty non-empty lines. It then checks that the output splits into ten blocks of four consecutive
 * lines, one block per competitor. It also checks that the ten competitor names are exactly the
 * expected ten.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Task8._2;
using Xunit;

namespace PELLABEX.Tests.Task82
{
    [Collection("Console")]
    public class GassControlTests
    {
        [Fact]
        public void EachCompetitorPrintsItsFourLinesTogetherAndAllTenTakePart()
        {
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try
            {
                new GassControl().Gass();
                // The competitors are foreground threads: wait until all forty lines are written, reading
                // under the lock of Console's synchronized writer, which they write through.
                TextWriter synced = Console.Out;
                // If the ten seconds run out, SpinUntil returns false without throwing, and the
                // count assertion below reports the shortfall.
                SpinWait.SpinUntil(() => { lock (synced) { return output.ToString().Split('\n').Count(l => l.Trim().Length > 0) >= 40; } }, 10000);
            }
            finally
            {
                // Restored before any assertion, so a failure does not leave Console writing into
                // the StringWriter.
                Console.SetOut(old);
            }
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(40, lines.Length);
            // A competitor's name is taken from the second line of its block, with the text "开始竞猜"
            // removed.
            var names = Enumerable.Range(0, 10).Select(b => lines[b * 4 + 1].Replace("开始竞猜", "")).ToList();
            for (int b = 0; b < 10; b++)
            {
                Assert.StartsWith("当前竞猜的题目是", lines[b * 4]);
                Assert.Equal(names[b] + "竞猜中", lines[b * 4 + 2]);
                Assert.Equal(names[b] + "竞猜结束", lines[b * 4 + 3]);
            }
            // Both sequences are sorted, so the order in which the competitors ran does not
            // matter.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "第" + i + "位竞争者").OrderBy(n => n), names.OrderBy(n => n));
        }
    }
}
