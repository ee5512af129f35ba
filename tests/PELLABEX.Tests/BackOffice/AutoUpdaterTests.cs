/*
 * Runs the updater executable held in the program's resources against a package the test builds,
 * then checks the result on disk. A fresh temp folder gets the updater, an old readme.txt and an
 * upgrade subfolder. That subfolder holds a zip with a new readme.txt and a copy of the updater
 * named UpdatedPos.exe. The updater is started in that folder with a command line naming
 * UpdatedPos.exe. It must exit with code 0 within 30 seconds, having overwritten readme.txt,
 * written UpdatedPos.exe and removed the zip.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>
    /// The updater the POS carries in its resources, written out and started as LoginForm does.
    /// </summary>
    public class AutoUpdaterTests
    {
        [Fact]
        public void TheUpdaterUnpacksTheDownloadedPackageOverTheProgramAndStartsItAgain()
        {
            // A GUID in the N format (32 hex digits, no hyphens) gives each run its own folder, so
            // files left by an earlier run can't satisfy the checks.
            var folder = Path.Combine(Path.GetTempPath(), "pellabex-updater-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "upgrade"));
            try
            {
                var updater = Path.Combine(folder, "AutoUpdater.exe");
                File.WriteAllBytes(updater, PELLABEX.Properties.Resources.AutoUpdater);
                File.WriteAllText(Path.Combine(folder, "readme.txt"), "old");
                var package = Path.Combine(folder, "upgrade", "pos-1.0.1.zip");
                using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
                {
                    using (var writer = new StreamWriter(zip.CreateEntry("readme.txt").Open()))
                    {
                        writer.Write("new");
                    }
                    // The program started again: here a copy of the updater, which finds no package and ends.
                    using (var stream = zip.CreateEntry("UpdatedPos.exe").Open())
                    {
                        stream.Write(PELLABEX.Properties.Resources.AutoUpdater, 0, PELLABEX.Properties.Resources.AutoUpdater.Length);
                    }
                }

                // As LoginForm joins it for a server without appKey and appSecret.
                var cmd = "http://localhost/open   880001 0001 01 estore 1 POS-X86 1.0.0 UpdatedPos.exe 0 1";
                // With UseShellExecute false the file is started directly, and WorkingDirectory
                // puts the updater in the temp folder that holds readme.txt and the upgrade
                // subfolder.
                using (var process = Process.Start(new ProcessStartInfo(updater, cmd) { WorkingDirectory = folder, UseShellExecute = false }))
                {
                    // WaitForExit returns false after 30000 ms, so a hung updater fails here
                    // rather than blocking the test run.
                    Assert.True(process.WaitForExit(30000));
                    Assert.Equal(0, process.ExitCode);
                }

                Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "readme.txt")));
                Assert.True(File.Exists(Path.Combine(folder, "UpdatedPos.exe")));
                Assert.False(File.Exists(package));
            }
            finally
            {
                // Errors while removing the temp folder are swallowed, so a folder that can't be
                // deleted yet doesn't fail a test whose checks passed.
                try
                {
                    Directory.Delete(folder, true);
                }
                catch
                {
                }
            }
        }
    }
}
