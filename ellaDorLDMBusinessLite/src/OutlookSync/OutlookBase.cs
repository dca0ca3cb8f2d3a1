using System;
using System.Collections.Generic;
using System.Data;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Shared.Utilities.Structures;
using OL = Microsoft.Office.Interop.Outlook;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// Outlook as the sync sees it: its stores, the store being synchronized (the active store)
    /// with its appointments, tasks and contacts, and its categories. Outlook2000 and Outlook2007
    /// hold what differs between the versions.
    /// </summary>
    public abstract class OutlookBase
    {
        public delegate void DataStoreCountResolvedDelegate(int count);
        public delegate void DataStoreProcessedDelegate();

        /// <summary>
        /// Raised by the analysis with the number of stores it is going to analyse.
        /// </summary>
        public static event DataStoreCountResolvedDelegate DataStoreCountResolved;

        /// <summary>
        /// Raised by the analysis after each store.
        /// </summary>
        public static event DataStoreProcessedDelegate DataStoreProcessed;

        protected OutlookBase()
        {
            this.Session = new OL.Application().GetNamespace("MAPI");
            this.DataStores = new List<DataStore>();
            this.Appointments = new OutlookAppointments(this);
            this.Tasks = new OutlookTasks(this);
            this.Contacts = new OutlookContacts(this);
        }

        /// <summary>
        /// The stores found by the last analysis.
        /// </summary>
        public List<DataStore> DataStores { get; private set; }

        public abstract List<Category> Categories { get; }

        public OutlookAppointments Appointments { get; private set; }

        public OutlookTasks Tasks { get; private set; }

        public OutlookContacts Contacts { get; private set; }

        internal OL.NameSpace Session { get; private set; }

        internal string ActiveStoreID { get; private set; }

        internal int CalendarOwner { get; private set; }

        internal DataTable AppointmentSharing { get; private set; }

        internal DataTable TaskSharing { get; private set; }

        /// <summary>
        /// The root folders of the stores analysed last.
        /// </summary>
        protected List<OL.MAPIFolder> AnalysedStores { get; private set; } = new List<OL.MAPIFolder>();

        /// <summary>
        /// Analyses every store.
        /// </summary>
        public void Analyse()
        {
            this.Session.Logon(null, null, false, false);
            this.Analyse(this.StoreRoots());
        }

        /// <summary>
        /// Analyses the store with that ID; throws when Outlook does not have it.
        /// </summary>
        public void Analyse(string storeID)
        {
            this.Session.Logon(null, null, false, false);
            this.Analyse(new List<OL.MAPIFolder> { this.FindStore(storeID) });
        }

        /// <summary>
        /// Makes the store with that ID the one whose items are read and written.
        /// </summary>
        public void ActivateStore(string storeID)
        {
            this.FindStore(storeID);
            this.ActiveStoreID = storeID;
        }

        public void Logoff()
        {
            this.Session.Logoff();
        }

        /// <summary>
        /// The LDM user who owns the items read from Outlook.
        /// </summary>
        public void SetCalendarOwner(int owner)
        {
            this.CalendarOwner = owner;
        }

        public void SetAppointmentSharing(DataTable sharing)
        {
            this.AppointmentSharing = sharing;
        }

        public void SetTaskSharing(DataTable sharing)
        {
            this.TaskSharing = sharing;
        }

        /// <summary>
        /// Adds the categories Outlook lacks to Outlook.
        /// </summary>
        public abstract void SaveCategories(List<Category> categories);

        /// <summary>
        /// The root folder of every store.
        /// </summary>
        protected abstract List<OL.MAPIFolder> StoreRoots();

        protected abstract string DefaultStoreID { get; }

        /// <summary>
        /// The folders of the active store that hold that kind of items, subfolders included.
        /// </summary>
        internal List<OL.MAPIFolder> ActiveFolders(OL.OlItemType itemType)
        {
            if (this.ActiveStoreID == null)
            {
                throw new InvalidOperationException("No personal folder is open.");
            }
            List<OL.MAPIFolder> folders = new List<OL.MAPIFolder>();
            Collect(this.FindStore(this.ActiveStoreID), itemType, folders);
            return folders;
        }

        private static void Collect(OL.MAPIFolder parent, OL.OlItemType itemType, List<OL.MAPIFolder> folders)
        {
            foreach (OL.MAPIFolder folder in parent.Folders)
            {
                if (folder.DefaultItemType == itemType)
                {
                    folders.Add(folder);
                }
                Collect(folder, itemType, folders);
            }
        }

        private OL.MAPIFolder FindStore(string storeID)
        {
            foreach (OL.MAPIFolder root in this.StoreRoots())
            {
                if (root.StoreID == storeID)
                {
                    return root;
                }
            }
            throw new InvalidOperationException("The personal folder could not be found.");
        }

        private void Analyse(List<OL.MAPIFolder> roots)
        {
            if (DataStoreCountResolved != null)
            {
                DataStoreCountResolved(roots.Count);
            }
            string defaultStoreID = this.DefaultStoreID;
            List<DataStore> stores = new List<DataStore>();
            foreach (OL.MAPIFolder root in roots)
            {
                DataStore store = new DataStore(root.StoreID, root.Name, root.StoreID == defaultStoreID);
                AnalyseFolders(root, store);
                stores.Add(store);
                if (DataStoreProcessed != null)
                {
                    DataStoreProcessed();
                }
            }
            this.DataStores = stores;
            this.AnalysedStores = roots;
        }

        private static void AnalyseFolders(OL.MAPIFolder parent, DataStore store)
        {
            foreach (OL.MAPIFolder folder in parent.Folders)
            {
                FolderItem item = new FolderItem();
                item.ID = folder.EntryID;
                item.Name = folder.Name;
                item.ItemCount = folder.Items.Count;
                switch (folder.DefaultItemType)
                {
                    case OL.OlItemType.olAppointmentItem:
                        item.FolderType = OutlookFolderType.Calendar;
                        foreach (OL.AppointmentItem appointment in folder.Items)
                        {
                            Widen(item.DateRange, appointment.Start, appointment.End);
                        }
                        store.Calendar.Folders.Add(item);
                        break;
                    case OL.OlItemType.olTaskItem:
                        item.FolderType = OutlookFolderType.Tasks;
                        foreach (OL.TaskItem task in folder.Items)
                        {
                            Widen(item.DateRange, task.StartDate, task.DueDate);
                        }
                        store.Tasks.Folders.Add(item);
                        break;
                    case OL.OlItemType.olContactItem:
                        item.FolderType = OutlookFolderType.Contacts;
                        store.Contacts.Folders.Add(item);
                        break;
                }
                AnalyseFolders(folder, store);
            }
        }

        /// <summary>
        /// Widens the range to the dates that are set (Outlook's "None" is 1/1/4501).
        /// </summary>
        private static void Widen(DateRange range, DateTime start, DateTime end)
        {
            foreach (DateTime date in new[] { start, end })
            {
                if (date.Year >= 4501)
                {
                    continue;
                }
                if (range.IsEmpty)
                {
                    range.StartDate = range.EndDate = date;
                }
                range.StartDate = date < range.StartDate ? date : range.StartDate;
                range.EndDate = date > range.EndDate ? date : range.EndDate;
            }
        }
    }
}
