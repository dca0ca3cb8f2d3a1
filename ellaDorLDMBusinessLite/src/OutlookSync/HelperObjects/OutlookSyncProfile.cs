using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// One saved way of synchronizing an LDM user's calendar with an Outlook store.
    /// </summary>
    [Serializable]
    public class OutlookSyncProfile
    {
        public OutlookSyncProfile()
        {
            this.ID = Guid.NewGuid();
            this.Name = string.Empty;
            this.Import = true;
            this.Export = true;
            this.SyncCategories = true;
            this.OnConflict = ConflictResolution.CurrentWinsLoserDeleted;
            this.DataStore = new NameIDPair();
            this.Appointments = new OutlookSyncItemOptions();
            this.Tasks = new OutlookSyncItemOptions();
            this.Contacts = new OutlookSyncItemOptions();
        }

        public Guid ID { get; private set; }

        public string Name { get; set; }

        public bool Import { get; set; }

        public bool Export { get; set; }

        public bool SyncDeletes { get; set; }

        public bool SyncCategories { get; set; }

        public ConflictResolution OnConflict { get; set; }

        /// <summary>
        /// The LDM user whose calendar is synchronized (0: the signed-in user).
        /// </summary>
        public int CalendarOwner { get; set; }

        /// <summary>
        /// The Outlook store (personal folder).
        /// </summary>
        public NameIDPair DataStore { get; set; }

        /// <summary>
        /// Whether the profile is among the saved ones.
        /// </summary>
        public bool IsExisting { get; set; }

        public OutlookSyncItemOptions Appointments { get; set; }

        public OutlookSyncItemOptions Tasks { get; set; }

        public OutlookSyncItemOptions Contacts { get; set; }

        /// <summary>
        /// The profile described in a few lines.
        /// </summary>
        public string HumanReadable
        {
            get
            {
                StringBuilder text = new StringBuilder();
                text.AppendLine("Personal folder: " + this.DataStore.Name);
                text.AppendLine("Calendar of: " + DataCache.UsersAndGroups.GetUserNameFromId(this.CalendarOwner));
                text.AppendLine((this.Import ? "Import from Outlook" : "No import") + "; " + (this.Export ? "export to Outlook" : "no export") + "; deletes " + (this.SyncDeletes ? string.Empty : "not ") + "synchronized; categories " + (this.SyncCategories ? string.Empty : "not ") + "synchronized.");
                text.AppendLine("On conflict: " + (this.OnConflict == ConflictResolution.LocalWins ? "keep the LDM item." : this.OnConflict == ConflictResolution.DoNotReconcile ? "keep the Outlook item." : "keep the most recent item."));
                text.AppendLine(Describe("Appointments", this.Appointments) + Describe("Tasks", this.Tasks) + Describe("Contacts", this.Contacts));
                return text.ToString().TrimEnd();
            }
        }

        /// <summary>
        /// A name from the store and the calendar owner, e.g. "Personal Folders - John Smith".
        /// </summary>
        public string GenerateName()
        {
            return this.DataStore.Name + " - " + DataCache.UsersAndGroups.GetUserNameFromId(this.CalendarOwner);
        }

        /// <summary>
        /// A deep copy with the same ID.
        /// </summary>
        public OutlookSyncProfile Clone()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, this);
                stream.Position = 0;
                return (OutlookSyncProfile)formatter.Deserialize(stream);
            }
        }

        private static string Describe(string kind, OutlookSyncItemOptions options)
        {
            if (!options.RequireSync)
            {
                return string.Empty;
            }
            string text = kind + (options.IncludePrivate ? " (private included)" : " (private left out)");
            if (!options.ExportFolder.IsEmpty)
            {
                text += ", exported to '" + options.ExportFolder.Name + "'";
            }
            return text + ". ";
        }
    }
}
