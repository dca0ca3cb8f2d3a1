using System;
using System.Collections.Generic;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Shared.Utilities.Structures;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// The calendar, task or contact part of a store: every folder of the store that holds that
    /// kind of item, with their totals.
    /// </summary>
    public class Folder
    {
        public Folder(OutlookFolderType folderType)
        {
            this.FolderType = folderType;
            this.Folders = new List<FolderItem>();
        }

        public OutlookFolderType FolderType { get; private set; }

        public List<FolderItem> Folders { get; private set; }

        public int FolderCount
        {
            get { return this.Folders.Count; }
        }

        public int ItemCount
        {
            get
            {
                int count = 0;
                foreach (FolderItem folder in this.Folders)
                {
                    count += folder.ItemCount;
                }
                return count;
            }
        }

        /// <summary>
        /// From the earliest start to the latest end over the folders that hold items.
        /// </summary>
        public DateRange DateRange
        {
            get
            {
                DateRange range = new DateRange();
                foreach (FolderItem folder in this.Folders)
                {
                    if (folder.DateRange.IsEmpty)
                    {
                        continue;
                    }
                    if (range.IsEmpty)
                    {
                        range = new DateRange(folder.DateRange.StartDate, folder.DateRange.EndDate);
                        continue;
                    }
                    range.StartDate = folder.DateRange.StartDate < range.StartDate ? folder.DateRange.StartDate : range.StartDate;
                    range.EndDate = folder.DateRange.EndDate > range.EndDate ? folder.DateRange.EndDate : range.EndDate;
                }
                return range;
            }
        }
    }
}
