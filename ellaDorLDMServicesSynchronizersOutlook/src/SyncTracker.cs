/*
 * Holds process-wide static state for one Outlook sync: which item kinds are syncing, the import
 * or export direction, abort flags, per-kind counts, progress values, item trackers, an error list
 * and per-run skip choices. Setters on the syncing flags and progress values raise events as they
 * change, so listeners hear of changes without polling. Notifiers wraps each event in a
 * null-checked internal raiser, and the per-kind start and complete raisers also raise the generic
 * item events with the matching OutlookSyncItems value. Transient.Initialize sets the per-run
 * choices that the Skip properties later combine with explicit skip overrides.
 */
using System;
using System.Collections.Generic;

using ellaDor.LDM.Shared.Utilities;

namespace ellaDor.LDM.Services.Synchronizers.Outlook
{
    /// <summary>
    /// Every field, property and method declared directly in this class is static, so an instance
    /// carries no state of its own and all callers share one set of values.
    /// </summary>
    public class SyncTracker
    {
        #region delegates

        /// <summary>
        /// Takes no arguments, so subscribers must read IsSyncing or the per-kind flags to learn
        /// which kinds are still running.
        /// </summary>
        public delegate void ReadyToSwitchDelegate();

        #endregion

        #region events

        /// <summary>
        /// Raised from two places: ResolveIsStillSyncing, only while some kind is still syncing,
        /// and Notifiers.NotifyReadyToSwitch, with no check.
        /// </summary>
        public static event ReadyToSwitchDelegate ReadyToSwitch;

        #endregion

        #region initialize

        /// <summary>
        /// The private backing fields are written directly by Reset, which skips the notifying
        /// setters.
        /// </summary>
        private static bool isSyncingAppointments = false;
        private static bool isSyncingTasks = false;
        private static bool isSyncingContacts = false;
        private static bool isImporting = false;
        private static bool isExporting = false;
        
        /// <summary>
        /// These abort flags are plain public fields, so setting one raises no event, and none of
        /// the Reset methods in this class clears them.
        /// </summary>
        public static bool AbortedAppointmentSync = false;
        public static bool AbortedTaskSync = false;
        public static bool AbortedContactSync = false;
        public static bool AbortedCategorySync = false;

        #endregion

        public static bool IsSyncingAppointments
        {
            get { return isSyncingAppointments; }
            // Both true and false assignments run the check, and the check looks at all three
            // kinds after the change. Example: appointments and tasks are both syncing and
            // appointments is set false; tasks keeps IsSyncing true, so ReadyToSwitch is raised.
            // When tasks is then set false, nothing is still syncing and no event follows.
            set
            {
                isSyncingAppointments = value;
                
                ResolveIsStillSyncing();
            }
        }
        public static bool IsSyncingTasks
        {
            get { return isSyncingTasks; }
            set
            {
                isSyncingTasks = value;

                ResolveIsStillSyncing();
            }
        }
        public static bool IsSyncingContacts
        {
            get { return isSyncingContacts; }
            set
            {
                isSyncingContacts = value;

                ResolveIsStillSyncing();
            }
        }

        /// <summary>
        /// Covers only appointments, tasks and contacts; category sync and the import or export
        /// direction do not count toward it.
        /// </summary>
        public static bool IsSyncing
        {
            get 
            {
                return isSyncingAppointments || isSyncingTasks || isSyncingContacts;
            }
        }

        public static bool IsImporting
        {
            get { return isImporting; }
            // Setting true clears exporting, but setting false leaves exporting as it was. Since
            // only these two setters write the fields, both can be false while both being true
            // cannot occur.
            set 
            { 
                isImporting = value;

                if (isImporting) isExporting = false;
            }
        }
        public static bool IsExporting
        {
            get { return isExporting; }
            // Mirrors IsImporting: setting true clears importing, and setting false changes
            // nothing else.
            set 
            { 
                isExporting = value;

                if (isExporting) isImporting = false;
            }
        }

        /// <summary> 
        /// Resolves whether or not to notify when a single item has finished syncing for as long as any are still syncing. 
        /// </summary>
        public static void ResolveIsStillSyncing()
        {
            try
            {
                // Raised only while at least one kind is still syncing, so the final kind to
                // finish produces no ReadyToSwitch from this path.
                if (IsSyncing && ReadyToSwitch != null)
                {
                    ReadyToSwitch();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes the fields directly, so no ReadyToSwitch is raised. Import and export direction,
        /// abort flags, counts and progress stay as they were; Counts and Progress each have their
        /// own Reset.
        /// </summary>
        public static void Reset()
        {
            try
            {
                isSyncingContacts = false;
                isSyncingTasks = false;
                isSyncingAppointments = false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Public counters for one item kind. The constructor is internal, so only this assembly
        /// can create new instances.
        /// </summary>
        public class CountsInternal
        {
            public int Items;
            public int Added;
            public int Reconciled;
            public int Deleted;
            public int PendingReconciliation;
            public int Processed
            {
                get
                {
                    // Items and PendingReconciliation are left out of the sum. Example: Added 3,
                    // Reconciled 2, Deleted 1 gives Processed 6, whatever Items holds.
                    return Added + Reconciled + Deleted;
                }
            }

            internal CountsInternal()
            {
            }
        }

        /// <summary>
        /// Item counts for each category
        /// </summary>
        public static class Counts
        {
            /// <summary>
            /// Public static fields, so any caller can read the counters or swap in another
            /// instance.
            /// </summary>
            public static CountsInternal Appointments = new CountsInternal();
            public static CountsInternal Tasks = new CountsInternal();
            public static CountsInternal Contacts = new CountsInternal();
            public static CountsInternal Categories = new CountsInternal();

            /// <summary>
            /// Replaces each instance with a new one rather than zeroing it, so a reference to a
            /// CountsInternal taken before the reset keeps showing the old numbers.
            /// </summary>
            public static void Reset()
            {
                Appointments = new CountsInternal();
                Tasks = new CountsInternal();
                Contacts = new CountsInternal();
                Categories = new CountsInternal();
            }
        }

        public static class Progress
        {
            #region initialize

            /// <summary>
            /// Values are stored as given; nothing checks their range.
            /// </summary>
            private static int appointmentProgress = 0;
            private static int taskProgress = 0;
            private static int categoryProgress = 0;
            private static int contactProgress = 0;

            #endregion

            public static int AppointmentProgress
            {
                get { return appointmentProgress; }
                set 
                { 
                    // The event fires on every assignment, even one that repeats the stored value.
                    // It carries appointment, task and contact progress together, so one change
                    // still gives listeners all three current values.
                    appointmentProgress = value;

                    Notifiers.NotifyProgressChanged();
                }
            }
            public static int TaskProgress
            {
                get { return taskProgress; }
                set 
                { 
                    taskProgress = value;

                    Notifiers.NotifyProgressChanged(); 
                }
            }
            public static int ContactProgress
            {
                get { return contactProgress; }
                set 
                { 
                    contactProgress = value;

                    Notifiers.NotifyProgressChanged();
                }
            }
            public static int CategoryProgress
            {
                get { return categoryProgress; }
                set 
                { 
                    categoryProgress = value;

                    // Category progress goes to its own event and does not fire ProgressChanged.
                    Notifiers.NotifyCategoryProgressChanged();
                }
            }

            /// <summary>
            /// Writes the fields directly, so neither progress event fires and listeners keep
            /// showing the last values they received until a setter runs again.
            /// </summary>
            public static void Reset()
            {
                try
                {
                    contactProgress = 0;
                    categoryProgress = 0;
                    taskProgress = 0;
                    appointmentProgress = 0;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public static class Notifiers
        {
            #region delegates

            public delegate void OutlookSyncStartedDelegate();
            /// <summary>
            /// The result is a NotifyEvents value from the shared utilities, passed through to
            /// subscribers unchanged.
            /// </summary>
            public delegate void OutlookSyncCompletedDelegate(ConstantsAndEnums.NotifyEvents result);
            public delegate void AnalysisCompletedDelegate();
            /// <summary>
            /// Parameter order is appointments, tasks, contacts, and NotifyProgressChanged passes
            /// the values in that order.
            /// </summary>
            public delegate void ProgressChangedDelegate(int appointmentProgress, int taskProgress, int contactProgress);
            public delegate void CategoryProgressChangedDelegate(int categoryProgress);
            public delegate void SyncInitializedDelegate();

            public delegate void SyncStartedDelegate();
            public delegate void SyncCompletedDelegate(ConstantsAndEnums.NotifyEvents result);
            public delegate void CategorySyncStartedDelegate();
            public delegate void CategorySyncCompletedDelegate();
            public delegate void AppointmentSyncStartedDelegate();
            public delegate void AppointmentSyncCompletedDelegate();
            public delegate void TaskSyncStartedDelegate();
            public delegate void TaskSyncCompletedDelegate();
            public delegate void ContactSyncStartedDelegate();
            public delegate void ContactSyncCompletedDelegate();

            /// <summary>
            /// The four item delegates take the OutlookSyncItems value that tells listeners which
            /// kind the event is about, so one handler can serve every kind.
            /// </summary>
            public delegate void ItemSyncStartedDelegate(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item);
            public delegate void ItemSyncAbortedDelegate(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item);
            public delegate void FinalizingItemSyncDelegate(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item);
            public delegate void ItemSyncCompletedDelegate(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item);
            #endregion

            #region events

            // Pass these through if there are multiple instances of syncing started and completed (e.g. appointments, tasks & contacts)
            public static event OutlookSyncStartedDelegate OutlookSyncStarted;
            public static event OutlookSyncCompletedDelegate OutlookSyncCompleted;
            public static event AnalysisCompletedDelegate AnalysisCompleted;
            public static event ProgressChangedDelegate ProgressChanged;
            public static event CategoryProgressChangedDelegate CategoryProgressChanged;

            public static event SyncInitializedDelegate SyncInitialized;
            public static event SyncStartedDelegate SyncStarted;
            public static event SyncCompletedDelegate SyncCompleted;
            public static event CategorySyncStartedDelegate CategorySyncStarted;
            public static event CategorySyncCompletedDelegate CategorySyncCompleted;
            public static event AppointmentSyncStartedDelegate AppointmentSyncStarted;
            public static event AppointmentSyncCompletedDelegate AppointmentSyncCompleted;
            public static event TaskSyncStartedDelegate TaskSyncStarted;
            public static event TaskSyncCompletedDelegate TaskSyncCompleted;
            public static event ContactSyncStartedDelegate ContactSyncStarted;
            public static event ContactSyncCompletedDelegate ContactSyncCompleted;

            /// <summary>
            /// These generic item events are raised alongside the per-kind events by the per-kind
            /// wrappers, or on their own through the item wrappers.
            /// </summary>
            public static event ItemSyncStartedDelegate ItemSyncStarted;
            public static event ItemSyncAbortedDelegate ItemSyncAborted;
            public static event FinalizingItemSyncDelegate FinalizingItemSync;
            public static event ItemSyncCompletedDelegate ItemSyncCompleted;

            #endregion

            #region wrappers           

            /// <summary>
            /// Each wrapper raises its event only when it has subscribers. The wrappers are
            /// internal, so code outside this assembly can subscribe but cannot raise.
            /// </summary>
            internal static void NotifyOutlookSyncStarted()
            {
                if (OutlookSyncStarted != null) OutlookSyncStarted();
            }
            internal static void NotifyOutlookSyncCompleted(ConstantsAndEnums.NotifyEvents result)
            {
                if (OutlookSyncCompleted != null) OutlookSyncCompleted(result);
            }
            internal static void NotifyItemSyncAborted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item)
            {
                if (ItemSyncAborted != null) ItemSyncAborted(item);
            }
            internal static void NotifySyncInitialized()
            {
                if (SyncInitialized != null) SyncInitialized();
            }
            internal static void NotifyAnalysisCompleted()
            {
                if (AnalysisCompleted != null) AnalysisCompleted();
            }
            internal static void NotifyCategorySyncStarted()
            {
                if (CategorySyncStarted != null) CategorySyncStarted();
            }
            internal static void NotifyCategorySyncCompleted()
            {
                if (CategorySyncCompleted != null) CategorySyncCompleted();
            }
            /// <summary>
            /// Reads the current values through the Progress properties at the moment it runs, not
            /// the values from when the change was made.
            /// </summary>
            internal static void NotifyProgressChanged()
            {
                if (ProgressChanged != null) ProgressChanged(SyncTracker.Progress.AppointmentProgress, SyncTracker.Progress.TaskProgress, SyncTracker.Progress.ContactProgress);
            }
            internal static void NotifyCategoryProgressChanged()
            {
                if (CategoryProgressChanged != null) CategoryProgressChanged(SyncTracker.Progress.CategoryProgress);
            }

            internal static void NotifySyncStarted()
            {
                if (SyncStarted != null) SyncStarted();
            }
            /// <summary>
            /// Raises the outer class event with no IsSyncing check, unlike ResolveIsStillSyncing,
            /// so it can signal a switch even when nothing is syncing.
            /// </summary>
            internal static void NotifyReadyToSwitch()
            {
                if (ReadyToSwitch != null) ReadyToSwitch();
            }
            internal static void NotifySyncCompleted(ConstantsAndEnums.NotifyEvents result)
            {
                if (SyncCompleted != null) SyncCompleted(result);
            }
            /// <summary>
            /// The specific event is raised first, then ItemSyncStarted with Appointments, so a
            /// listener on both sees the specific one first. The task and contact wrappers below
            /// follow the same order.
            /// </summary>
            internal static void NotifyAppointmentSyncStarted()
            {
                if (AppointmentSyncStarted != null) AppointmentSyncStarted();
                NotifyItemSyncStarted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Appointments);
            }
            /// <summary>
            /// Completion follows the same order: AppointmentSyncCompleted first, then
            /// ItemSyncCompleted with Appointments.
            /// </summary>
            internal static void NotifyAppointmentSyncCompleted()
            {
                if (AppointmentSyncCompleted != null) AppointmentSyncCompleted();
                NotifyItemSyncCompleted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Appointments);
            }
            internal static void NotifyTaskSyncStarted()
            {
                if (TaskSyncStarted != null) TaskSyncStarted();
                NotifyItemSyncStarted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Tasks);
            }
            internal static void NotifyTaskSyncCompleted()
            {
                if (TaskSyncCompleted != null) TaskSyncCompleted();
                NotifyItemSyncCompleted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Tasks);
            }
            internal static void NotifyContactSyncStarted()
            {
                if (ContactSyncStarted != null) ContactSyncStarted();
                NotifyItemSyncStarted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Contacts);
            }
            internal static void NotifyContactSyncCompleted()
            {
                if (ContactSyncCompleted != null) ContactSyncCompleted();
                NotifyItemSyncCompleted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Contacts);
            }


            /// <summary>
            /// Finalizing has no per-kind event; it is raised only through this wrapper, with the
            /// kind passed in by the caller.
            /// </summary>
            internal static void NotifyFinalizingSync(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item)
            {
                if (FinalizingItemSync != null) FinalizingItemSync(item);
            }
            /// <summary>
            /// Reached through the per-kind start wrappers or called directly with any kind, such
            /// as categories, which has no wrapper that forwards to it.
            /// </summary>
            internal static void NotifyItemSyncStarted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item)
            {
                if (ItemSyncStarted != null)
                {
                    ItemSyncStarted(item);
                }
            }
            internal static void NotifyItemSyncCompleted(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems item)
            {
                if (ItemSyncCompleted != null)
                {
                    ItemSyncCompleted(item);
                }
            }

            #endregion

        }

        /// <summary>
        /// Holds one ItemTracker per item kind. The properties are read-only and the class offers
        /// no way to replace the instances, so the same four trackers serve the whole process.
        /// </summary>
        public static class ProcessTracker
        {
            #region initialize

            private static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker appointments;
            private static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker tasks;
            private static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker contacts;
            private static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker categories;

            #endregion

            #region constructor

            /// <summary>
            /// Runs once, before the first access to any ProcessTracker member, so the properties
            /// never return an uncreated tracker.
            /// </summary>
            static ProcessTracker()
            {
                try
                {
                    appointments = new ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker();
                    tasks = new ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker();
                    contacts = new ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker();
                    categories = new ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            #endregion

            #region access methods

            public static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker Appointments
            {
                get { return appointments; }
            }
            public static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker Tasks
            {
                get { return tasks; }
            }
            public static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker Contacts
            {
                get { return contacts; }
            }
            public static ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects.ItemTracker Categories
            {
                get { return categories; }
            }

            #endregion
        }

        public static class Errors
        {
            #region initialize

            /// <summary>
            /// A public mutable list shared by every caller. Nothing in this class clears it, so
            /// entries build up until some caller removes them.
            /// </summary>
            public static List<string> List = new List<string>();

            #endregion
        }

        public static class Transient
        {
            #region methods

            /// <summary>
            /// Clears the three skip overrides first, then records which kinds this run asked for.
            /// Call it at the start of each run, because overrides left from the last run would
            /// otherwise still apply.
            /// </summary>
            public static void Initialize(bool syncAppointments, bool syncTasks, bool syncContacts)
            {
                SkipAppointmentSync = false;
                SkipTaskSync = false;
                SkipContactSync = false;

                SyncTracker.Transient.syncAppointments = syncAppointments;
                SyncTracker.Transient.syncTasks = syncTasks;
                SyncTracker.Transient.syncContacts = syncContacts;
            }

            #endregion

            #region initialize

            private static bool syncAppointments = false;
            private static bool syncTasks = false;
            private static bool syncContacts = false;

            private static bool skipAppointmentSync = false;
            private static bool skipTaskSync = false;
            private static bool skipContactSync = false;

            #endregion

            #region access methods

            /// <summary>
            /// Returns true when the kind was explicitly skipped or was not requested in
            /// Initialize. Example: after Initialize(true, false, true), SkipTaskSync is true, and
            /// SkipAppointmentSync stays false until it is set true. Setting false only clears the
            /// override, so a kind that was not requested stays skipped.
            /// </summary>
            public static bool SkipAppointmentSync
            {
                get { return (skipAppointmentSync || !syncAppointments); }
                set { skipAppointmentSync = value; }
            }
            public static bool SkipTaskSync
            {
                get { return (skipTaskSync || !syncTasks); }
                set { skipTaskSync = value; }
            }
            public static bool SkipContactSync
            {
                get { return (skipContactSync || !syncContacts); }
                set { skipContactSync = value; }
            }
            /// <summary>
            /// True only when all three kinds are skipped. Example: after Initialize(true, false,
            /// true), with SkipAppointmentSync and SkipContactSync both set true, all three read
            /// true and so does SkipSync. Categories play no part in this check.
            /// </summary>
            public static bool SkipSync
            {
                get
                {
                    return (SkipAppointmentSync && SkipTaskSync && SkipContactSync);
                }
            }

            #endregion

        }
    }
}
