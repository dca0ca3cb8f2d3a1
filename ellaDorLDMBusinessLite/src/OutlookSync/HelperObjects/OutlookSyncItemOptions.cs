using System;
using System.Data;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// What a profile does with one kind of items (appointments, tasks or contacts).
    /// </summary>
    [Serializable]
    public class OutlookSyncItemOptions
    {
        public OutlookSyncItemOptions()
        {
            this.RequireSync = true;
            this.Sharing = NewSharingTable();
            this.ExportFolder = new OutlookFolderInfo();
            this.LastSynced = DateTime.MinValue;
        }

        public bool RequireSync { get; set; }

        public bool IncludePrivate { get; set; }

        /// <summary>
        /// Appointments only: whether eWatch alerts are imported.
        /// </summary>
        public bool IncludeEWatchAlerts { get; set; }

        /// <summary>
        /// The LDM users and groups that imported items are shared with: a table named "Sharing"
        /// with the columns ID (int, a UserID or GroupID) and IsGroup (bool).
        /// </summary>
        public DataTable Sharing { get; set; }

        /// <summary>
        /// The Outlook folder LDM items are exported to.
        /// </summary>
        public OutlookFolderInfo ExportFolder { get; set; }

        public DateTime LastSynced { get; set; }

        /// <summary>
        /// The dates whose items are synchronized. A profile has no range of its own, so it
        /// resolves to all dates.
        /// </summary>
        public DateRange DateRangeResolved
        {
            get { return new DateRange(DateTime.MinValue, DateTime.MaxValue); }
        }

        private static DataTable NewSharingTable()
        {
            DataTable sharing = new DataTable("Sharing");
            sharing.Columns.Add("ID", typeof(int));
            sharing.Columns.Add("IsGroup", typeof(bool));
            return sharing;
        }
    }
}
