using System;
using System.Collections.Generic;
using System.Data;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    public abstract class OutlookBase
    {
        public delegate void DataStoreCountResolvedDelegate(int count);
        public delegate void DataStoreProcessedDelegate();

        public static event DataStoreCountResolvedDelegate DataStoreCountResolved;
        public static event DataStoreProcessedDelegate DataStoreProcessed;

        public List<DataStore> DataStores { get; protected set; } = new List<DataStore>();

        public abstract List<Category> Categories { get; }

        public OutlookAppointments Appointments { get; protected set; }

        public OutlookTasks Tasks { get; protected set; }

        public OutlookContacts Contacts { get; protected set; }

        public void Analyse()
        {
            throw new NotImplementedException();
        }

        public void Analyse(string storeID)
        {
            throw new NotImplementedException();
        }

        public void ActivateStore(string storeID)
        {
            throw new NotImplementedException();
        }

        public void Logoff()
        {
            throw new NotImplementedException();
        }

        public void SetCalendarOwner(int owner)
        {
            throw new NotImplementedException();
        }

        public void SetAppointmentSharing(DataTable sharing)
        {
            throw new NotImplementedException();
        }

        public void SetTaskSharing(DataTable sharing)
        {
            throw new NotImplementedException();
        }

        public abstract void SaveCategories(List<Category> categories);
    }
}
