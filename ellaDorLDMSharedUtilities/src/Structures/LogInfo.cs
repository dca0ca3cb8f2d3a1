using System.IO;
using ellaDor.LDM.Configuration;

namespace ellaDor.LDM.Shared.Utilities.Structures
{
    public class LogInfo
    {
        public static class LogDirectories
        {
            /// <summary>
            /// The Logs folder under the configuration folder, with a trailing separator so that a
            /// file name can be appended.
            /// </summary>
            public static string OutlookSyncDirectory
            {
                get
                {
                    string directory = Path.Combine(LDMConfiguration.ConfigFileDirectory, "Logs");
                    Directory.CreateDirectory(directory);
                    return directory + Path.DirectorySeparatorChar;
                }
            }
        }
    }
}
