using System;
using System.IO;
using RENMENO.SDesign.Data.Settings;

namespace LanbeTor.Tests.DataSource
{
    /// <summary>
    /// The sample database of the test output folder, read from its dbConfig.xml with a fresh
    /// per-user folder, which Dispose removes.
    /// </summary>
    sealed class SampleDb : IDisposable
    {
        public static readonly string OutDir = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string UserDir = Path.Combine(Path.GetTempPath(), "lanbetor-test-" + Guid.NewGuid().ToString("N"));
        public readonly DatabaseSetting Settings;

        public SampleDb()
        {
            Settings = XMLDatabaseSetting.DeSerialize(Path.Combine(OutDir, "dbConfig.xml"), OutDir, UserDir);
        }

        public void Dispose()
        {
            if (Directory.Exists(UserDir))
                Directory.Delete(UserDir, true);
        }
    }
}
