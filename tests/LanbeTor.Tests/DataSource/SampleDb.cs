using System;
using System.IO;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Source.XML;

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

        /// <summary>
        /// The test runner runs shadow copies of the assemblies, each in a folder of its own, and
        /// Mono looks for the native reader beside the assembly that imports it.
        /// </summary>
        static SampleDb()
        {
            string dir = Path.GetDirectoryName(typeof(XMLModuleAdapter).Assembly.Location);
            if (!File.Exists(Path.Combine(dir, "libCalcMultiC.so")))
                File.Copy(Path.Combine(OutDir, "libCalcMultiC.so"), Path.Combine(dir, "libCalcMultiC.so"), true);
        }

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
