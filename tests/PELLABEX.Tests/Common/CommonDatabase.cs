/*
 * Serves as an xUnit collection fixture, so every test class in the "Common database" collection
 * shares the one database built when the fixture is created, and Dispose deletes the folder once
 * the collection finishes.
 */
using System;
using System.IO;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using Xunit;

namespace PELLABEX.Tests.Common
{
    /// <summary>
    /// Points Global.DataDir at a fresh temporary folder and builds the database there.
    /// </summary>
    public sealed class CommonDatabase : IDisposable
    {
        public string Folder { get; }

        public CommonDatabase()
        {
            // The "N" format gives 32 hex digits without dashes, so each run gets its own folder
            // name.
            Folder = Path.Combine(Path.GetTempPath(), "pellabex-common-" + Guid.NewGuid().ToString("N"));
            Global.DataDir = Folder;
            InitData.InitDataBase();
        }

        public void Dispose()
        {
            // A failed delete is ignored so that it does not fail the run.
            try
            {
                Directory.Delete(Folder, true);
            }
            catch
            {
            }
        }
    }

    [CollectionDefinition("Common database")]
    public class CommonDatabaseCollection : ICollectionFixture<CommonDatabase>
    {
    }
}
