/*
 * Reads and writes configuration items as one XML file per item in ConfigFileDirectory. Each file
 * is named after the enum member, as General.xml, and its root element carries the same name. Read
 * copies the file's values into static properties of GlobalRepository.Configuration.General and
 * the nested Settings classes, and those keep their defaults until Read runs. LitigationManager
 * has no file of its own: it reloads the task categories from the data file.
 * Settings.Company.TaskCategories also loads them lazily on its first get.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Linq;
using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Configuration
{
    /// <summary>
    /// The configuration folder and the configuration items kept in it, one XML file an item. A
    /// missing file leaves the defaults.
    /// </summary>
    public static class LDMConfiguration
    {
        /// <summary>
        /// The data file the business layer reads, kept in the configuration folder.
        /// </summary>
        public const string DataFileName = "LDM.xml";

        /// <summary>
        /// Uses the LDM_HOME environment variable when it is set and not empty, otherwise the Data
        /// folder beside the program. The value is worked out again on every get.
        /// </summary>
        public static string ConfigFileDirectory
        {
            get
            {
                string home = Environment.GetEnvironmentVariable("LDM_HOME");
                if (string.IsNullOrEmpty(home))
                {
                    home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
                }
                // Creates the folder on every get, and does nothing if it already exists, so
                // callers can write into the returned path straight away.
                Directory.CreateDirectory(home);
                return home;
            }
        }

        public static void Read(ConstantsAndEnums.ConfigurationItems item)
        {
            // Replaces any cached category table with a fresh read of the data file.
            if (item == ConstantsAndEnums.ConfigurationItems.LitigationManager)
            {
                Settings.Company.TaskCategories = ReadTaskCategories();
                return;
            }
            string file = ItemFile(item);
            // With no file, the values already held stay as they are.
            if (!File.Exists(file))
            {
                return;
            }
            XElement root = XDocument.Load(file).Root;
            switch (item)
            {
                case ConstantsAndEnums.ConfigurationItems.General:
                    // The bool cast throws if the element is missing or its text is not true or
                    // false. Any value assigned before the throw stays changed.
                    GlobalRepository.Configuration.General.UseWebService = (bool)root.Element("UseWebService");
                    string helpFolderPath = (string)root.Element("HelpFolderPath");
                    // A missing or empty path keeps the current folder.
                    if (!string.IsNullOrEmpty(helpFolderPath))
                    {
                        GlobalRepository.Configuration.General.HelpFolderPath = helpFolderPath;
                    }
                    GlobalRepository.Configuration.General.DisplayOutlookHelp = (bool)root.Element("DisplayOutlookHelp");
                    break;
                case ConstantsAndEnums.ConfigurationItems.Appearance:
                    // Parses text as Write stores it through TimeSpan.ToString. For example,
                    // "08:00:00" reads back as 8 hours.
                    Settings.Calendar.Company.Display.WorkDayStart = TimeSpan.Parse((string)root.Element("WorkDayStart"));
                    Settings.Calendar.Company.Display.WorkDayEnd = TimeSpan.Parse((string)root.Element("WorkDayEnd"));
                    // Expects a member name such as "Monday", as written by Write.
                    Settings.Calendar.User.Display.FirstDayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), (string)root.Element("FirstDayOfWeek"));
                    break;
            }
        }

        public static void Write(ConstantsAndEnums.ConfigurationItems item)
        {
            // The root name, such as "General", matches the element name Read expects to find.
            XElement root = new XElement(item.ToString());
            switch (item)
            {
                case ConstantsAndEnums.ConfigurationItems.General:
                    root.Add(new XElement("UseWebService", GlobalRepository.Configuration.General.UseWebService),
                        new XElement("HelpFolderPath", GlobalRepository.Configuration.General.HelpFolderPath),
                        new XElement("DisplayOutlookHelp", GlobalRepository.Configuration.General.DisplayOutlookHelp));
                    break;
                case ConstantsAndEnums.ConfigurationItems.Appearance:
                    root.Add(new XElement("WorkDayStart", Settings.Calendar.Company.Display.WorkDayStart.ToString()),
                        new XElement("WorkDayEnd", Settings.Calendar.Company.Display.WorkDayEnd.ToString()),
                        new XElement("FirstDayOfWeek", Settings.Calendar.User.Display.FirstDayOfWeek.ToString()));
                    break;
                // LitigationManager is never written here, because its categories live in the data
                // file.
                default:
                    return;
            }
            // Overwrites any earlier file for the item.
            root.Save(ItemFile(item));
        }

        private static string ItemFile(ConstantsAndEnums.ConfigurationItems item)
        {
            return Path.Combine(ConfigFileDirectory, item.ToString() + ".xml");
        }

        private static DataTable ReadTaskCategories()
        {
            string file = Path.Combine(ConfigFileDirectory, DataFileName);
            DataSet data = new DataSet();
            if (File.Exists(file))
            {
                // ReadSchema uses the schema stored inside the file, so the columns keep their
                // types.
                data.ReadXml(file, XmlReadMode.ReadSchema);
            }
            // Copy gives the caller a table of its own, apart from the DataSet. With no data file
            // the result has no columns at all, so the row below is skipped.
            DataTable categories = data.Tables.Contains("TaskCategories") ? data.Tables["TaskCategories"].Copy() : new DataTable("TaskCategories");
            if (categories.Columns.Contains("CategoryID"))
            {
                // First, the choice of every category: the calendar print filters by none of ID 0.
                DataRow all = categories.NewRow();
                all["CategoryID"] = 0;
                all["CategoryName"] = "All Categories";
                // Put at index 0, so categories 1 and 2 come back as rows 0 ("All Categories"), 1
                // and 2.
                categories.Rows.InsertAt(all, 0);
            }
            return categories;
        }

        public static class Settings
        {
            public static class Calendar
            {
                public static class Company
                {
                    public static class Display
                    {
                        /// <summary>
                        /// From 8:00 to 17:00 until Appearance is read.
                        /// </summary>
                        public static TimeSpan WorkDayStart { get; set; } = new TimeSpan(8, 0, 0);

                        public static TimeSpan WorkDayEnd { get; set; } = new TimeSpan(17, 0, 0);
                    }
                }

                public static class User
                {
                    public static class Display
                    {
                        public static DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Sunday;
                    }
                }
            }

            public static class Company
            {
                /// <summary>
                /// Null until the first get, or again after null is set, and then the next get
                /// reads the data file.
                /// </summary>
                private static DataTable taskCategories;

                public static DataTable TaskCategories
                {
                    get
                    {
                        if (taskCategories == null)
                        {
                            taskCategories = ReadTaskCategories();
                        }
                        return taskCategories;
                    }
                    set { taskCategories = value; }
                }
            }
        }
    }
}
