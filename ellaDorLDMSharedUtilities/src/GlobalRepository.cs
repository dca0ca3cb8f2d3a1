namespace ellaDor.LDM.Shared.Utilities
{
    /// <summary>
    /// The state the main program holds while it runs: the signed-in user, the general
    /// configuration and the current directory search.
    /// </summary>
    public static class GlobalRepository
    {
        public static class Common
        {
            public static int UserId { get; set; }

            public static string CopyRightYear
            {
                get { return System.DateTime.Today.Year.ToString(); }
            }
        }

        public static class Configuration
        {
            /// <summary>
            /// Read and written by LDMConfiguration as ConfigurationItems.General.
            /// </summary>
            public static class General
            {
                public static bool UseWebService { get; set; }

                /// <summary>
                /// The folder the help files are read from, ending with a separator; by default the
                /// Help folder beside the running program.
                /// </summary>
                public static string HelpFolderPath { get; set; } =
                    System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Help") + System.IO.Path.DirectorySeparatorChar;

                public static bool DisplayOutlookHelp { get; set; } = true;
            }
        }

        public static class ComprehensiveSearch
        {
            public static string SourceDB { get; set; }

            public static int EntityTypeCode { get; set; }
        }
    }
}
