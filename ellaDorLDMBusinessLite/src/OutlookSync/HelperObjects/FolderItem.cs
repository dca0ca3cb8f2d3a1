using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// One Outlook folder found by the analysis: its items and the dates they span.
    /// </summary>
    public class FolderItem
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public int ItemCount { get; set; }

        public OutlookFolderType FolderType { get; set; }

        public DateRange DateRange { get; set; } = new DateRange();
    }
}
