/*
 * Reads and writes one kind of Outlook item (appointments, tasks or contacts) in the store that
 * OutlookBase has activated, converting between Outlook COM items and LDM objects. A subclass's
 * Filter builds Outlook restriction terms, and the base Filter collects the matching items from
 * every folder of that kind. GetFirst and GetNext then walk that list, skip the items IsLeftOut
 * rejects, and turn each one into an LDM object with Read. Save, GetByID, GetLastModifiedTime and
 * Delete find single items by entry ID, and Save writes through the subclass's Write. Every call
 * that reaches Outlook locks the shared OutlookBase instance, so the three collections built from
 * one OutlookBase never call into Outlook at the same time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Business.Lite.ValueObjects;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.Structures;
using Infragistics.Win.UltraWinSchedule;
using OL = Microsoft.Office.Interop.Outlook;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// One kind of Outlook items in the active store: those the filter picks from every folder of
    /// that kind, read one after the other as LDM items, and the folder LDM items are exported to.
    /// Outlook is used by one thread at a time (the sync runs the three kinds on three threads).
    /// </summary>
    public abstract class OutlookItems<T> where T : class
    {
        /// <summary>
        /// Used both to pick the active store's folders whose default item type matches and to
        /// create new items in the export folder.
        /// </summary>
        private readonly OL.OlItemType itemType;
        /// <summary>
        /// Raw COM items from the last Filter, kept unread until GetNext reaches them; position is
        /// the index of the item returned last, with -1 meaning none yet.
        /// </summary>
        private List<object> filtered = new List<object>();
        private int position = -1;
        private OL.MAPIFolder exportFolder;
        private OutlookFolderInfo exportFolderInfo;

        protected OutlookItems(OutlookBase outlook, OL.OlItemType itemType)
        {
            this.Outlook = outlook;
            this.itemType = itemType;
        }

        /// <summary>
        /// The folder exported items go to; setting it opens the folder and throws when Outlook
        /// does not have it.
        /// </summary>
        public OutlookFolderInfo ExportFolder
        {
            get { return this.exportFolderInfo; }
            set
            {
                // The folder is opened before the description is stored, so a failing lookup
                // throws and leaves both fields as they were.
                this.exportFolder = this.Outlook.Session.GetFolderFromID(value.ID, value.StoreID);
                this.exportFolderInfo = value;
            }
        }

        /// <summary>
        /// The number of items the last filter picked.
        /// </summary>
        public int ItemCount
        {
            get { return this.filtered.Count; }
        }

        protected OutlookBase Outlook { get; private set; }

        public T GetFirst()
        {
            // Resets the cursor so the walk restarts at index 0 without filtering Outlook again.
            this.position = -1;
            return this.GetNext();
        }

        public T GetNext()
        {
            // Advances at least once and keeps advancing past items IsLeftOut rejects. The guard
            // stops position at Count, so with 3 items the walk returns indexes 0, 1, 2 and then
            // null on every later call.
            do
            {
                if (this.position < this.filtered.Count)
                {
                    this.position++;
                }
            }
            while (this.position < this.filtered.Count && this.IsLeftOut(this.filtered[this.position]));
            // Only Read touches Outlook under the lock; the index has already been chosen.
            lock (this.Outlook)
            {
                return this.position < this.filtered.Count ? this.Read(this.filtered[this.position]) : null;
            }
        }

        /// <summary>
        /// The item with that entry ID; throws when Outlook does not have it.
        /// </summary>
        public T GetByID(string externalID, string storeID)
        {
            lock (this.Outlook)
            {
                // Uses the store ID passed in, not the active store.
                return this.Read(this.Outlook.Session.GetItemFromID(externalID, storeID));
            }
        }

        /// <summary>
        /// When the Outlook item was last changed; throws when Outlook does not have it.
        /// </summary>
        public DateTime GetLastModifiedTime(string externalID, string storeID)
        {
            lock (this.Outlook)
            {
                return this.LastModificationTime(this.Outlook.Session.GetItemFromID(externalID, storeID));
            }
        }

        /// <summary>
        /// Writes the LDM item over the Outlook item it is linked to, or, when it has none (any
        /// more), into a new item of the export folder. Returns the entry ID.
        /// </summary>
        public string Save(T item)
        {
            lock (this.Outlook)
            {
                object outlookItem = null;
                // An empty ID means the LDM item was never linked to an Outlook item.
                string externalID = this.ExternalIDOf(item);
                if (externalID.Length > 0)
                {
                    try
                    {
                        // The lookup always uses the active store. A COMException (item deleted or
                        // not found) is swallowed, so the item falls through to being created
                        // anew.
                        outlookItem = this.Outlook.Session.GetItemFromID(externalID, this.Outlook.ActiveStoreID);
                    }
                    catch (COMException)
                    {
                    }
                }
                if (outlookItem == null)
                {
                    // A new item of this kind in the export folder. Write saves it, which gives it
                    // the entry ID that is returned.
                    outlookItem = this.exportFolder.Items.Add(this.itemType);
                }
                return this.Write(item, outlookItem);
            }
        }

        /// <summary>
        /// Deletes the Outlook item; false when Outlook does not have it.
        /// </summary>
        public bool Delete(string externalID, string storeID)
        {
            lock (this.Outlook)
            {
                object outlookItem;
                try
                {
                    // Only a failed lookup yields false; an exception from the delete itself
                    // propagates.
                    outlookItem = this.Outlook.Session.GetItemFromID(externalID, storeID);
                }
                catch (COMException)
                {
                    return false;
                }
                this.Delete(outlookItem);
                return true;
            }
        }

        /// <summary>
        /// Picks the items of every folder of this kind in the active store that meet the
        /// conditions (Outlook filter terms joined by AND).
        /// </summary>
        protected void Filter(List<string> conditions)
        {
            // No conditions give an empty restriction, and every item of each folder is taken
            // unfiltered.
            string restriction = string.Join(" AND ", conditions);
            // Reset before Outlook is read, so the result of an earlier filter is dropped even
            // when ActiveFolders throws.
            this.filtered = new List<object>();
            this.position = -1;
            lock (this.Outlook)
            {
                // ActiveFolders throws when no store has been activated, and it includes nested
                // folders of this kind.
                foreach (OL.MAPIFolder folder in this.Outlook.ActiveFolders(this.itemType))
                {
                    OL.Items items = restriction.Length == 0 ? folder.Items : folder.Items.Restrict(restriction);
                    foreach (object item in items)
                    {
                        this.filtered.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// The conditions every kind shares: no private items unless included, only items changed
        /// since the last sync.
        /// </summary>
        protected static List<string> Conditions(bool includePrivate, DateTime lastSynced)
        {
            List<string> conditions = new List<string>();
            if (!includePrivate)
            {
                // Outlook restrictions compare enum properties by number, so the sensitivity is
                // written as its integer value.
                conditions.Add("[Sensitivity] <> " + (int)OL.OlSensitivity.olPrivate);
            }
            // DateTime.MinValue stands for never synced, in which case no change-time condition is
            // added.
            if (lastSynced > DateTime.MinValue)
            {
                conditions.Add("[LastModificationTime] > '" + FilterDate(lastSynced) + "'");
            }
            return conditions;
        }

        protected static string FilterDate(DateTime value)
        {
            // Invariant culture keeps the month first and the AM/PM marker in English whatever the
            // user's locale. Seconds are dropped, so the cutoff falls up to a minute before the
            // exact time, and items changed in that minute are picked again.
            return value.ToString("MM/dd/yyyy hh:mm tt", CultureInfo.InvariantCulture);
        }

        protected List<object> Filtered
        {
            get { return this.filtered; }
        }

        /// <summary>
        /// Items rejected here are still counted by ItemCount; only GetNext skips them.
        /// </summary>
        protected virtual bool IsLeftOut(object item)
        {
            return false;
        }

        /// <summary>
        /// Subclass hooks: Read builds the LDM object, Write copies an LDM object onto an Outlook
        /// item, saves it and returns its entry ID, and the others cast the COM item to its
        /// concrete type.
        /// </summary>
        protected abstract T Read(object item);

        protected abstract string Write(T item, object outlookItem);

        protected abstract string ExternalIDOf(T item);

        protected abstract DateTime LastModificationTime(object item);

        protected abstract void Delete(object item);

        /// <summary>
        /// Only olPrivate maps to Private; normal, personal and confidential items all read as
        /// Public. In the other direction every non-private level is written as olNormal.
        /// </summary>
        protected static ConstantsAndEnums.ShareLevel ShareLevelOf(OL.OlSensitivity sensitivity)
        {
            return sensitivity == OL.OlSensitivity.olPrivate ? ConstantsAndEnums.ShareLevel.Private : ConstantsAndEnums.ShareLevel.Public;
        }

        protected static OL.OlSensitivity SensitivityOf(ConstantsAndEnums.ShareLevel shareLevel)
        {
            return shareLevel == ConstantsAndEnums.ShareLevel.Private ? OL.OlSensitivity.olPrivate : OL.OlSensitivity.olNormal;
        }

        /// <summary>
        /// The first of the item's categories, the one LDM keeps.
        /// </summary>
        protected static string FirstCategory(string categories)
        {
            // Outlook separates categories with commas. For " , Red, Blue" the blank first entry
            // is skipped and "Red" is returned; with no names the result is empty.
            foreach (string name in categories.Split(','))
            {
                if (name.Trim().Length > 0)
                {
                    return name.Trim();
                }
            }
            return string.Empty;
        }

        protected static bool HasCategory(string categories, string category)
        {
            foreach (string name in categories.Split(','))
            {
                // Case-insensitive after trimming, so "Work, ewatch alert" matches "eWatch Alert".
                if (string.Equals(name.Trim(), category, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Appointments, with the extra LDM fields carried in an ExtendedAppointment stored in the Tag
    /// of each Infragistics Appointment.
    /// </summary>
    public class OutlookAppointments : OutlookItems<Appointment>
    {
        /// <summary>
        /// Appointments with this category are eWatch alerts.
        /// </summary>
        public const string EWatchAlertCategory = "eWatch Alert";

        /// <summary>
        /// Set by Filter and read by IsLeftOut during GetNext and EWatchAlertCount, so it keeps the
        /// choice made by the latest filter.
        /// </summary>
        private bool includeEWatchAlerts;

        internal OutlookAppointments(OutlookBase outlook)
            : base(outlook, OL.OlItemType.olAppointmentItem)
        {
        }

        /// <summary>
        /// The eWatch alerts among the items the last filter picked that are not read.
        /// </summary>
        public int EWatchAlertCount
        {
            // When alerts were included, IsLeftOut rejects nothing and the count is 0.
            get { return this.Filtered.FindAll(this.IsLeftOut).Count; }
        }

        /// <summary>
        /// Picks the appointments within the range, changed since the last sync, private ones and
        /// eWatch alerts only when included.
        /// </summary>
        public void Filter(DateRange dateRange, bool includePrivate, bool includeEWatchAlerts, DateTime lastSynced)
        {
            List<string> conditions = Conditions(includePrivate, lastSynced);
            // An overlap test: an appointment is picked when it ends on or after the range start
            // and starts on or before the range end. One that runs from before the range into it
            // therefore still counts.
            if (dateRange.StartDate > DateTime.MinValue)
            {
                conditions.Add("[End] >= '" + FilterDate(dateRange.StartDate) + "'");
            }
            if (dateRange.EndDate < DateTime.MaxValue)
            {
                conditions.Add("[Start] <= '" + FilterDate(dateRange.EndDate) + "'");
            }
            // Must be set before items are read, since alerts are left out at read time rather
            // than by the Outlook restriction.
            this.includeEWatchAlerts = includeEWatchAlerts;
            this.Filter(conditions);
        }

        protected override bool IsLeftOut(object item)
        {
            return !this.includeEWatchAlerts && HasCategory(((OL.AppointmentItem)item).Categories, EWatchAlertCategory);
        }

        protected override Appointment Read(object item)
        {
            OL.AppointmentItem outlookItem = (OL.AppointmentItem)item;
            Appointment appointment = new Appointment(outlookItem.Start, outlookItem.End);
            appointment.Subject = outlookItem.Subject;
            appointment.Location = outlookItem.Location;
            appointment.Description = outlookItem.Body;
            appointment.AllDayEvent = outlookItem.AllDayEvent;
            // Owner, store and sharing come from the OutlookBase settings in force when the item
            // is read, not from Outlook.
            appointment.Tag = new ExtendedAppointment
            {
                OwnerID = this.Outlook.CalendarOwner,
                ShareLevel = ShareLevelOf(outlookItem.Sensitivity),
                Category = FirstCategory(outlookItem.Categories),
                StoreID = this.Outlook.ActiveStoreID,
                ExternalID = outlookItem.EntryID,
                LastModified = outlookItem.LastModificationTime,
                Sharing = this.Outlook.AppointmentSharing
            };
            return appointment;
        }

        protected override string Write(Appointment appointment, object item)
        {
            // Write expects the Tag to hold an ExtendedAppointment, as Read sets it.
            ExtendedAppointment extended = (ExtendedAppointment)appointment.Tag;
            OL.AppointmentItem outlookItem = (OL.AppointmentItem)item;
            outlookItem.Subject = appointment.Subject;
            outlookItem.Start = appointment.StartDateTime;
            outlookItem.End = appointment.EndDateTime;
            outlookItem.Location = appointment.Location;
            outlookItem.Body = appointment.Description;
            outlookItem.AllDayEvent = appointment.AllDayEvent;
            outlookItem.Sensitivity = SensitivityOf(extended.ShareLevel);
            // Writes the single LDM category, replacing any others the Outlook item had.
            outlookItem.Categories = extended.Category;
            outlookItem.Save();
            return outlookItem.EntryID;
        }

        protected override string ExternalIDOf(Appointment item)
        {
            return ((ExtendedAppointment)item.Tag).ExternalID;
        }

        protected override DateTime LastModificationTime(object item)
        {
            return ((OL.AppointmentItem)item).LastModificationTime;
        }

        protected override void Delete(object item)
        {
            ((OL.AppointmentItem)item).Delete();
        }
    }

    /// <summary>
    /// Tasks, whose dates may be unset; Outlook stores "None" as the date 4501-01-01 and LDM uses
    /// null.
    /// </summary>
    public class OutlookTasks : OutlookItems<Task>
    {
        internal OutlookTasks(OutlookBase outlook)
            : base(outlook, OL.OlItemType.olTaskItem)
        {
        }

        /// <summary>
        /// Picks the tasks that start by the end of the range and are due from its start, changed
        /// since the last sync, private ones only when included.
        /// </summary>
        public void Filter(DateRange dateRange, bool includePrivate, DateTime lastSynced)
        {
            List<string> conditions = Conditions(includePrivate, lastSynced);
            if (dateRange.StartDate > DateTime.MinValue)
            {
                // The same overlap test as appointments, on due and start dates. A task with no
                // due date holds the 4501 date and so passes the start condition.
                conditions.Add("[DueDate] >= '" + FilterDate(dateRange.StartDate) + "'");
            }
            if (dateRange.EndDate < DateTime.MaxValue)
            {
                conditions.Add("[StartDate] <= '" + FilterDate(dateRange.EndDate) + "'");
            }
            this.Filter(conditions);
        }

        protected override Task Read(object item)
        {
            OL.TaskItem outlookItem = (OL.TaskItem)item;
            // Outlook's three importance levels map one to one onto Low, Normal and High.
            return new Task
            {
                OwnerID = this.Outlook.CalendarOwner,
                Subject = outlookItem.Subject,
                Description = outlookItem.Body,
                StartDate = DateOrNone(outlookItem.StartDate),
                DueDate = DateOrNone(outlookItem.DueDate),
                IsCompleted = outlookItem.Complete,
                Priority = outlookItem.Importance == OL.OlImportance.olImportanceHigh ? ConstantsAndEnums.TaskPriorities.High : outlookItem.Importance == OL.OlImportance.olImportanceLow ? ConstantsAndEnums.TaskPriorities.Low : ConstantsAndEnums.TaskPriorities.Normal,
                ShareLevel = ShareLevelOf(outlookItem.Sensitivity),
                Category = FirstCategory(outlookItem.Categories),
                StoreID = this.Outlook.ActiveStoreID,
                ExternalID = outlookItem.EntryID,
                LastModified = outlookItem.LastModificationTime,
                Sharing = this.Outlook.TaskSharing
            };
        }

        protected override string Write(Task task, object item)
        {
            OL.TaskItem outlookItem = (OL.TaskItem)item;
            outlookItem.Subject = task.Subject;
            outlookItem.Body = task.Description;
            // Null dates go back to Outlook's "None" date, the reverse of DateOrNone.
            outlookItem.StartDate = task.StartDate ?? None;
            outlookItem.DueDate = task.DueDate ?? None;
            outlookItem.Complete = task.IsCompleted;
            // Any priority at or above High becomes high importance, Low becomes low, and
            // everything else becomes normal.
            outlookItem.Importance = task.Priority >= ConstantsAndEnums.TaskPriorities.High ? OL.OlImportance.olImportanceHigh : task.Priority == ConstantsAndEnums.TaskPriorities.Low ? OL.OlImportance.olImportanceLow : OL.OlImportance.olImportanceNormal;
            outlookItem.Sensitivity = SensitivityOf(task.ShareLevel);
            outlookItem.Categories = task.Category;
            outlookItem.Save();
            return outlookItem.EntryID;
        }

        protected override string ExternalIDOf(Task item)
        {
            return item.ExternalID;
        }

        protected override DateTime LastModificationTime(object item)
        {
            return ((OL.TaskItem)item).LastModificationTime;
        }

        protected override void Delete(object item)
        {
            ((OL.TaskItem)item).Delete();
        }

        /// <summary>
        /// Outlook's date for "None".
        /// </summary>
        private static readonly DateTime None = new DateTime(4501, 1, 1);

        /// <summary>
        /// Any date on or after the "None" date reads as no date.
        /// </summary>
        private static DateTime? DateOrNone(DateTime date)
        {
            return date >= None ? (DateTime?)null : date;
        }
    }

    /// <summary>
    /// Contacts, read as LDM Address objects.
    /// </summary>
    public class OutlookContacts : OutlookItems<Address>
    {
        internal OutlookContacts(OutlookBase outlook)
            : base(outlook, OL.OlItemType.olContactItem)
        {
        }

        /// <summary>
        /// Picks the contacts changed since the last sync, private ones only when included.
        /// Contacts have no dates of their own, so the range picks none out.
        /// </summary>
        public void Filter(DateRange dateRange, bool includePrivate, DateTime lastSynced)
        {
            // The date range is accepted but not used, so only the privacy and change-time
            // conditions apply.
            this.Filter(Conditions(includePrivate, lastSynced));
        }

        protected override Address Read(object item)
        {
            OL.ContactItem outlookItem = (OL.ContactItem)item;
            // Only the business postal address and the first e-mail address are carried over, and
            // Write writes back the same set of fields.
            return new Address
            {
                OwnerID = this.Outlook.CalendarOwner,
                FirstName = outlookItem.FirstName,
                LastName = outlookItem.LastName,
                CompanyName = outlookItem.CompanyName,
                Street = outlookItem.BusinessAddressStreet,
                City = outlookItem.BusinessAddressCity,
                State = outlookItem.BusinessAddressState,
                PostalCode = outlookItem.BusinessAddressPostalCode,
                Country = outlookItem.BusinessAddressCountry,
                BusinessPhone = outlookItem.BusinessTelephoneNumber,
                HomePhone = outlookItem.HomeTelephoneNumber,
                MobilePhone = outlookItem.MobileTelephoneNumber,
                Fax = outlookItem.BusinessFaxNumber,
                Email = outlookItem.Email1Address,
                Notes = outlookItem.Body,
                ShareLevel = ShareLevelOf(outlookItem.Sensitivity),
                StoreID = this.Outlook.ActiveStoreID,
                ExternalID = outlookItem.EntryID,
                LastModified = outlookItem.LastModificationTime
            };
        }

        protected override string Write(Address contact, object item)
        {
            OL.ContactItem outlookItem = (OL.ContactItem)item;
            outlookItem.FirstName = contact.FirstName;
            outlookItem.LastName = contact.LastName;
            outlookItem.CompanyName = contact.CompanyName;
            outlookItem.BusinessAddressStreet = contact.Street;
            outlookItem.BusinessAddressCity = contact.City;
            outlookItem.BusinessAddressState = contact.State;
            outlookItem.BusinessAddressPostalCode = contact.PostalCode;
            outlookItem.BusinessAddressCountry = contact.Country;
            outlookItem.BusinessTelephoneNumber = contact.BusinessPhone;
            outlookItem.HomeTelephoneNumber = contact.HomePhone;
            outlookItem.MobileTelephoneNumber = contact.MobilePhone;
            outlookItem.BusinessFaxNumber = contact.Fax;
            outlookItem.Email1Address = contact.Email;
            outlookItem.Body = contact.Notes;
            // Contacts carry no category, so Outlook categories on a contact are left as they are.
            outlookItem.Sensitivity = SensitivityOf(contact.ShareLevel);
            outlookItem.Save();
            return outlookItem.EntryID;
        }

        protected override string ExternalIDOf(Address item)
        {
            return item.ExternalID;
        }

        protected override DateTime LastModificationTime(object item)
        {
            return ((OL.ContactItem)item).LastModificationTime;
        }

        protected override void Delete(object item)
        {
            ((OL.ContactItem)item).Delete();
        }
    }
}
