using System;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using OL = Microsoft.Office.Interop.Outlook;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// What is asked of Outlook before a manager for its version is made.
    /// </summary>
    public static class OutlookCore
    {
        /// <summary>
        /// The version of the Outlook installed.
        /// </summary>
        public static Version Identify()
        {
            return new Version(new OL.Application().Version);
        }

        public static bool VerifyOutlookIsInstalled()
        {
            try
            {
                Identify();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick an Outlook folder for the kind of items; no folder when cancelled.
        /// </summary>
        public static OutlookFolderInfo SelectFolder(OutlookFolderType folderType)
        {
            OL.MAPIFolder folder = new OL.Application().GetNamespace("MAPI").PickFolder();
            return folder == null ? new OutlookFolderInfo() : Describe(folder, folderType);
        }

        /// <summary>
        /// The folder with that ID; throws when Outlook does not have it.
        /// </summary>
        internal static OutlookFolderInfo FindFolder(string folderID, string storeID, OutlookFolderType folderType)
        {
            return Describe(new OL.Application().GetNamespace("MAPI").GetFolderFromID(folderID, storeID), folderType);
        }

        internal static OL.OlItemType ItemTypeOf(OutlookFolderType folderType)
        {
            switch (folderType)
            {
                case OutlookFolderType.Appointments:
                    return OL.OlItemType.olAppointmentItem;
                case OutlookFolderType.Tasks:
                    return OL.OlItemType.olTaskItem;
                default:
                    return OL.OlItemType.olContactItem;
            }
        }

        private static OutlookFolderInfo Describe(OL.MAPIFolder folder, OutlookFolderType folderType)
        {
            OutlookFolderInfo info = new OutlookFolderInfo();
            info.ID = folder.EntryID;
            info.Name = folder.Name;
            info.StoreID = folder.StoreID;
            info.FolderType = folderType;
            info.IsTypeMatch = folder.DefaultItemType == ItemTypeOf(folderType);
            return info;
        }
    }
}
