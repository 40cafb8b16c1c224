using System.IO;
using System.Xml.Serialization;

namespace RENMENO.SDesign.Data.Settings
{
    /// <summary>
    /// Where the data of one kind comes from: the source type and its files, and for modules the
    /// user's own source.
    /// </summary>
    public class DBInfo
    {
        public DataSource DataSourceTyp { get; set; }

        public string[] DataSourceFiles { get; set; }

        public DataSource UserDataSourceTyp { get; set; }

        public string[] UserDataSourceFiles { get; set; }
    }

    /// <summary>
    /// The data sources of the program, as dbConfig.xml holds them.
    /// </summary>
    public class DatabaseSetting
    {
        public DBInfo ModuleDBInfo { get; set; }

        public DBInfo LocationDBInfo { get; set; }

        public DBInfo WheaterDataInfo { get; set; }

        public DBInfo InverterDBInfo { get; set; }
    }

    public static class XMLDatabaseSetting
    {
        /// <summary>
        /// Reads the settings. Relative files are taken from startupPath, the user's files from
        /// localAppDataPath, whose folders are created; an entry starting with "." is a file
        /// name suffix and stays as it is.
        /// </summary>
        public static DatabaseSetting DeSerialize(string fileName, string startupPath, string localAppDataPath)
        {
            DatabaseSetting settings;
            using (StreamReader reader = new StreamReader(fileName))
            {
                settings = (DatabaseSetting)new XmlSerializer(typeof(DatabaseSetting)).Deserialize(reader);
            }

            foreach (DBInfo info in new DBInfo[] { settings.ModuleDBInfo, settings.LocationDBInfo, settings.WheaterDataInfo, settings.InverterDBInfo })
            {
                if (info == null) continue;
                MakeAbsolute(info.DataSourceFiles, startupPath);
                MakeAbsolute(info.UserDataSourceFiles, localAppDataPath);
                if (info.UserDataSourceFiles != null)
                {
                    foreach (string file in info.UserDataSourceFiles)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(file));
                    }
                }
            }

            return settings;
        }

        private static void MakeAbsolute(string[] files, string basePath)
        {
            if (files == null) return;
            for (int i = 0; i < files.Length; i++)
            {
                if (!files[i].StartsWith("."))
                    files[i] = Path.Combine(basePath, files[i]);
            }
        }
    }
}
