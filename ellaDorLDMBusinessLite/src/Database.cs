using System;
using System.Data;
using System.IO;
using ellaDor.LDM.Configuration;

namespace ellaDor.LDM.Business.Lite
{
    /// <summary>
    /// The LDM data: one XML file of a DataSet with its schema, in the configuration folder. The
    /// business classes query its tables and save it back after a change.
    /// </summary>
    public static class Database
    {
        private static DataSet data;
        private static string loadedFrom;

        public static string FilePath
        {
            get { return Path.Combine(LDMConfiguration.ConfigFileDirectory, LDMConfiguration.DataFileName); }
        }

        /// <summary>
        /// The data of the current configuration folder, read on first use.
        /// </summary>
        public static DataSet Data
        {
            get
            {
                string path = FilePath;
                if (data == null || loadedFrom != path)
                {
                    DataSet loaded = new DataSet("LDM");
                    if (File.Exists(path))
                    {
                        loaded.ReadXml(path, XmlReadMode.ReadSchema);
                    }
                    data = loaded;
                    loadedFrom = path;
                }
                return data;
            }
        }

        public static DataTable Table(string name)
        {
            return Data.Tables[name];
        }

        public static void Save()
        {
            Data.AcceptChanges();
            Data.WriteXml(FilePath, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Forgets the data read, so that the next use reads the file again.
        /// </summary>
        public static void Reload()
        {
            data = null;
        }

        /// <summary>
        /// The next free value of an integer key column.
        /// </summary>
        public static int NextID(string tableName, string idColumn)
        {
            object max = Table(tableName).Compute("MAX(" + idColumn + ")", string.Empty);
            return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
        }
    }
}
