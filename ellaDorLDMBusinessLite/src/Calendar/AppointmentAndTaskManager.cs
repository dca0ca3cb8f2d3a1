/*
 * Writes appointments and tasks read from Outlook into the LDM tables. Both overloads follow the
 * same steps under the shared OutlookLinks.Gate lock: look up the row linked to the item's store
 * and external ID, or get a new one. They then overwrite its fields and, only for a new row, add
 * it to its table and add its sharing rows. The data is saved before the lock is released.
 */
using System;
using System.Data;
using ellaDor.LDM.Business.Lite.ValueObjects;
using Infragistics.Win.UltraWinSchedule;

namespace ellaDor.LDM.Business.Lite.Calendar
{
    /// <summary>
    /// Saves appointments and tasks into LDM.
    /// </summary>
    public class AppointmentAndTaskManager
    {
        /// <summary>
        /// Saves an appointment read from Outlook: the LDM appointment linked to it is updated, or
        /// a new one is made for the owner and shared as the profile says.
        /// </summary>
        public void SaveFromOutlook(Appointment appointment)
        {
            // The lock covers the lookup, the field writes, the add and the save, so another
            // caller locking the same gate cannot create a second row for the same Outlook item in
            // between.
            lock (OutlookLinks.Gate)
            {
                // The appointment's Tag must hold an ExtendedAppointment; any other type throws
                // here.
                ExtendedAppointment extended = (ExtendedAppointment)appointment.Tag;
                DataRow row = OutlookLinks.FindOrCreate("Appointments", "AppointmentID", extended.StoreID, extended.ExternalID, extended.OwnerID);
                // A row still Detached is not yet in its table, so it is the new row rather than
                // an existing linked one.
                bool isNew = row.RowState == DataRowState.Detached;
                // Null text from Outlook is stored as an empty string.
                row["Subject"] = appointment.Subject ?? string.Empty;
                row["Description"] = appointment.Description ?? string.Empty;
                row["Location"] = appointment.Location ?? string.Empty;
                row["StartDateTime"] = appointment.StartDateTime;
                row["EndDateTime"] = appointment.EndDateTime;
                row["ShareLevel"] = (int)extended.ShareLevel;
                // When no category has that name, the value is DBNull, as the null check in
                // DataCache.General shows.
                row["CategoryID"] = OutlookLinks.CategoryID(Database.Table("AppointmentCategories"), extended.Category);
                row["LastModifiedOn"] = extended.LastModified;
                if (isNew)
                {
                    row.Table.Rows.Add(row);
                    // Sharing is only added for new items, so an update never adds sharing rows
                    // again.
                    OutlookLinks.AddSharing("AppointmentSharing", "AppointmentID", Convert.ToInt32(row["AppointmentID"]), extended.Sharing, extended.OwnerID);
                }
                Database.Save();
            }
        }

        /// <summary>
        /// Saves a task read from Outlook, as for appointments.
        /// </summary>
        public void SaveFromOutlook(Task task)
        {
            lock (OutlookLinks.Gate)
            {
                DataRow row = OutlookLinks.FindOrCreate("Tasks", "TaskID", task.StoreID, task.ExternalID, task.OwnerID);
                bool isNew = row.RowState == DataRowState.Detached;
                row["Subject"] = task.Subject;
                row["Description"] = task.Description;
                // An absent start or due date is stored as DBNull.
                row["StartDate"] = task.StartDate.HasValue ? (object)task.StartDate.Value : DBNull.Value;
                row["DueDate"] = task.DueDate.HasValue ? (object)task.DueDate.Value : DBNull.Value;
                // Stored as 1 or 0, the value HasTaskStatus in the calendar print tests with
                // 1.Equals.
                row["IsCompleted"] = task.IsCompleted ? 1 : 0;
                row["CurrentPriority"] = (int)task.Priority;
                row["ShareLevel"] = (int)task.ShareLevel;
                row["CategoryID"] = OutlookLinks.CategoryID(Database.Table("TaskCategories"), task.Category);
                row["LastModifiedOn"] = task.LastModified;
                if (isNew)
                {
                    row.Table.Rows.Add(row);
                    OutlookLinks.AddSharing("TaskSharing", "TaskID", Convert.ToInt32(row["TaskID"]), task.Sharing, task.OwnerID);
                }
                Database.Save();
            }
        }
    }
}
