/*
 * Checks how ChromiumStartupSettings finds the browser runtime in the fx folder beside the test
 * binaries, and how it prepares that runtime. The constructor deletes any fx folder, so every test
 * starts with none. Dispose deletes the folder again and restores PATH, so each test can create
 * the files it needs and change PATH without affecting the others. Names follow the process
 * bitness: a 64-bit process uses x64 and libcfx64.dll, otherwise x86 and libcfx.dll.
 */
using System;
using System.IO;
using PELLABEX.NUI.Adapter;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// The start-up decides from the runtime files under fx\x86 or fx\x64 whether back-office pages
    /// open in the browser panel or the screens' own fallback shows.
    /// </summary>
    public class ChromiumStartupSettingsTests : IDisposable
    {
        private readonly string fxDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fx");
        private readonly string runtimeDir;
        private readonly string cfxName = Environment.Is64BitProcess ? "libcfx64.dll" : "libcfx.dll";
        /// <summary>
        /// Read when the instance is built, before any test calls PrepareRuntime, so Dispose can
        /// put the original PATH back.
        /// </summary>
        private readonly string oldPath = Environment.GetEnvironmentVariable("PATH");

        public ChromiumStartupSettingsTests()
        {
            runtimeDir = Path.Combine(fxDir, Environment.Is64BitProcess ? "x64" : "x86");
            if (Directory.Exists(fxDir)) Directory.Delete(fxDir, true);
        }

        public void Dispose()
        {
            if (Directory.Exists(fxDir)) Directory.Delete(fxDir, true);
            Environment.SetEnvironmentVariable("PATH", oldPath);
        }

        [Fact]
        public void WithoutTheRuntimeTheProgramStartsWithoutIt()
        {
            // With no runtime files, both calls report false and PATH is left exactly as it was.
            Assert.False(ChromiumStartupSettings.IsRuntimeExists());
            Assert.False(ChromiumStartupSettings.PrepareRuntime());
            Assert.Equal(oldPath, Environment.GetEnvironmentVariable("PATH"));
        }

        [Fact]
        public void BothLibrariesAreNeeded()
        {
            Directory.CreateDirectory(runtimeDir);
            // Empty files are enough for IsRuntimeExists to count them; with only libcef.dll
            // present, it still reports false.
            File.WriteAllText(Path.Combine(runtimeDir, "libcef.dll"), "");
            Assert.False(ChromiumStartupSettings.IsRuntimeExists());

            File.WriteAllText(Path.Combine(runtimeDir, cfxName), "");
            Assert.True(ChromiumStartupSettings.IsRuntimeExists());
        }

        [Fact]
        public void PreparingPutsTheRuntimeFolderFirstOnThePathOnce()
        {
            Directory.CreateDirectory(runtimeDir);
            File.WriteAllText(Path.Combine(runtimeDir, "libcef.dll"), "");
            File.WriteAllText(Path.Combine(runtimeDir, cfxName), "");

            Assert.True(ChromiumStartupSettings.PrepareRuntime());
            // The second call must also succeed without adding the folder to PATH a second time.
            Assert.True(ChromiumStartupSettings.PrepareRuntime());

            var path = Environment.GetEnvironmentVariable("PATH");
            // The runtime folder must be the very first PATH entry, followed by the separator.
            Assert.StartsWith(runtimeDir + Path.PathSeparator, path);
            // The first and last index of runtimeDir being equal means it appears in PATH only
            // once.
            Assert.Equal(path.IndexOf(runtimeDir, StringComparison.Ordinal), path.LastIndexOf(runtimeDir, StringComparison.Ordinal));
        }
    }
}
