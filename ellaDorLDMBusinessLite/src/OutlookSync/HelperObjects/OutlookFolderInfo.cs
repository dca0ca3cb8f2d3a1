using System;
using ellaDor.LDM.Shared.Utilities.OutlookSync;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// An Outlook folder picked for a kind of items, e.g. the folder appointments are exported to.
    /// </summary>
    [Serializable]
    public class OutlookFolderInfo
    {
        /// <summary>
        /// No folder.
        /// </summary>
        public OutlookFolderInfo()
        {
            this.ID = string.Empty;
            this.Name = string.Empty;
            this.StoreID = string.Empty;
            this.IsTypeMatch = true;
        }

        /// <summary>
        /// The given folder, opened in Outlook to be used for the given kind of items. Throws when
        /// no folder is given or Outlook does not have it.
        /// </summary>
        public OutlookFolderInfo(OutlookFolderInfo folder, OutlookFolderType folderType)
        {
            if (folder == null || folder.IsEmpty)
            {
                throw new ArgumentException("No folder is selected.");
            }
            this.ID = folder.ID;
            this.StoreID = folder.StoreID;
            this.FolderType = folderType;
            OutlookFolderInfo found = OutlookCore.FindFolder(folder.ID, folder.StoreID, folderType);
            this.Name = found.Name;
            this.IsTypeMatch = found.IsTypeMatch;
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public string StoreID { get; set; }

        public OutlookFolderType FolderType { get; set; }

        /// <summary>
        /// Whether the folder holds the kind of items it was picked for.
        /// </summary>
        public bool IsTypeMatch { get; set; }

        public bool IsEmpty
        {
            get { return string.IsNullOrEmpty(this.ID); }
        }
    }
}
