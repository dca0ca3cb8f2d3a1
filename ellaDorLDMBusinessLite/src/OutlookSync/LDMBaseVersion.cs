/*
 * Reads the calendar owner's appointments, tasks and contacts from the local tables once, when the
 * base version is built, into one in-memory list per kind. A subclass of LDMItems per kind turns
 * each row into its item object. GetFirst and GetNext walk that list with a shared cursor, and
 * Skip drops items from it while keeping the cursor's place. Link and Unlink write link changes
 * back to the tables while holding OutlookLinks.Gate, and they save at once; they do not change
 * the lists already read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Business.Lite.ValueObjects;
using ellaDor.LDM.Shared.Utilities;
using Infragistics.Win.UltraWinSchedule;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// The LDM side of a profile: the calendar owner's appointments, tasks and contacts as they
    /// are when the sync starts, those not linked yet and those linked to the profile's store.
    /// </summary>
    public class LDMBaseVersion
    {
        public LDMBaseVersion(OutlookSyncProfile profile)
        {
            this.Appointments = new LDMAppointments(profile);
            this.Tasks = new LDMTasks(profile);
            this.Contacts = new LDMContacts(profile);
        }

        public LDMAppointments Appointments { get; private set; }

        public LDMTasks Tasks { get; private set; }

        public LDMContacts Contacts { get; private set; }
    }

    /// <summary>
    /// The owner's items of one table, read once; items deleted in LDM are left out, and so are
    /// private items not linked yet unless the profile includes private items.
    /// </summary>
    public abstract class LDMItems<T> where T : class
    {
        private readonly string tableName;
        private readonly string idColumn;
        private readonly string[] childTables;
        private readonly string storeID;
        private readonly List<T> items = new List<T>();
        private int position = -1;

        protected LDMItems(OutlookSyncProfile profile, OutlookSyncItemOptions options, string tableName, string idColumn, string[] childTables)
        {
            this.tableName = tableName;
            this.idColumn = idColumn;
            this.childTables = childTables;
            this.storeID = profile.DataStore.ID;
            // An item counts as not linked when its ExternalID is either null or empty, and both
            // cases must be matched.
            string unlinked = "(ExternalID IS NULL OR ExternalID = '')";
            // With owner 7 and store S the filter reads "OwnerID = 7 AND (IsDeleted IS NULL OR
            // IsDeleted = false) AND ((ExternalID IS NULL OR ExternalID = '') OR StoreID = 'S')",
            // so items linked to another store are left out. The store ID is escaped because it
            // sits inside quotes in the expression.
            string filter = "OwnerID = " + profile.CalendarOwner + " AND (IsDeleted IS NULL OR IsDeleted = false)" +
                " AND (" + unlinked + " OR StoreID = '" + OutlookLinks.Escape(this.storeID) + "')";
            if (!options.IncludePrivate)
            {
                // This only removes private items that are not linked yet; private items already
                // linked to this store stay in the list.
                filter += " AND NOT (ShareLevel = " + (int)ConstantsAndEnums.ShareLevel.Private + " AND " + unlinked + ")";
            }
            // The rows are sorted by the ID column, so the list and the walk go in ascending ID
            // order.
            foreach (DataRow row in Database.Table(tableName).Select(filter, idColumn))
            {
                this.items.Add(this.Read(row));
            }
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public T GetFirst()
        {
            // Resetting to -1 makes the following GetNext return the item at index 0, or null when
            // the list is empty.
            this.position = -1;
            return this.GetNext();
        }

        public T GetNext()
        {
            // The cursor stops at Count, so calls after the end keep returning null. With 2 items
            // the position goes -1, 0, 1, 2 and then stays at 2.
            if (this.position < this.items.Count)
            {
                this.position++;
            }
            return this.position < this.items.Count ? this.items[this.position] : null;
        }

        /// <summary>
        /// Links the item to the Outlook item of the profile's store; its LastModifiedOn becomes
        /// the time of the link.
        /// </summary>
        public void Link(int id, string externalID)
        {
            // Holding the shared gate while the rows change and are saved keeps other code that
            // locks the same object from running in between.
            lock (OutlookLinks.Gate)
            {
                // Every row with this ID is linked to the profile's store.
                foreach (DataRow row in Database.Table(this.tableName).Select(this.idColumn + " = " + id))
                {
                    row["StoreID"] = this.storeID;
                    row["ExternalID"] = externalID;
                    row["LastModifiedOn"] = DateTime.Now;
                }
                Database.Save();
            }
        }

        /// <summary>
        /// Ends the links of the items (rows with the ID in the first column) after their Outlook
        /// items were deleted: items deleted in LDM go for good, the others are no longer linked.
        /// </summary>
        public void Unlink(DataTable deletedItems)
        {
            lock (OutlookLinks.Gate)
            {
                foreach (DataRow item in deletedItems.Rows)
                {
                    // The first column holds the ID, so the filter reads, for example,
                    // "AppointmentID = 12".
                    foreach (DataRow row in Database.Table(this.tableName).Select(this.idColumn + " = " + item[0]))
                    {
                        // A null IsDeleted counts as not deleted, which is the same test the
                        // constructor uses.
                        if (row["IsDeleted"] != DBNull.Value && Convert.ToBoolean(row["IsDeleted"]))
                        {
                            // The kind's child tables are handed over with the row. Contacts pass
                            // none.
                            OutlookLinks.DeleteRow(row, this.idColumn, this.childTables);
                        }
                        else
                        {
                            // The empty strings match the unlinked test in the constructor, so on
                            // a later run the item is read again as not linked.
                            row["StoreID"] = string.Empty;
                            row["ExternalID"] = string.Empty;
                        }
                    }
                }
                Database.Save();
            }
        }

        /// <summary>
        /// Leaves out the item linked to this Outlook item.
        /// </summary>
        public void Skip(string externalID)
        {
            // Only the first item with this external ID is removed.
            int index = this.items.FindIndex(item => this.ExternalIDOf(item) == externalID);
            if (index >= 0)
            {
                this.items.RemoveAt(index);
                // When an item at or before the cursor is removed, the items after it move down by
                // one. Example: with the cursor at 3, removing index 1 moves the current item to 2
                // and the cursor to 2, so the next call returns the item that was at 4. When the
                // current item itself is removed, the next call returns the item that moved into
                // its slot.
                if (index <= this.position)
                {
                    this.position--;
                }
            }
        }

        /// <summary>
        /// Leaves out the items linked to the Outlook items of the rows (column ExternalID).
        /// </summary>
        public void Skip(DataTable linkedItems)
        {
            foreach (DataRow row in linkedItems.Rows)
            {
                // Each row is skipped on its own, so a row whose item is not in the list changes
                // nothing.
                this.Skip(row["ExternalID"].ToString());
            }
        }

        protected abstract T Read(DataRow row);

        protected abstract string ExternalIDOf(T item);

        protected static string Text(DataRow row, string column)
        {
            // A null column becomes an empty string, so unlinked items report an empty ExternalID.
            return row[column] == DBNull.Value ? string.Empty : row[column].ToString();
        }

        protected static DateTime LastModified(DataRow row)
        {
            // A missing time becomes DateTime.MinValue, which is older than any real modification.
            return row["LastModifiedOn"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["LastModifiedOn"]);
        }

        protected static ConstantsAndEnums.ShareLevel ShareLevel(DataRow row)
        {
            // A missing share level is read as Public.
            return row["ShareLevel"] == DBNull.Value ? ConstantsAndEnums.ShareLevel.Public : (ConstantsAndEnums.ShareLevel)Convert.ToInt32(row["ShareLevel"]);
        }
    }

    public class LDMAppointments : LDMItems<Appointment>
    {
        internal LDMAppointments(OutlookSyncProfile profile)
            : base(profile, profile.Appointments, "Appointments", "AppointmentID", new[] { "AppointmentSharing", "AppointmentNotes" })
        {
        }

        protected override Appointment Read(DataRow row)
        {
            // The start and end are converted without a null check.
            Appointment appointment = new Appointment(Convert.ToDateTime(row["StartDateTime"]), Convert.ToDateTime(row["EndDateTime"]));
            appointment.Subject = Text(row, "Subject");
            appointment.Description = Text(row, "Description");
            appointment.Location = Text(row, "Location");
            // The LDM fields travel in the Tag as an ExtendedAppointment. ExternalIDOf reads the
            // link back from it.
            appointment.Tag = new ExtendedAppointment
            {
                AppointmentID = Convert.ToInt32(row["AppointmentID"]),
                OwnerID = Convert.ToInt32(row["OwnerID"]),
                ShareLevel = ShareLevel(row),
                Category = OutlookLinks.CategoryName(Database.Table("AppointmentCategories"), row["CategoryID"]),
                StoreID = Text(row, "StoreID"),
                ExternalID = Text(row, "ExternalID"),
                LastModified = LastModified(row)
            };
            return appointment;
        }

        protected override string ExternalIDOf(Appointment item)
        {
            return ((ExtendedAppointment)item.Tag).ExternalID;
        }
    }

    public class LDMTasks : LDMItems<Task>
    {
        internal LDMTasks(OutlookSyncProfile profile)
            : base(profile, profile.Tasks, "Tasks", "TaskID", new[] { "TaskSharing", "TaskNotes" })
        {
        }

        protected override Task Read(DataRow row)
        {
            return new Task
            {
                TaskID = Convert.ToInt32(row["TaskID"]),
                OwnerID = Convert.ToInt32(row["OwnerID"]),
                Subject = Text(row, "Subject"),
                Description = Text(row, "Description"),
                StartDate = row["StartDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["StartDate"]),
                DueDate = row["DueDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["DueDate"]),
                IsCompleted = row["IsCompleted"] != DBNull.Value && Convert.ToInt32(row["IsCompleted"]) != 0,
                Priority = row["CurrentPriority"] == DBNull.Value ? ConstantsAndEnums.TaskPriorities.Normal : (ConstantsAndEnums.TaskPriorities)Convert.ToInt32(row["CurrentPriority"]),
                ShareLevel = ShareLevel(row),
                Category = OutlookLinks.CategoryName(Database.Table("TaskCategories"), row["CategoryID"]),
                StoreID = Text(row, "StoreID"),
                ExternalID = Text(row, "ExternalID"),
                LastModified = LastModified(row)
            };
        }

        protected override string ExternalIDOf(Task item)
        {
            return item.ExternalID;
        }
    }

    public class LDMContacts : LDMItems<Address>
    {
        internal LDMContacts(OutlookSyncProfile profile)
            : base(profile, profile.Contacts, "Contacts", "ContactID", new string[0])
        {
        }

        protected override Address Read(DataRow row)
        {
            return new Address
            {
                ID = Convert.ToInt32(row["ContactID"]),
                OwnerID = Convert.ToInt32(row["OwnerID"]),
                FirstName = Text(row, "FirstName"),
                LastName = Text(row, "LastName"),
                CompanyName = Text(row, "CompanyName"),
                Street = Text(row, "Street"),
                City = Text(row, "City"),
                State = Text(row, "State"),
                PostalCode = Text(row, "PostalCode"),
                Country = Text(row, "Country"),
                BusinessPhone = Text(row, "BusinessPhone"),
                HomePhone = Text(row, "HomePhone"),
                MobilePhone = Text(row, "MobilePhone"),
                Fax = Text(row, "Fax"),
                Email = Text(row, "Email"),
                Notes = Text(row, "Notes"),
                ShareLevel = ShareLevel(row),
                StoreID = Text(row, "StoreID"),
                ExternalID = Text(row, "ExternalID"),
                LastModified = LastModified(row)
            };
        }

        protected override string ExternalIDOf(Address item)
        {
            return item.ExternalID;
        }
    }
}
