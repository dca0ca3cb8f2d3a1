/*
 * Describes one Outlook store by its ID, its name and whether it is the default, and gives it
 * three Folder parts for calendar, task and contact folders, each created empty in the
 * constructor. The CalendarFolders, TaskFolders and ContactFolders properties hand out the lists
 * held by those parts rather than copies, so a folder added through either path is seen by both.
 */
using System.Collections.Generic;
using ellaDor.LDM.Shared.Utilities.OutlookSync;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// An Outlook store (personal folder) as found by the analysis.
    /// </summary>
    public class DataStore
    {
        public DataStore(string id, string name, bool isDefault)
        {
            this.ID = id;
            this.Name = name;
            this.IsDefault = isDefault;
            // Each part gets its folder type here and keeps it, so its folders can be told apart
            // by kind.
            this.Calendar = new Folder(OutlookFolderType.Calendar);
            this.Tasks = new Folder(OutlookFolderType.Tasks);
            this.Contacts = new Folder(OutlookFolderType.Contacts);
        }

        public string ID { get; private set; }

        public string Name { get; private set; }

        public bool IsDefault { get; private set; }

        public Folder Calendar { get; private set; }

        public Folder Tasks { get; private set; }

        public Folder Contacts { get; private set; }

        /// <summary>
        /// The folders an appointment export may go to.
        /// </summary>
        public List<FolderItem> CalendarFolders
        {
            get { return this.Calendar.Folders; }
        }

        public List<FolderItem> TaskFolders
        {
            get { return this.Tasks.Folders; }
        }

        public List<FolderItem> ContactFolders
        {
            get { return this.Contacts.Folders; }
        }
    }
}
