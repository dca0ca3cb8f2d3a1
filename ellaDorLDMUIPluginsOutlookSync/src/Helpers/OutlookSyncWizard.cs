/*
 * Defines the steps of an Outlook sync wizard, plus header and description text for eight of those
 * steps in two structs that hold only constants. Member names match across the enum and both
 * structs, and that is the only link between them.
 */
namespace ellaDor.LDM.UI.Plugins.OutlookSync.Helpers
{
    /// <summary>
    /// None comes first, so it has the value 0 and is what an unset field of this type holds. The
    /// other steps are numbered 1 to 11 in the order listed.
    /// </summary>
    public enum OutlookSyncWizardSteps
    {
        None,
        Welcome,
        WorkingWithOutlook,
        ProfileSelection,
        AnalysingOutlook,
        AnalysedResults,
        SyncOptions,
        ImportExportOptions,
        SyncSchedule,
        Finish,
        Processing,
        Completed
    }

    /// <summary>
    /// Holds only constants, so it never needs an instance. Const values are compiled into each
    /// caller, so changing a text means rebuilding its callers.
    /// </summary>
    internal struct StepHeaderDescriptions
    {
        public const string WorkingWithOutlook = "How to configure Microsoft Outlook to work with LDMoffice sync.";

        public const string ProfileSelection = "LDMoffice will use this profile settings to synchronize with" +
                                               " Microsoft Outlook.";

        public const string AnalysingOutlook = "LDMoffice is analyzing your Outlook data. This may take a few " +
                                               "minutes.";

        public const string AnalysedResults = "";

        public const string SyncOptions = "Specify if LDMoffice should import from Outlook or export to Outlook." +
                                          " For a two-way sync between LDMoffice and Outlook, select both import" +
                                          " and export.";

        public const string ImportExportOptions = "Specify which items should be synced from Outlook.";

        public const string SyncSchedule = "You may save this profile to run later or schedule it to regularly" +
                                           " synchronize with Microsoft Outlook. The schedule applies to all saved " +
                                           "profiles.";

        public const string Processing = "LDMoffice is now synchronizing with Microsoft Outlook. Depending on your" +
                                         " selections, this may take a few minutes. Please be patient.";
    }

    /// <summary>
    /// Covers the same eight steps as StepHeaderDescriptions. Welcome, Finish and Completed have no
    /// text in either struct.
    /// </summary>
    internal struct StepHeaders
    {
        public const string ProfileSelection = "Choose a profile";

        public const string WorkingWithOutlook = "Working with Outlook - Instructions";

        public const string AnalysingOutlook = "Analyzing Microsoft Outlook";

        public const string AnalysedResults = "Analysis Complete";

        public const string SyncOptions = "Synchronization Options";

        /// <summary>
        /// The ampersand is doubled, so a control that treats &amp; as a mnemonic marker shows one
        /// literal ampersand.
        /// </summary>
        public const string ImportExportOptions = "Import && Export Options";

        public const string SyncSchedule = "Save and Synchronize Profiles";

        public const string Processing = "Synchronization in progress...";
    }
}
