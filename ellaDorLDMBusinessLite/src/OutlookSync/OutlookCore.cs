using System;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Shared.Utilities.OutlookSync;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// What is asked of Outlook before a manager for its version is made.
    /// </summary>
    public static class OutlookCore
    {
        public static Version Identify()
        {
            throw new NotImplementedException();
        }

        public static bool VerifyOutlookIsInstalled()
        {
            throw new NotImplementedException();
        }

        public static OutlookFolderInfo SelectFolder(OutlookFolderType folderType)
        {
            throw new NotImplementedException();
        }

        internal static OutlookFolderInfo FindFolder(string folderID, string storeID, OutlookFolderType folderType)
        {
            throw new NotImplementedException();
        }
    }
}
