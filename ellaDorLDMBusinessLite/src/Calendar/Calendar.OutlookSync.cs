using System.Data;

namespace ellaDor.LDM.Business.Lite.Calendar
{
    /// <summary>
    /// The calendar: appointments and tasks. This part holds what the Outlook sync needs.
    /// </summary>
    public partial class Calendar
    {
        private static readonly string[] AppointmentChildTables = { "AppointmentSharing", "AppointmentNotes" };
        private static readonly string[] TaskChildTables = { "TaskSharing", "TaskNotes" };

        /// <summary>
        /// The owner's appointments linked to the Outlook store: AppointmentID, ExternalID,
        /// LastModifiedOn and IsDeleted.
        /// </summary>
        public DataTable GetAppointmentsByStoreID(string storeID, int owner)
        {
            return OutlookLinks.Select("Appointments", "AppointmentID", storeID, owner);
        }

        /// <summary>
        /// The owner's tasks linked to the Outlook store: TaskID, ExternalID, LastModifiedOn and
        /// IsDeleted.
        /// </summary>
        public DataTable GetTasksByStoreID(string storeID, int owner)
        {
            return OutlookLinks.Select("Tasks", "TaskID", storeID, owner);
        }

        /// <summary>
        /// Deletes the owner's appointments linked to the store with the external IDs of the rows,
        /// with their sharing and notes.
        /// </summary>
        public void DeleteAppointmentsByExternalID(string storeID, int owner, DataTable rows)
        {
            OutlookLinks.DeleteByExternalID("Appointments", "AppointmentID", AppointmentChildTables, storeID, owner, rows);
        }

        public void DeleteTasksByExternalID(string storeID, int owner, DataTable rows)
        {
            OutlookLinks.DeleteByExternalID("Tasks", "TaskID", TaskChildTables, storeID, owner, rows);
        }
    }
}
