/*
 * Runs a two-way sync between the local appointments, tasks and contacts and one mail-client data
 * store, one profile at a time. A run binds a profile, analyses and activates its store, binds the
 * export folders, and loads the shared static SyncTracker with the locally stored items. It then
 * imports, exports, or imports and then exports. Each kind runs either inline on the caller's
 * thread or as a delegate on a pool thread; in the threaded case three completion callbacks share
 * the isSyncing flags, and the last one to finish starts the export phase or reports the overall
 * result. Linked items that differ are settled by the profile's OnConflict rule, with
 * ResolveLatest comparing last-modified times, and progress, counters, abort flags and errors all
 * flow through SyncTracker.
 */
namespace ellaDor.LDM.Services.Synchronizers.Outlook
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading;
  using System.Data;
  using ellaDor.LDM.Shared.Loggers;
  using ellaDor.LDM.Shared.Utilities;
  using ellaDor.LDM.Shared.Utilities.OutlookSync;
  using ellaDor.LDM.Shared.Utilities.Structures;
  using ellaDor.LDM.Business.Lite;
  using ellaDor.LDM.Business.Lite.ValueObjects;
  using ellaDor.LDM.Business.Lite.Calendar;
  using ellaDor.LDM.Business.Lite.Calendar.Customization;
  using ellaDor.LDM.Business.Lite.OutlookSync;
  using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
  using ellaDor.LDM.Configuration;
  using Infragistics.Win.UltraWinSchedule;

  /// <summary>
  /// One run's state lives in instance fields (profile, managers, flags), so an instance handles
  /// one profile at a time; the multi-profile overload reuses the same instance for each profile in
  /// turn.
  /// </summary>
  public class OutlookSynchronizer
  {
    #region Private Members

    #region Delegates

    /// <summary>
    /// The delegate types take and return nothing; a worker method can be started with BeginInvoke
    /// and finished with EndInvoke in its completion callback.
    /// </summary>
    public delegate void ExportDelegate();
    public delegate void ImportDelegate();
    public delegate void SyncAppointmentsDelegate();
    public delegate void SyncTasksDelegate();
    public delegate void SyncContactsDelegate();

    #endregion Delegates

    #region Managers

    /// <summary>
    /// Writes imported appointments and tasks into the local calendar store through
    /// SaveFromOutlook.
    /// </summary>
    private AppointmentAndTaskManager calendarManager;
    /// <summary>
    /// Writes imported contacts locally and deletes local contacts whose mail-client copies are
    /// gone.
    /// </summary>
    private Contacts contactManager;
    /// <summary>
    /// Chosen by the constructor from the mail-client major version, and replaced per run by the
    /// three-argument Synchronize overload; every read and write on the mail-client side goes
    /// through it.
    /// </summary>
    private OutlookBase outlookManager;
    /// <summary>
    /// Rebuilt for each profile in Synchronize; it enumerates the local items to export and records
    /// the links between local IDs and mail-client IDs.
    /// </summary>
    private LDMBaseVersion ldmManager;

    #endregion Managers

    #region Flags etc

    /// <summary>
    /// The profile of the current run; import, export, folder, delete and conflict choices are all
    /// read from it.
    /// </summary>
    private OutlookSyncProfile syncProfile;
    /// <summary>
    /// Read only by BeginExport, which exports when both this and the profile's Export flag are
    /// true.
    /// </summary>
    private bool autoInvokeExport;
    /// <summary>
    /// Set by the multi-profile overload and read by Notifiers_SyncCompleted to pull the next
    /// profile after a threaded run ends.
    /// </summary>
    private OutlookSyncProfiles participatingProfiles;
    private bool exportRequired;

    /// <summary>
    /// Each flag is true while its kind is still running in threaded mode; a kind the profile does
    /// not sync starts as false and so counts as done from the start.
    /// </summary>
    private bool isSyncingAppointments;
    private bool isSyncingTasks;
    private bool isSyncingContacts;
    /// <summary>
    /// Guards the three flags in EndKind, so two callbacks finishing at the same moment cannot both
    /// see, or both miss, the point where all kinds are done.
    /// </summary>
    private readonly object syncLock = new object();

    #endregion Flags etc

    #endregion Private Members

    #region Public Members

    /// <summary>
    /// Filled with the item, reconciled and deleted counts, in that order, for the per-profile log
    /// summary.
    /// </summary>
    private string SUMMARY_TEMPLATE = "{0} imported, {1} reconciled, {2} deleted.";
    /// <summary>
    /// Placeholder {1} is not referenced, so the reconciled count passed in is left out of the
    /// contacts line of the summary.
    /// </summary>
    private string CONTACT_SUMMARY_TEMPLATE = "{0} imported, {2} deleted.";
    /// <summary>
    /// Each field holds the delegate instance last started for its kind, because the completion
    /// callback must call EndInvoke on the same instance that began the call; Export and Import
    /// reassign them before each threaded start.
    /// </summary>
    public SyncAppointmentsDelegate SyncAppointmentsFunction;
    public SyncTasksDelegate SyncTasksFunction;
    public SyncContactsDelegate SyncContactsFunction;
    public ImportDelegate ImportFunction;
    public ExportDelegate ExportFunction;

    #endregion Public Members

    /// <summary>
    /// Picks the mail-client adapter from the major version number alone, so minor and build
    /// numbers have no effect on the choice.
    /// </summary>
    public OutlookSynchronizer(Version outlookVersion)
    {
      try
      {
        this.calendarManager = new AppointmentAndTaskManager();
        this.contactManager = new Contacts();

        // The major number is cast straight to OutlookVersions; the 2007 and 2010 entries get
        // Outlook2007, and every other value, including one outside the enum, falls to
        // Outlook2000.
        switch (((OutlookVersions)outlookVersion.Major))
        {
          case OutlookVersions.Outlook2000:
            this.outlookManager = new Outlook2000();
            break;
          case OutlookVersions.Outlook2002:
            this.outlookManager = new Outlook2000();
            break;
          case OutlookVersions.Outlook2003:
            this.outlookManager = new Outlook2000();
            break;
          case OutlookVersions.Outlook2007:
            this.outlookManager = new Outlook2007();
            break;
          case OutlookVersions.Outlook2010:
            this.outlookManager = new Outlook2007();
            break;
          default:
            this.outlookManager = new Outlook2000();
            break;
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    private bool isAnalysed = false;
    /// <summary>
    /// When true, the per-profile Synchronize skips analysing and activating the profile's data
    /// store, and with that the store-unavailable check and its abort.
    /// </summary>
    public bool IsAnalysed
    {
      get
      {
        return isAnalysed;
      }
      set
      {
        isAnalysed = value;
      }
    }

    /// <summary>
    /// Loads the saved profiles from the configuration directory and runs them one after another
    /// inline.
    /// </summary>
    public void Synchronize()
    {
      try
      {
        // The profile list is read fresh from the configuration directory on each call, so changes
        // saved since the last run take effect.
        OutlookSyncProfiles profiles = new OutlookSyncProfiles(LDMConfiguration.ConfigFileDirectory);
        this.Synchronize(profiles);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Runs each profile inline, logs a per-profile summary and reports one overall result when the
    /// list is used up. An empty list returns at once, with neither a started nor a completed
    /// notice.
    /// </summary>
    public void Synchronize(OutlookSyncProfiles participatingProfiles)
    {
      this.participatingProfiles = participatingProfiles;
      if (participatingProfiles.Count == 0) return;

      List<ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents> events = new List<ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents>();

      try
      {
        SyncTracker.Notifiers.NotifyOutlookSyncStarted();
        OutlookSyncProfile currentProfile;
        // Next returns null once the list is exhausted, which ends the loop.
        while ((currentProfile = participatingProfiles.Next) != null)
        {
          try
          {
            OutlookSyncLogger.Log("Reading profile: " + currentProfile.Name);
            OutlookSyncLogger.Log(currentProfile.HumanReadable);
            // Passing false keeps import and export inline, so the counters read just below are
            // final for this profile when the summary is built.
            this.Synchronize(currentProfile, false);

            string summary = string.Empty;
            // Export resets the counters, so for a profile that imports and then exports the
            // summary shows the figures from the export pass.
            summary += "Appointments: " + string.Format(SUMMARY_TEMPLATE, SyncTracker.Counts.Appointments.Items.ToString(), SyncTracker.Counts.Appointments.Reconciled.ToString(), SyncTracker.Counts.Appointments.Deleted.ToString()) + Environment.NewLine;
            summary += "Tasks: " + string.Format(SUMMARY_TEMPLATE, SyncTracker.Counts.Tasks.Items.ToString(), SyncTracker.Counts.Tasks.Reconciled.ToString(), SyncTracker.Counts.Tasks.Deleted.ToString()) + Environment.NewLine;
            summary += "Contacts: " + string.Format(CONTACT_SUMMARY_TEMPLATE, SyncTracker.Counts.Contacts.Items.ToString(), SyncTracker.Counts.Contacts.Reconciled.ToString(), SyncTracker.Counts.Contacts.Deleted.ToString()) + Environment.NewLine;

            OutlookSyncLogger.Log("Sync Completed." + Environment.NewLine + summary);
            events.Add(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted);

            // The profile list is saved after each successful profile, keeping the LastSynced
            // values written so far; a failed save is swallowed and does not mark the profile
            // aborted.
            try
            {
              participatingProfiles.Save(LDMConfiguration.ConfigFileDirectory);
            }
            catch { }

          }
          catch (Exception ex)
          {
            // A failed profile adds an aborted event, skips the save and the summary, and the loop
            // goes on to the next profile.
            events.Add(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted);
            OutlookSyncLogger.Log("Error: " + ex.Message + Environment.NewLine);
            OutlookSyncLogger.Log("Sync aborted.");
          }
        }
        // Completed stays the result when no profile aborted. With three profiles of which one
        // aborted, 1 is not 3, so the result is partially aborted; with all three aborted it is
        // aborted.
        ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents finalResult = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted;
        int abortedSyncs = 0;
        foreach (ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents evt in events)
        {
          if (evt == ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted)
          {
            abortedSyncs++;
          }
        }
        if (abortedSyncs > 0)
        {
          finalResult = abortedSyncs.Equals(events.Count) ? ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted : ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAbortedPartially;
        }
        SyncTracker.Notifiers.NotifyOutlookSyncCompleted(finalResult);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Defaults to threaded mode, so this returns once the workers are started and the result
    /// arrives later through the notifiers.
    /// </summary>
    public void Synchronize(OutlookSyncProfile profile)
    {
      this.Synchronize(profile, true);
    }

    public void Synchronize(OutlookSyncProfile profile, bool async)
    {
      try
      {
        this.Synchronize(profile, this.outlookManager, async);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Sets up one profile's run and starts it: analysis, folder binding, tracker loading, then
    /// import or export. A failed analysis and the SkipSync check both throw, ending the run before
    /// any item is touched.
    /// </summary>
    public void Synchronize(OutlookSyncProfile profile, OutlookBase manager, bool async)
    {
      try
      {
        this.syncProfile = profile;
        this.outlookManager = manager;
        // The local-side manager is built for this profile before anything else reads it.
        ldmManager = new LDMBaseVersion(this.syncProfile);

        if (!isAnalysed)
        {
          OutlookSyncLogger.Log("Analyzing Personal Folder: '" + profile.DataStore.Name + "'...");
          try
          {
            // Activation follows analysis; a failure in either logs off from the mail client
            // before the error is logged and rethrown.
            outlookManager.Analyse(profile.DataStore.ID);
            outlookManager.ActivateStore(profile.DataStore.ID);
          }
          catch (Exception ex)
          {
            outlookManager.Logoff();
            string err = "The personal folder '" + profile.DataStore.Name + "' configured in this profile is unavailable.";
            err += Environment.NewLine;
            err += "Microsoft Outlook returned the following error:" + Environment.NewLine;
            err += ex.Message;
            OutlookSyncLogger.Log(err);
            OutlookSyncLogger.Log("Sync aborted for this Personal Folder.");
            // The new exception carries the mail client's message in its text, but not the
            // original exception object or its stack.
            throw new Exception(err);
          }
        }

        // Resets the per-kind skip state from the profile's RequireSync choices before the folder
        // binding below can set skip flags.
        SyncTracker.Transient.Initialize(syncProfile.Appointments.RequireSync, syncProfile.Tasks.RequireSync, syncProfile.Contacts.RequireSync);
        outlookManager.SetCalendarOwner(this.syncProfile.CalendarOwner);
        
        // Folder binding, and so every skip flag set in this block, happens only for profiles that
        // export.
        if (syncProfile.Export)
        {
          if (syncProfile.Appointments.RequireSync)
          {
            try
            {
              // A folder that cannot be bound throws here; the catch marks only that kind as
              // skipped and logs it, and the other kinds go on.
              outlookManager.Appointments.ExportFolder = new OutlookFolderInfo(syncProfile.Appointments.ExportFolder, OutlookFolderType.Appointments);
            }
            catch (Exception)
            {
              SyncTracker.Transient.SkipAppointmentSync = true;
              OutlookSyncLogger.Log("The appointment export folder '" + syncProfile.Appointments.ExportFolder.Name + "' configured in this profile is unavailable. Appointments will not be synced.");
            }
          }
          if (syncProfile.Tasks.RequireSync)
          {
            try
            {
              outlookManager.Tasks.ExportFolder = new OutlookFolderInfo(syncProfile.Tasks.ExportFolder, OutlookFolderType.Tasks);
            }
            catch (Exception)
            {
              SyncTracker.Transient.SkipTaskSync = true;
              OutlookSyncLogger.Log("The task export folder '" + syncProfile.Tasks.ExportFolder.Name + "' configured in this profile is unavailable. Tasks will not be synced.");
            }
          }
          if (syncProfile.Contacts.RequireSync)
          {
            try
            {
              outlookManager.Contacts.ExportFolder = new OutlookFolderInfo(syncProfile.Contacts.ExportFolder, OutlookFolderType.Contacts);
            }
            catch (Exception)
            {
              SyncTracker.Transient.SkipContactSync = true;
              OutlookSyncLogger.Log("The contact export folder '" + syncProfile.Contacts.ExportFolder.Name + "' configured in this profile is unavailable. Contacts will not be synced.");
            }
          }
        }
        
        OutlookSyncLogger.Log("Completed Analysis.");


        // SkipSync is tested after all three bindings, so every unavailable folder has already
        // been logged when the run is abandoned.
        if (SyncTracker.Transient.SkipSync)
        {
          throw new Exception("Sync Aborted.");
        }

        OutlookSyncLogger.Log("Sync started.");

        // autoInvokeExport is set to true right here, so BeginExport will export whenever the
        // profile exports.
        autoInvokeExport = true;
        exportRequired = syncProfile.Export;

        // Must run before any import or export, since the new, deleted and unmarked checks read
        // the tables it loads.
        this.InitializeTracker();
        SyncTracker.Notifiers.NotifySyncInitialized();
        
        // Import takes precedence; an importing profile that also exports reaches Export from
        // Import, either inline or from the last import callback.
        if (syncProfile.Import)
        {
          this.Import(async);
        }
        else if (syncProfile.Export)
        {
          this.Export(async);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    public void test()
    {
    }

    #region Export

    /// <summary>
    /// Pushes local items to the mail client for each synced kind, exporting categories first when
    /// the profile asks for it. Returns at once when the profile does not export.
    /// </summary>
    public void Export(bool async)
    {
      if (!syncProfile.Export)
      {
        return;
      }

      try
      {
        // IsExporting is set before the SkipSync check, so it stays set even when the export is
        // abandoned.
        SyncTracker.IsExporting = true;
        if (SyncTracker.Transient.SkipSync)
        {
          return;
        }

        // The tracker and counters are reset here, which also clears any import figures gathered
        // earlier in the same run.
        SyncTracker.Reset();
        SyncTracker.Counts.Reset();

        // The local item counts become the totals that progress for each kind is measured against.
        SyncTracker.Counts.Appointments.Items = ldmManager.Appointments.Count;
        SyncTracker.Counts.Tasks.Items = ldmManager.Tasks.Count;
        SyncTracker.Counts.Contacts.Items = ldmManager.Contacts.Count;

        // The cache is refreshed so the category row counts below and ExportCategories see current
        // data.
        DataCache.RefreshCache(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CacheTypes.All, false);
        // Equals the number of progress steps ExportCategories takes, one per row; for example 5
        // appointment and 3 task categories give 8.
        SyncTracker.Counts.Categories.Items = DataCache.General.AppointmentCategories.Rows.Count + DataCache.General.TaskCategories.Rows.Count;

        if (syncProfile.SyncCategories)
        {
          this.ExportCategories();
        }

        if (async)
        {
          SyncTracker.Notifiers.NotifySyncStarted();
          SyncAppointmentsFunction = new SyncAppointmentsDelegate(this.ExportAppointments);
          SyncTasksFunction = new SyncTasksDelegate(this.ExportTasks);
          SyncContactsFunction = new SyncContactsDelegate(this.ExportContacts);
          // All flags are set before any BeginInvoke, so a worker that ends quickly cannot find
          // the other flags still false and report completion early.
          this.isSyncingAppointments = syncProfile.Appointments.RequireSync;
          this.isSyncingTasks = syncProfile.Tasks.RequireSync;
          this.isSyncingContacts = syncProfile.Contacts.RequireSync;

          // Skip flags are not checked in this branch; if a required kind is flagged skipped, its
          // worker throws at once and its callback records that kind as aborted.
          if (syncProfile.Appointments.RequireSync)
          {
            // BeginInvoke runs the worker on a thread-pool thread and calls the given callback
            // there when it ends, successfully or not.
            SyncAppointmentsFunction.BeginInvoke(new AsyncCallback(ExportAppointmentsCompleted), null);
          }
          if (syncProfile.Tasks.RequireSync)
          {
            SyncTasksFunction.BeginInvoke(new AsyncCallback(ExportTasksCompleted), null);
          }
          if (syncProfile.Contacts.RequireSync)
          {
            SyncContactsFunction.BeginInvoke(new AsyncCallback(ExportContactsCompleted), null);
          }
        }
        else
        {
          // Inline mode runs the kinds one after another on the calling thread; an exception from
          // any of them leaves Export before the completed notice.
          SyncTracker.Notifiers.NotifySyncStarted();
          if (!SyncTracker.Transient.SkipAppointmentSync)
          {
            this.ExportAppointments();
          }
          if (!SyncTracker.Transient.SkipTaskSync)
          {
            this.ExportTasks();
          }
          if (!SyncTracker.Transient.SkipContactSync)
          {
            this.ExportContacts();
          }
          // The inline path reports completed here without consulting ResolveResult.
          SyncTracker.Notifiers.NotifySyncCompleted(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Leaves import mode and then exports inline, but only when the profile exports and
    /// autoInvokeExport is set.
    /// </summary>
    private void BeginExport()
    {
      try
      {
        SyncTracker.IsImporting = false;
        if (syncProfile.Export && this.autoInvokeExport)
        {
          this.Export(false);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Walks every local appointment the manager returns, creating or updating its mail-client
    /// copy, and then, when deletes are synced, removes the mail-client copies of items the tracker
    /// lists as deleted.
    /// </summary>
    private void ExportAppointments()
    {
      // Throwing here rather than returning is what lets the threaded callback see this kind as
      // aborted.
      if (SyncTracker.Transient.SkipAppointmentSync)
      {
        throw new Exception("The appointment export folder '" + syncProfile.Appointments.ExportFolder.Name + "' is not available.");
      }

      try
      {
        this.isSyncingAppointments = true;

        Appointment ldmAppointment = null;
        SyncTracker.Notifiers.NotifyAppointmentSyncStarted();
        try
        {
          // A read failure is added to the shared error list before being rethrown, so the kind
          // ends and the message stays available for reporting.
          ldmAppointment = ldmManager.Appointments.GetFirst();
        }
        catch (Exception ex)
        {
          ldmAppointment = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (ldmAppointment != null)
        {
          // The local item's Tag carries its ExtendedAppointment, which holds both the external
          // link and the local ID.
          ExtendedAppointment appointment = (ExtendedAppointment)ldmAppointment.Tag;
          // An empty ExternalID means the item was never linked: it is saved as new in the mail
          // client and the value Save returns is linked to the local ID.
          if (appointment.ExternalID.Equals(String.Empty))
          {
            ldmManager.Appointments.Link(appointment.AppointmentID, this.outlookManager.Appointments.Save(ldmAppointment));
            SyncTracker.Counts.Appointments.Added++;
          }
          else
          {
            // For linked items the profile rule decides: DoNotReconcile leaves the mail-client
            // copy as it is, LocalWins always overwrites it, and CurrentWinsLoserDeleted
            // overwrites it only when ResolveLatest picks the local side.
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.DoNotReconcile:
                break;
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(ldmAppointment, false) == ItemSource.Local)
                {
                  ldmManager.Appointments.Link(appointment.AppointmentID, this.outlookManager.Appointments.Save(ldmAppointment));
                  SyncTracker.Counts.Appointments.Reconciled++;
                }
                break;
              case ConflictResolution.LocalWins:
                ldmManager.Appointments.Link(appointment.AppointmentID, this.outlookManager.Appointments.Save(ldmAppointment));
                SyncTracker.Counts.Appointments.Reconciled++;
                break;
            }
          }
          // Every visited item is marked by its local ID, whether or not anything was written, so
          // the tracker knows it was seen in this pass.
          SyncTracker.ProcessTracker.Appointments.Mark(((ExtendedAppointment)ldmAppointment.Tag).AppointmentID.ToString());
          SyncTracker.Progress.AppointmentProgress++;
          try
          {
            ldmAppointment = ldmManager.Appointments.GetNext();
          }
          catch (Exception ex)
          {
            ldmAppointment = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        // The deleted-items table is read only after every local item has been walked and marked.
        if (syncProfile.SyncDeletes)
        {
          SyncTracker.Notifiers.NotifyFinalizingSync(OutlookSyncItems.Appointments);
          // Progress restarts at zero for the delete phase and moves one step per row.
          SyncTracker.Progress.AppointmentProgress = 0;

          DataTable deletedAppts = SyncTracker.ProcessTracker.Appointments.DeletedItems;
          foreach (DataRow row in deletedAppts.Rows)
          {
            // Deleted counts only rows for which Delete returned true, while progress counts every
            // row.
            if (this.outlookManager.Appointments.Delete(row["ExternalID"].ToString(), syncProfile.DataStore.ID))
            {
              SyncTracker.Counts.Appointments.Deleted++;
            }
            SyncTracker.Progress.AppointmentProgress++;
          }
          // The whole table is unlinked locally, including rows whose mail-client delete returned
          // false.
          if (deletedAppts.Rows.Count > 0)
          {
            ldmManager.Appointments.Unlink(deletedAppts);
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Clears one kind's flag and tells whether all three kinds are done, under one lock, so that
    /// only the last callback of a run goes on.
    /// </summary>
    private bool EndKind(ref bool isSyncing)
    {
      lock (this.syncLock)
      {
        isSyncing = false;
        // For example, a profile syncing appointments and tasks starts with the contacts flag
        // false; the first callback clears its own flag and still sees the other true, so only the
        // second returns true.
        return !this.isSyncingAppointments && !this.isSyncingTasks && !this.isSyncingContacts;
      }
    }

    /// <summary>
    /// Runs on a pool thread when the appointment export worker ends. EndInvoke rethrows any
    /// exception from ExportAppointments, which becomes an aborted appointment kind instead of
    /// escaping the callback, and LastSynced moves forward only on success.
    /// </summary>
    private void ExportAppointmentsCompleted(IAsyncResult result)
    {
      try
      {
        SyncAppointmentsFunction.EndInvoke(result);
        syncProfile.Appointments.LastSynced = System.DateTime.Now;
        SyncTracker.Notifiers.NotifyAppointmentSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedAppointmentSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Appointments);
      }
      // Only the last callback of the run reports the overall result, which ResolveResult derives
      // from the abort flags.
      if (this.EndKind(ref this.isSyncingAppointments))
      {
        SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
      }
    }

    /// <summary>
    /// The same pass as ExportAppointments, for tasks; the task object carries its ExternalID and
    /// TaskID itself rather than through a Tag.
    /// </summary>
    private void ExportTasks()
    {
      if (SyncTracker.Transient.SkipTaskSync)
      {
        throw new Exception("The task export folder '" + syncProfile.Tasks.ExportFolder.Name + "' is not available.");
      }


      try
      {
        this.isSyncingTasks = true;


        Task ldmTask = null;
        SyncTracker.Notifiers.NotifyTaskSyncStarted();
        try
        {
          ldmTask = ldmManager.Tasks.GetFirst();
        }
        catch (Exception ex)
        {
          ldmTask = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (ldmTask != null)
        {
          if (ldmTask.ExternalID.Equals(String.Empty))
          {
            ldmManager.Tasks.Link(ldmTask.TaskID, this.outlookManager.Tasks.Save(ldmTask));
            SyncTracker.Counts.Tasks.Added++;
          }
          else
          {
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.DoNotReconcile:
                break;
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(ldmTask, false) == ItemSource.Local)
                {
                  ldmManager.Tasks.Link(ldmTask.TaskID, this.outlookManager.Tasks.Save(ldmTask));
                  SyncTracker.Counts.Tasks.Reconciled++;
                }
                break;
              case ConflictResolution.LocalWins:
                ldmManager.Tasks.Link(ldmTask.TaskID, this.outlookManager.Tasks.Save(ldmTask));
                SyncTracker.Counts.Tasks.Reconciled++;
                break;
            }
          }
          // Tasks are marked by their local TaskID, as appointments are by their AppointmentID.
          SyncTracker.ProcessTracker.Tasks.Mark(ldmTask.TaskID.ToString());
          SyncTracker.Progress.TaskProgress++;
          try
          {
            ldmTask = ldmManager.Tasks.GetNext();
          }
          catch (Exception ex)
          {
            ldmTask = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        if (syncProfile.SyncDeletes)
        {
          SyncTracker.Notifiers.NotifyFinalizingSync(OutlookSyncItems.Tasks);
          SyncTracker.Progress.TaskProgress = 0;

          DataTable deletedTasks = SyncTracker.ProcessTracker.Tasks.DeletedItems;
          foreach (DataRow row in deletedTasks.Rows)
          {
            if (this.outlookManager.Tasks.Delete(row["ExternalID"].ToString(), syncProfile.DataStore.ID))
            {
              SyncTracker.Counts.Tasks.Deleted++;
            }
            SyncTracker.Progress.TaskProgress++;
          }
          if (deletedTasks.Rows.Count > 0)
          {
            ldmManager.Tasks.Unlink(deletedTasks);
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// The same completion handling as ExportAppointmentsCompleted, for the task worker and the
    /// task flag.
    /// </summary>
    private void ExportTasksCompleted(IAsyncResult result)
    {
      try
      {
        SyncTasksFunction.EndInvoke(result);
        syncProfile.Tasks.LastSynced = System.DateTime.Now;
        SyncTracker.Notifiers.NotifyTaskSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedTaskSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Tasks);
      }
      if (this.EndKind(ref this.isSyncingTasks))
      {
        SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
      }
    }

    /// <summary>
    /// The same pass as ExportAppointments, for contacts, keyed by the contact's ID.
    /// </summary>
    private void ExportContacts()
    {
      if (SyncTracker.Transient.SkipContactSync)
      {
        throw new Exception("The contact export folder '" + syncProfile.Contacts.ExportFolder.Name + "' is not available.");
      }

      try
      {
        this.isSyncingContacts = true;

        ellaDor.LDM.Business.Lite.ValueObjects.Address ldmContact = null;
        SyncTracker.Notifiers.NotifyContactSyncStarted();
        try
        {
          ldmContact = ldmManager.Contacts.GetFirst();
        }
        catch (Exception ex)
        {
          ldmContact = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (ldmContact != null)
        {
          if (ldmContact.ExternalID.Equals(String.Empty))
          {
            ldmManager.Contacts.Link(ldmContact.ID, this.outlookManager.Contacts.Save(ldmContact));
            SyncTracker.Counts.Contacts.Added++;
          }
          else
          {
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.DoNotReconcile:
                break;
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(ldmContact, false) == ItemSource.Local)
                {
                  ldmManager.Contacts.Link(ldmContact.ID, this.outlookManager.Contacts.Save(ldmContact));
                  SyncTracker.Counts.Contacts.Reconciled++;
                }
                break;
              case ConflictResolution.LocalWins:
                ldmManager.Contacts.Link(ldmContact.ID, this.outlookManager.Contacts.Save(ldmContact));
                SyncTracker.Counts.Contacts.Reconciled++;
                break;
            }
          }
          SyncTracker.ProcessTracker.Contacts.Mark(ldmContact.ID.ToString());
          SyncTracker.Progress.ContactProgress++;
          try
          {
            ldmContact = ldmManager.Contacts.GetNext();
          }
          catch (Exception ex)
          {
            ldmContact = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        if (syncProfile.SyncDeletes)
        {
          SyncTracker.Notifiers.NotifyFinalizingSync(OutlookSyncItems.Contacts);
          SyncTracker.Progress.ContactProgress = 0;

          DataTable deletedContacts = SyncTracker.ProcessTracker.Contacts.DeletedItems;
          foreach (DataRow row in deletedContacts.Rows)
          {
            if (this.outlookManager.Contacts.Delete(row["ExternalID"].ToString(), syncProfile.DataStore.ID))
            {
              SyncTracker.Counts.Contacts.Deleted++;
            }
            SyncTracker.Progress.ContactProgress++;
          }
          if (deletedContacts.Rows.Count > 0)
          {
            ldmManager.Contacts.Unlink(deletedContacts);
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// The same completion handling as ExportAppointmentsCompleted, for the contact worker and the
    /// contact flag.
    /// </summary>
    private void ExportContactsCompleted(IAsyncResult result)
    {
      try
      {
        SyncContactsFunction.EndInvoke(result);
        syncProfile.Contacts.LastSynced = System.DateTime.Now;
        SyncTracker.Notifiers.NotifyContactSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedContactSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Contacts);
      }
      if (this.EndKind(ref this.isSyncingContacts))
      {
        SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
      }
    }

    /// <summary>
    /// Queues local category names that the mail client lacks and saves them through the adapter,
    /// first from the appointment categories and then from the task categories. Each row advances
    /// category progress by one, matching the Items count set in Export.
    /// </summary>
    private void ExportCategories()
    {
      try
      {
        SyncTracker.Notifiers.NotifyCategorySyncStarted();
        List<Category> categoriesToSave = new List<Category>();

        foreach(DataRow row in DataCache.General.AppointmentCategories.Rows)
        {
          // Names are checked against the mail client's category list as it stands when this runs.
          if (!this.ResolveCategoryExists(row["CategoryName"].ToString()))
          {
            categoriesToSave.Add(new Category(row, ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CalendarItemTypes.Appointment));
          }

          Thread.Sleep(25);
          SyncTracker.Progress.CategoryProgress++;
        }
        this.outlookManager.SaveCategories(categoriesToSave);

        foreach(DataRow row in DataCache.General.TaskCategories.Rows)
        {
          if (!this.ResolveCategoryExists(row["CategoryName"].ToString()))
          {
            categoriesToSave.Add(new Category(row, ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CalendarItemTypes.Task));
          }

          Thread.Sleep(25);
          SyncTracker.Progress.CategoryProgress++;
        }
        this.outlookManager.SaveCategories(categoriesToSave);

        SyncTracker.Notifiers.NotifyCategorySyncCompleted();
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Linear scan of the mail client's categories using string.Equals, which is ordinal and
    /// case-sensitive, so "Hearing" and "hearing" count as different names. Returns false when the
    /// list is empty.
    /// </summary>
    private bool ResolveCategoryExists(string category)
    {
      bool exists = false;
      try
      {
        foreach (Category currentCategory in this.outlookManager.Categories)
        {
          if (currentCategory.Name.Equals(category))
          {
            exists = true;
            break;
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
      return exists;
    }

    #endregion Export

    #region Import

    /// <summary>
    /// Pulls mail-client items into the local store for each kind that is not skipped, importing
    /// categories first when asked, then hands over to export or reports the result. Returns at
    /// once when the profile does not import.
    /// </summary>
    public void Import(bool async)
    {
      if (!syncProfile.Import)
      {
        return;
      }

      try
      {
        SyncTracker.IsImporting = true;

        // Each adapter collection is filtered before counting, so the counts and the walks below
        // see only items that pass the profile's range, privacy and since-last-sync settings.
        if (!SyncTracker.Transient.SkipAppointmentSync)
        {
          outlookManager.SetAppointmentSharing(syncProfile.Appointments.Sharing);
          outlookManager.Appointments.Filter(syncProfile.Appointments.DateRangeResolved, syncProfile.Appointments.IncludePrivate, syncProfile.Appointments.IncludeEWatchAlerts, syncProfile.Appointments.LastSynced);
        }

        if (!SyncTracker.Transient.SkipTaskSync)
        {
          outlookManager.SetTaskSharing(syncProfile.Tasks.Sharing);
          outlookManager.Tasks.Filter(syncProfile.Tasks.DateRangeResolved, syncProfile.Tasks.IncludePrivate, syncProfile.Tasks.LastSynced);
        }

        if (!SyncTracker.Transient.SkipContactSync)
        {
          // Contacts use a fixed, very wide date range rather than a profile setting, so no
          // contact is excluded by date.
          DateRange range = new DateRange(new DateTime(1800, 1, 1), new DateTime(2500, 1, 1));
          outlookManager.Contacts.Filter(range, syncProfile.Contacts.IncludePrivate, syncProfile.Contacts.LastSynced);
        }

        // The appointment total excludes alert items; for example 120 filtered items of which 20
        // are alerts give 100.
        SyncTracker.Counts.Appointments.Items = this.outlookManager.Appointments.ItemCount - this.outlookManager.Appointments.EWatchAlertCount;
        SyncTracker.Counts.Tasks.Items = this.outlookManager.Tasks.ItemCount;
        SyncTracker.Counts.Contacts.Items = this.outlookManager.Contacts.ItemCount;
        // The category total counts every mail-client category, which is one progress step each in
        // ImportCategories.
        SyncTracker.Counts.Categories.Items = this.outlookManager.Categories.Count;

        if (syncProfile.SyncCategories)
        {
          this.ImportCategories();
        }
        
        if (async)
        {
          TryGetAccessPermission();
          SyncTracker.Notifiers.NotifySyncStarted();
          SyncAppointmentsFunction = new SyncAppointmentsDelegate(this.ImportAppointments);
          SyncTasksFunction = new SyncTasksDelegate(this.ImportTasks);
          SyncContactsFunction = new SyncContactsDelegate(this.ImportContacts);
          // Flags are set before any worker starts, as in Export, so only the last finishing
          // callback sees all three cleared.
          this.isSyncingAppointments = syncProfile.Appointments.RequireSync;
          this.isSyncingTasks = syncProfile.Tasks.RequireSync;
          this.isSyncingContacts = syncProfile.Contacts.RequireSync;


          if (syncProfile.Appointments.RequireSync)
          {
            SyncAppointmentsFunction.BeginInvoke(new AsyncCallback(ImportAppointmentsCompleted), null);
          }
          if (syncProfile.Tasks.RequireSync)
          {
            SyncTasksFunction.BeginInvoke(new AsyncCallback(ImportTasksCompleted), null);
          }
          if (syncProfile.Contacts.RequireSync)
          {
            SyncContactsFunction.BeginInvoke(new AsyncCallback(ImportContactsCompleted), null);
          }
        }
        else
        {
          // When the access check fails, all three kinds are marked aborted and an aborted result
          // is reported without touching any item.
          if (!TryGetAccessPermission())
          {
            SyncTracker.AbortedContactSync = true;
            SyncTracker.AbortedAppointmentSync = true;
            SyncTracker.AbortedTaskSync = true;

            SyncTracker.Notifiers.NotifySyncCompleted(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted);
            return;
          }

          SyncTracker.Notifiers.NotifySyncStarted();
          // A kind whose export folder is unavailable is skipped, as the log says, and the others
          // go on.
          if (!SyncTracker.Transient.SkipAppointmentSync)
          {
            this.ImportAppointments();
          }
          if (!SyncTracker.Transient.SkipTaskSync)
          {
            this.ImportTasks();
          }
          if (!SyncTracker.Transient.SkipContactSync)
          {
            this.ImportContacts();
          }

          // An exporting profile switches to an inline export on the same thread once all imports
          // end; otherwise the result is reported from the abort flags.
          if (syncProfile.Export)
          {
            SyncTracker.Notifiers.NotifyReadyToSwitch();
            this.Export(false);
          }
          else
          {
            SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
          }
        }

      }
      catch (Exception)
      {
        throw;
      }
    }



    /// <summary>
    /// Walks the filtered mail-client appointments, saving new ones locally and settling known ones
    /// by the conflict rule, then, when deletes are synced, removes local copies whose mail-client
    /// items are gone.
    /// </summary>
    private void ImportAppointments()
    {
      if (SyncTracker.Transient.SkipAppointmentSync)
      {
        throw new Exception("The appointment export folder '" + syncProfile.Appointments.ExportFolder.Name + "' is not available.");
      }

      try
      {
        this.isSyncingAppointments = true;
        SyncTracker.Notifiers.NotifyAppointmentSyncStarted();
        Appointment newAppointment = null;

        try
        {
          newAppointment = this.outlookManager.Appointments.GetFirst();
        }
        catch (Exception ex)
        {
          newAppointment = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (newAppointment != null)
        {
          ExtendedAppointment appointment = (ExtendedAppointment)newAppointment.Tag;

          // IsNew is checked against the tracker table InitializeTracker loaded for this store and
          // owner; an item that is neither new nor deleted falls to the conflict rule.
          if (SyncTracker.ProcessTracker.Appointments.IsNew(appointment.ExternalID))
          {
            this.calendarManager.SaveFromOutlook(newAppointment);
            SyncTracker.Counts.Appointments.Added++;
          }
          else if (!SyncTracker.ProcessTracker.Appointments.IsDeleted(appointment.ExternalID))
          {
            // On import, DoNotReconcile overwrites the local copy with the mail-client version and
            // counts it reconciled, whereas on export that rule writes nothing.
            // CurrentWinsLoserDeleted does the same only when the mail-client side is newer, and
            // LocalWins only flags the item for export.
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(newAppointment, true) == ItemSource.Outlook)
                {
                  this.calendarManager.SaveFromOutlook(newAppointment);
                  ldmManager.Appointments.Skip(appointment.ExternalID);
                  // Marking the overwritten item keeps it out of the unmarked rows that the delete
                  // phase below examines.
                  SyncTracker.ProcessTracker.Appointments.Mark(appointment.ExternalID);
                  SyncTracker.Counts.Appointments.Reconciled++;
                }
                break;
              case ConflictResolution.DoNotReconcile:
                this.calendarManager.SaveFromOutlook(newAppointment);
                ldmManager.Appointments.Skip(appointment.ExternalID);
                SyncTracker.ProcessTracker.Appointments.Mark(appointment.ExternalID);
                SyncTracker.Counts.Appointments.Reconciled++;
                break;
              case ConflictResolution.LocalWins:
                SyncTracker.ProcessTracker.Appointments.MarkForExport(appointment.ExternalID);
                break;
            }
          }
          SyncTracker.Progress.AppointmentProgress++;
          try
          {
            newAppointment = this.outlookManager.Appointments.GetNext();
          }
          catch (Exception ex)
          {
            newAppointment = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        if (syncProfile.SyncDeletes)
        {
          // PendingReconciliation is the unmarked count before any lookup, so it includes items
          // later found still present.
          SyncTracker.Counts.Appointments.PendingReconciliation = SyncTracker.ProcessTracker.Appointments.UnmarkedItems.Rows.Count;

          SyncTracker.Notifiers.NotifyFinalizingSync(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Appointments);
          SyncTracker.Progress.AppointmentProgress = 0;

          // Each unmarked row is looked up directly by ID, because the date and privacy filter can
          // hide items that still exist. Found items are marked and kept. A lookup throws when the
          // mail client no longer has the item, and that row stays unmarked.
          foreach (DataRow row in SyncTracker.ProcessTracker.Appointments.UnmarkedItems.Rows)
          {
            DateTime LPMSyncDate = Convert.ToDateTime(row["LastModifiedOn"]);
            try
            {
              newAppointment = this.outlookManager.Appointments.GetByID(row["ExternalID"].ToString(), syncProfile.DataStore.ID);
            }
            catch
            {
              newAppointment = null;
            }
            if (newAppointment != null)
            {
              SyncTracker.ProcessTracker.Appointments.Mark(((ExtendedAppointment)newAppointment.Tag).ExternalID);
              SyncTracker.Progress.AppointmentProgress++;
            }
          }

          // What remains unmarked after the lookups is treated as deleted in the mail client. For
          // example 10 unmarked rows of which 7 are found by ID leave 3, so Deleted becomes 3 and
          // those 3 are removed locally.
          DataTable deletedAppts = SyncTracker.ProcessTracker.Appointments.UnmarkedItems;
          if (deletedAppts.Rows.Count > 0)
          {
            // Assigned rather than added to, so it holds this pass's deletes only.
            SyncTracker.Counts.Appointments.Deleted = deletedAppts.Rows.Count;
            Calendar cal = new Calendar();
            cal.DeleteAppointmentsByExternalID(syncProfile.DataStore.ID, syncProfile.CalendarOwner, deletedAppts);
            ldmManager.Appointments.Skip(deletedAppts);
            // Marking the remainder keeps any later pass over the same tracker from treating these
            // rows as unmarked again.
            SyncTracker.ProcessTracker.Appointments.MarkAllUnmarked();
          }
        }

      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Completion for the threaded appointment import. When the profile also exports, LastSynced is
    /// left for the export callback, which sets it only when the export succeeds.
    /// </summary>
    private void ImportAppointmentsCompleted(IAsyncResult result)
    {
      try
      {
        SyncAppointmentsFunction.EndInvoke(result);
        if (!syncProfile.Export)
        {
          syncProfile.Appointments.LastSynced = System.DateTime.Now;
        }
        SyncTracker.Notifiers.NotifyAppointmentSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedAppointmentSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Appointments);
      }
      // The flags are shared by three callbacks on pool threads, so each clears its own and tests
      // all three under one lock; only the callback that saw all three cleared goes on.
      if (this.EndKind(ref this.isSyncingAppointments))
      {
        // The last import callback starts the threaded export from this pool thread; Export resets
        // the tracker and reassigns the delegate fields and flags for the export workers.
        if (syncProfile.Export)
        {
          SyncTracker.Notifiers.NotifyReadyToSwitch();
          this.Export(true);
        }
        else
        {
          SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
        }
      }
    }

    /// <summary>
    /// The same import pass as ImportAppointments, for tasks, reading ExternalID straight from the
    /// task.
    /// </summary>
    private void ImportTasks()
    {
      if (SyncTracker.Transient.SkipTaskSync)
      {
        throw new Exception("The task export folder '" + syncProfile.Tasks.ExportFolder.Name + "' is not available.");
      }

      try
      {
        this.isSyncingTasks = true;
        SyncTracker.Notifiers.NotifyTaskSyncStarted();
        Task newTask = null;
        try
        {
          newTask = this.outlookManager.Tasks.GetFirst();
        }
        catch (Exception ex)
        {
          newTask = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (newTask != null)
        {
          if (SyncTracker.ProcessTracker.Tasks.IsNew(newTask.ExternalID))
          {
            this.calendarManager.SaveFromOutlook(newTask);
            SyncTracker.Counts.Tasks.Added++;
          }
          else if (!SyncTracker.ProcessTracker.Tasks.IsDeleted(newTask.ExternalID))
          {
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(newTask, true) == ItemSource.Outlook)
                {
                  this.calendarManager.SaveFromOutlook(newTask);
                  ldmManager.Tasks.Skip(newTask.ExternalID);
                  SyncTracker.ProcessTracker.Tasks.Mark(newTask.ExternalID);
                  SyncTracker.Counts.Tasks.Reconciled++;
                }
                break;
              case ConflictResolution.DoNotReconcile:
                this.calendarManager.SaveFromOutlook(newTask);
                ldmManager.Tasks.Skip(newTask.ExternalID);
                SyncTracker.ProcessTracker.Tasks.Mark(newTask.ExternalID);
                SyncTracker.Counts.Tasks.Reconciled++;
                break;
              case ConflictResolution.LocalWins:
                SyncTracker.ProcessTracker.Tasks.MarkForExport(newTask.ExternalID);
                break;
            }
          }
          SyncTracker.Progress.TaskProgress++;
          try
          {
            newTask = this.outlookManager.Tasks.GetNext();
          }
          catch (Exception ex)
          {
            newTask = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        if (syncProfile.SyncDeletes)
        {
          SyncTracker.Counts.Tasks.PendingReconciliation = SyncTracker.ProcessTracker.Tasks.UnmarkedItems.Rows.Count;

          SyncTracker.Notifiers.NotifyFinalizingSync(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Tasks);
          SyncTracker.Progress.TaskProgress = 0;

          // The same by-ID lookup as for appointments: a task found directly is marked and kept,
          // and a failed lookup leaves its row unmarked.
          foreach (DataRow row in SyncTracker.ProcessTracker.Tasks.UnmarkedItems.Rows)
          {
            DateTime LPMSyncDate = Convert.ToDateTime(row["LastModifiedOn"]);
            try
            {
              newTask = this.outlookManager.Tasks.GetByID(row["ExternalID"].ToString(), syncProfile.DataStore.ID);
            }
            catch
            {
              newTask = null;
            }
            if (newTask != null)
            {
              SyncTracker.ProcessTracker.Tasks.Mark(newTask.ExternalID);
              SyncTracker.Progress.TaskProgress++;
            }
          }

          DataTable deletedTasks = SyncTracker.ProcessTracker.Tasks.UnmarkedItems;
          if (deletedTasks.Rows.Count > 0)
          {
            SyncTracker.Counts.Tasks.Deleted = deletedTasks.Rows.Count;
            Calendar cal = new Calendar();
            cal.DeleteTasksByExternalID(syncProfile.DataStore.ID, syncProfile.CalendarOwner, deletedTasks);
            ldmManager.Tasks.Skip(deletedTasks);
            SyncTracker.ProcessTracker.Tasks.MarkAllUnmarked();
          }

        }



      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// The same completion handling as ImportAppointmentsCompleted, for the task worker and the
    /// task flag.
    /// </summary>
    private void ImportTasksCompleted(IAsyncResult result)
    {
      try
      {
        SyncTasksFunction.EndInvoke(result);
        if (!syncProfile.Export)
        {
          syncProfile.Tasks.LastSynced = System.DateTime.Now;
        }
        SyncTracker.Notifiers.NotifyTaskSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedTaskSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Tasks);
      }
      if (this.EndKind(ref this.isSyncingTasks))
      {
        if (syncProfile.Export)
        {
          SyncTracker.Notifiers.NotifyReadyToSwitch();
          this.Export(true);
        }
        else
        {
          SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
        }
      }
    }

    /// <summary>
    /// The same import pass as ImportAppointments, for contacts; contacts are saved together with
    /// the profile's calendar owner.
    /// </summary>
    private void ImportContacts()
    {
      if (SyncTracker.Transient.SkipContactSync)
      {
        throw new Exception("The contact export folder '" + syncProfile.Contacts.ExportFolder.Name + "' is not available.");
      }

      try
      {
        this.isSyncingContacts = true;
        SyncTracker.Notifiers.NotifyContactSyncStarted();
        ellaDor.LDM.Business.Lite.ValueObjects.Address newContact = null;

        try
        {
          newContact = outlookManager.Contacts.GetFirst();
        }
        catch (Exception ex)
        {
          newContact = null;
          SyncTracker.Errors.List.Add(ex.Message);
          throw;
        }
        while (newContact != null)
        {
          if (SyncTracker.ProcessTracker.Contacts.IsNew(newContact.ExternalID))
          {
            this.contactManager.SaveFromOutlook(newContact, this.syncProfile.CalendarOwner);
            SyncTracker.Counts.Contacts.Added++;
          }
          else if (!SyncTracker.ProcessTracker.Contacts.IsDeleted(newContact.ExternalID))
          {
            switch (this.syncProfile.OnConflict)
            {
              case ConflictResolution.CurrentWinsLoserDeleted:
                if (this.ResolveLatest(newContact, true) == ItemSource.Outlook)
                {
                  this.contactManager.SaveFromOutlook(newContact, this.syncProfile.CalendarOwner);
                  ldmManager.Contacts.Skip(newContact.ExternalID);
                  SyncTracker.ProcessTracker.Contacts.Mark(newContact.ExternalID);
                  SyncTracker.Counts.Contacts.Reconciled++;
                }
                break;
              case ConflictResolution.DoNotReconcile:
                this.contactManager.SaveFromOutlook(newContact, this.syncProfile.CalendarOwner);
                ldmManager.Contacts.Skip(newContact.ExternalID);
                SyncTracker.ProcessTracker.Contacts.Mark(newContact.ExternalID);
                SyncTracker.Counts.Contacts.Reconciled++;
                break;
              case ConflictResolution.LocalWins:
                SyncTracker.ProcessTracker.Contacts.MarkForExport(newContact.ExternalID);
                break;
            }
          }
          SyncTracker.Progress.ContactProgress++;
          try
          {
            newContact = outlookManager.Contacts.GetNext();
          }
          catch (Exception ex)
          {
            newContact = null;
            SyncTracker.Errors.List.Add(ex.Message);
            throw;
          }
        }

        if (syncProfile.SyncDeletes)
        {
          SyncTracker.Counts.Contacts.PendingReconciliation = SyncTracker.ProcessTracker.Contacts.UnmarkedItems.Rows.Count;

          SyncTracker.Notifiers.NotifyFinalizingSync(ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookSyncItems.Contacts);
          SyncTracker.Progress.ContactProgress = 0;
          
          foreach (DataRow row in SyncTracker.ProcessTracker.Contacts.UnmarkedItems.Rows)
          {
            DateTime LPMSyncDate = Convert.ToDateTime(row["LastModifiedOn"]);
            try
            {
              newContact = this.outlookManager.Contacts.GetByID(row["ExternalID"].ToString(), syncProfile.DataStore.ID);
            }
            catch
            {
              newContact = null;
            }
            if (newContact != null)
            {
              SyncTracker.ProcessTracker.Contacts.Mark(newContact.ExternalID);
              SyncTracker.Progress.ContactProgress++;
            }
          }

          DataTable deletedContacts = SyncTracker.ProcessTracker.Contacts.UnmarkedItems;
          if (deletedContacts.Rows.Count > 0)
          {
            SyncTracker.Counts.Contacts.Deleted = deletedContacts.Rows.Count;
            // Unlike appointments and tasks, local contacts are deleted by store ID and external
            // ID only, without the calendar owner.
            this.contactManager.DeleteContactsByExternalID(syncProfile.DataStore.ID, deletedContacts);
            ldmManager.Contacts.Skip(deletedContacts);
            SyncTracker.ProcessTracker.Contacts.MarkAllUnmarked();
          }

        }



      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// The same completion handling as ImportAppointmentsCompleted, for the contact worker and the
    /// contact flag.
    /// </summary>
    private void ImportContactsCompleted(IAsyncResult result)
    {
      try
      {
        SyncContactsFunction.EndInvoke(result);
        if (!syncProfile.Export)
        {
          syncProfile.Contacts.LastSynced = System.DateTime.Now;
        }
        SyncTracker.Notifiers.NotifyContactSyncCompleted();
      }
      catch (Exception)
      {
        SyncTracker.AbortedContactSync = true;
        SyncTracker.Notifiers.NotifyItemSyncAborted(OutlookSyncItems.Contacts);
      }
      if (this.EndKind(ref this.isSyncingContacts))
      {
        if (syncProfile.Export)
        {
          SyncTracker.Notifiers.NotifyReadyToSwitch();
          this.Export(true);
        }
        else
        {
          SyncTracker.Notifiers.NotifySyncCompleted(this.ResolveResult(syncProfile));
        }
      }
    }

    /// <summary>
    /// Adds mail-client categories missing locally to the local category lists, then refreshes the
    /// cache and re-reads configuration so the new names are visible to the rest of the run.
    /// </summary>
    private void ImportCategories()
    {
      try
      {
        SyncTracker.Notifiers.NotifyCategorySyncStarted();

        // The refresh comes first so the ID lookups below also see categories saved since the
        // cache was last filled.
        DataCache.RefreshCache(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CacheTypes.All, false);
        // Rows go into a table from the schema provider, which SaveOutlookCategories then takes
        // together with the store ID.
        DataTable outlookCategories = DataSchemaProvider.GetOutlookCategoriesTable();
        DataRow row;

        foreach (Category category in this.outlookManager.Categories)
        {
          // Only names missing from the appointment or the task categories (an ID of 0 or less)
          // are imported; SaveOutlookCategories adds each to the lists that lack it.
          if (ellaDor.LDM.Business.Lite.DataCache.General.FindAppointmentCategoryIDFromName(category.Name) <= 0
            || ellaDor.LDM.Business.Lite.DataCache.General.FindTaskCategoryIDFromName(category.Name) <= 0)
          {
            row = outlookCategories.NewRow();
            row["CategoryName"] = category.Name;
            row["Color"] = category.Color;
            outlookCategories.Rows.Add(row);
          }

          Thread.Sleep(25);
          SyncTracker.Progress.CategoryProgress++;
        }

        ellaDor.LDM.Business.Lite.GeneralAdministration.SaveOutlookCategories(outlookCategories, syncProfile.DataStore.ID);
        // Refreshed again after saving so later lookups include the imported names.
        ellaDor.LDM.Business.Lite.DataCache.RefreshCache(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CacheTypes.All, false);

        LDMConfiguration.Read(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.ConfigurationItems.LitigationManager);
        // Category progress is cleared when the category phase ends.
        SyncTracker.Progress.CategoryProgress = 0;
        SyncTracker.Notifiers.NotifyCategorySyncCompleted();
      }
      catch (Exception)
      {
        throw;
      }
    }

    private void ImportCategoriesCompleted(IAsyncResult result)
    {
    }

    private void ImportTaskCategories()
    {
      try
      {
        for (int i = 0; i < 20; i++)
        {
          SyncTracker.Progress.CategoryProgress++;
          Thread.Sleep(100);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    private void ImportAppointmentCategories()
    {
      try
      {
        for (int i = 0; i < 20; i++)
        {
          SyncTracker.Progress.CategoryProgress++;
          Thread.Sleep(100);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion Import

    #region Finalization



    #endregion Finalization

    #region Initialization

    /// <summary>
    /// Clears the abort flags, progress and counters, and loads the tracker's appointment, task and
    /// contact tables from the local store for this data store and calendar owner. Import's new,
    /// deleted and unmarked checks and export's deleted-items list all read these tables.
    /// </summary>
    private void InitializeTracker()
    {
      try
      {
        bool aborted = false;
        SyncTracker.AbortedCategorySync = aborted;
        SyncTracker.AbortedContactSync = aborted;
        SyncTracker.AbortedTaskSync = aborted;
        SyncTracker.AbortedAppointmentSync = aborted;

        SyncTracker.Progress.Reset();
        SyncTracker.Counts.Reset();

        Calendar calendar = new Calendar();
        SyncTracker.ProcessTracker.Appointments.Items = calendar.GetAppointmentsByStoreID(syncProfile.DataStore.ID, this.syncProfile.CalendarOwner);
        SyncTracker.ProcessTracker.Tasks.Items = calendar.GetTasksByStoreID(syncProfile.DataStore.ID, this.syncProfile.CalendarOwner);

        Contacts clients = new Contacts();
        SyncTracker.ProcessTracker.Contacts.Items = clients.GetContactsByStoreID(syncProfile.DataStore.ID, this.syncProfile.CalendarOwner);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion Initialization

    #region Summary and Results

    /// <summary>
    /// Turns the per-kind abort flags into one result, counting only kinds the profile syncs. With
    /// appointments and tasks required and only appointments aborted the result is partially
    /// aborted; with both aborted it is aborted; with neither aborted it is completed.
    /// </summary>
    private ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents ResolveResult(OutlookSyncProfile profile)
    {
      ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents result = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted;
      try
      {
        bool appointmentsAborted = profile.Appointments.RequireSync && SyncTracker.AbortedAppointmentSync;
        bool tasksAborted = profile.Tasks.RequireSync && SyncTracker.AbortedTaskSync;
        bool contactsAborted = profile.Contacts.RequireSync && SyncTracker.AbortedContactSync;

        //All that the profile syncs aborted
        if ((appointmentsAborted || tasksAborted || contactsAborted) && appointmentsAborted == profile.Appointments.RequireSync && tasksAborted == profile.Tasks.RequireSync && contactsAborted == profile.Contacts.RequireSync)
        {
          result = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAborted;
        }
        //None aborted
        else if (!appointmentsAborted && !tasksAborted && !contactsAborted)
        {
          result = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted;
        }
        //Some aborted
        else
        {
          result = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncAbortedPartially;
        }
      }
      catch (Exception) { }
      return result;
    }

    #endregion Summary and Results

    #region Support Methods

    /// <summary>
    /// Reads a first item from the mail client as an access check before any import work; any
    /// exception during the check makes it return false.
    /// </summary>
    private bool TryGetAccessPermission()
    {
      bool tryAccess = true;

      try
      {
        if (syncProfile.Contacts.RequireSync)
        {
          Address address = outlookManager.Contacts.GetFirst();
        }
        if ((!tryAccess) && syncProfile.Appointments.RequireSync)
        {
          Appointment appointment = outlookManager.Appointments.GetFirst();
        }
        if ((!tryAccess) && syncProfile.Tasks.RequireSync)
        {
          Task task = outlookManager.Tasks.GetFirst();
        }
      }
      catch (Exception)
      {
        tryAccess = false;
      }

      return tryAccess;
    }

    /// <summary>
    /// Decides which side of a linked appointment changed last. On import the mail-client time is
    /// compared with the tracker's local time, and a missing local time picks the mail client. On
    /// export the mail client is asked for the item's time, and a missing time or a failed lookup
    /// picks the local side.
    /// </summary>
    private ItemSource ResolveLatest(Appointment appointment, bool resolveForImport)
    {
      ItemSource latest = ItemSource.None;
      try
      {
        ExtendedAppointment extended = (ExtendedAppointment)appointment.Tag;
        DateTime outlookAppointmentLastModified = System.DateTime.MinValue;
        DateTime databaseAppointmentLastModified = System.DateTime.MinValue;
        if (resolveForImport)
        {
          outlookAppointmentLastModified = extended.LastModified;
          databaseAppointmentLastModified = SyncTracker.ProcessTracker.Appointments.GetLastModifiedTime(extended.ExternalID);
          if (databaseAppointmentLastModified.Equals(System.DateTime.MinValue))
          {
            latest = ItemSource.Outlook;
          }
          else
          {
            // The comparison is strict, so a tie goes to the local side: 10:05 against 10:00 picks
            // the mail client, while 10:00 against 10:00 picks local.
            latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
          }
        }
        else
        {
          try
          {
            outlookAppointmentLastModified = this.outlookManager.Appointments.GetLastModifiedTime(extended.ExternalID, syncProfile.DataStore.ID);
            databaseAppointmentLastModified = extended.LastModified;
            if (outlookAppointmentLastModified.Equals(System.DateTime.MinValue))
            {
              latest = ItemSource.Local;
            }
            else
            {
              latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
            }
          }
          catch //item must have been deleted from Outlook
          {
            latest = ItemSource.Local;
          }        
        }
      }
      catch (Exception)
      {
        throw;
      }
      return latest;
    }

    /// <summary>
    /// The same rules as the appointment overload, with the times read from the task itself and
    /// from the task tracker.
    /// </summary>
    private ItemSource ResolveLatest(Task task, bool resolveForImport)
    {
      ItemSource latest = ItemSource.None;
      try
      {
        DateTime outlookAppointmentLastModified = System.DateTime.MinValue;
        DateTime databaseAppointmentLastModified = System.DateTime.MinValue;
        if (resolveForImport)
        {
          outlookAppointmentLastModified = task.LastModified;
          databaseAppointmentLastModified = SyncTracker.ProcessTracker.Tasks.GetLastModifiedTime(task.ExternalID);
          if (databaseAppointmentLastModified.Equals(System.DateTime.MinValue))
          {
            latest = ItemSource.Outlook;
          }
          else
          {
            latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
          }
        }
        else
        {
          try
          {
            outlookAppointmentLastModified = this.outlookManager.Tasks.GetLastModifiedTime(task.ExternalID, syncProfile.DataStore.ID);
            databaseAppointmentLastModified = task.LastModified;
            if (outlookAppointmentLastModified.Equals(System.DateTime.MinValue))
            {
              latest = ItemSource.Local;
            }
            else
            {
              latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
            }
          }
          catch //item must have been deleted from Outlook
          {
            latest = ItemSource.Local;
          } 
        }
      }
      catch (Exception)
      {
        throw;
      }
      return latest;
    }

    /// <summary>
    /// The same rules as the appointment overload, with the times read from the contact itself and
    /// from the contact tracker.
    /// </summary>
    private ItemSource ResolveLatest(Address contact, bool resolveForImport)
    {
      ItemSource latest = ItemSource.None;
      try
      {
        DateTime outlookAppointmentLastModified = System.DateTime.MinValue;
        DateTime databaseAppointmentLastModified = System.DateTime.MinValue;
        if (resolveForImport)
        {
          outlookAppointmentLastModified = contact.LastModified;
          databaseAppointmentLastModified = SyncTracker.ProcessTracker.Contacts.GetLastModifiedTime(contact.ExternalID);
          if (databaseAppointmentLastModified.Equals(System.DateTime.MinValue))
          {
            latest = ItemSource.Outlook;
          }
          else
          {
            latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
          }
        }
        else
        {
          try
          {
            outlookAppointmentLastModified = this.outlookManager.Contacts.GetLastModifiedTime(contact.ExternalID, syncProfile.DataStore.ID);
            databaseAppointmentLastModified = contact.LastModified;
            if (outlookAppointmentLastModified.Equals(System.DateTime.MinValue))
            {
              latest = ItemSource.Local;
            }
            else
            {
              latest = outlookAppointmentLastModified > databaseAppointmentLastModified ? ItemSource.Outlook : ItemSource.Local;
            }
          }
          catch //item must have been deleted from Outlook
          {
            latest = ItemSource.Local;
          } 
        }
      }
      catch (Exception)
      {
        throw;
      }
      return latest;
    }

    #endregion Support Methods

    #region Events and Notification
    
    private void SyncTracker_ReadyToSwitch()
    {
    }

    /// <summary>
    /// Chains threaded runs: takes the next profile from the stored list and starts it in threaded
    /// mode, or reports overall completion when none is left. It relies on participatingProfiles
    /// having been set by the multi-profile overload.
    /// </summary>
    private void Notifiers_SyncCompleted()
    {
      try
      {
        OutlookSyncProfile currentProfile = participatingProfiles.Next;
        if (currentProfile != null)
        {
          this.Synchronize(currentProfile);
        }
        else
        {
          SyncTracker.Notifiers.NotifyOutlookSyncCompleted(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents.OutlookSyncCompleted);
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion Events and Notification
  }
}
