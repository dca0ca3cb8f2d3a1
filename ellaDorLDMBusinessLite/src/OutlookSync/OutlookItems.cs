using System;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Business.Lite.ValueObjects;
using ellaDor.LDM.Shared.Utilities.Structures;
using Infragistics.Win.UltraWinSchedule;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    public abstract class OutlookItems<T> where T : class
    {
        public OutlookFolderInfo ExportFolder { get; set; }

        public int ItemCount { get; protected set; }

        public T GetFirst() { throw new NotImplementedException(); }

        public T GetNext() { throw new NotImplementedException(); }

        public T GetByID(string externalID, string storeID) { throw new NotImplementedException(); }

        public DateTime GetLastModifiedTime(string externalID, string storeID) { throw new NotImplementedException(); }

        public string Save(T item) { throw new NotImplementedException(); }

        public bool Delete(string externalID, string storeID) { throw new NotImplementedException(); }
    }

    public class OutlookAppointments : OutlookItems<Appointment>
    {
        public int EWatchAlertCount { get; private set; }

        public void Filter(DateRange dateRange, bool includePrivate, bool includeEWatchAlerts, DateTime lastSynced) { throw new NotImplementedException(); }
    }

    public class OutlookTasks : OutlookItems<Task>
    {
        public void Filter(DateRange dateRange, bool includePrivate, DateTime lastSynced) { throw new NotImplementedException(); }
    }

    public class OutlookContacts : OutlookItems<Address>
    {
        public void Filter(DateRange dateRange, bool includePrivate, DateTime lastSynced) { throw new NotImplementedException(); }
    }
}
