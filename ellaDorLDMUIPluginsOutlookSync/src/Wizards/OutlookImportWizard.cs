/*
 * A Windows Forms wizard that analyses an Outlook calendar and then imports from and/or exports to
 * Outlook, showing per-item progress and a final summary. The constructor loads saved profiles and
 * their schedule from the configuration directory, prepares a new default profile, then registers
 * as a listener and builds the UI. Analysis runs PerformAnalysis on a delegate's asynchronous
 * call, and its callback moves grid binding and result display back onto the UI thread. Sync and
 * SyncNow start an OutlookSynchronizer; the progress, summary and completion methods then read
 * counts from SyncTracker. CompleteSync uses the shared isExportCompleted flag to run an import
 * pass, then an export pass, before it opens the summary panel and saves the profiles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;

using ellaDor.LDM.Configuration;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Services.Synchronizers.Outlook;
using ellaDor.LDM.Shared.Loggers;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Shared.Utilities.Structures;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;

using NotifyEvents = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.NotifyEvents;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    public partial class OutlookImportWizard : Form
    {
        /// <summary>
        /// InitializeComponent must run first because the rest of the constructor touches controls.
        /// The profile fields are set before RegisterAsListener and InitializeUI run.
        /// </summary>
        public OutlookImportWizard()
        {
            InitializeComponent();

            //welcome page activated in constructore
            pnlWelcome.Visible = true;

            //initialize objects
            profileHome = LDMConfiguration.ConfigFileDirectory;
            // Profiles are read from profileHome, and Sync, SyncNow and CompleteSync later write
            // them back to the same directory.
            savedProfiles = new OutlookSyncProfiles(profileHome);
            newProfile = new OutlookSyncProfile();
            schedule = savedProfiles.Schedule;

            //create and initialize new profile
            if (schedule.IsConfigured == false)
            {
                // Default schedule window is today from the company work-day start to the work-day
                // end. For example, with a start of 08:00 and an end of 17:00, the window is today
                // 08:00–17:00 and StartTime becomes 08:00. An already configured schedule is left
                // as it is.
                schedule.ScheduleWindow = new DateRange(DateTime.Today.Add(LDMConfiguration.Settings.Calendar.Company.Display.WorkDayStart), DateTime.Today.Add(LDMConfiguration.Settings.Calendar.Company.Display.WorkDayEnd));
                schedule.StartTime = schedule.ScheduleWindow.StartDate.TimeOfDay;
            }

            // The default name numbers the new profile after the saved ones, so with two saved
            // profiles it becomes "Profile 3".
            newProfile.Name = "Profile " + (savedProfiles.Count + 1);
            // syncProfile starts as the new profile; SyncNow replaces it with the saved profile
            // picked in the list.
            syncProfile = newProfile;

            //read sync configuration
            LDMConfiguration.Read(ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.ConfigurationItems.Appearance);

            RegisterAsListener();
            InitializeUI();
        }

        #region Analysis

        /// <summary>
        /// Each call creates a fresh LDMCore and replaces ldm. BindOwners reads ldm.CalendarInfo,
        /// so it shows whatever the most recent Analyse call produced.
        /// </summary>
        void AnalyseCalendar()
        {
            ldm = new ellaDor.LDM.Business.Lite.OutlookSync.LDMCore();
            ldm.Analyse(true);
        }

        /// <summary>
        /// Hides every column of the first band, then shows only UserName and CalendarInfo. Any
        /// exception is rethrown, so when this runs through Invoke from AnalysisCompleted it
        /// reaches that method's catch and ShowAnalysisError.
        /// </summary>
        void BindOwners()
        {
            try
            {
                grdOwners.DataSource = ldm.CalendarInfo;
                //hide all columns
                foreach (UltraGridColumn column in grdOwners.DisplayLayout.Bands[0].Columns)
                    column.Hidden = true;

                grdOwners.DisplayLayout.Bands[0].Columns["UserName"].Hidden = false;
                grdOwners.DisplayLayout.Bands[0].Columns["CalendarInfo"].Hidden = false;
                // ResizeAllColumns stretches the two visible columns to fill the grid width.
                grdOwners.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Starts the analysis without blocking the UI. Navigation is disabled and the wait cursor
        /// shown, the progress bar is primed, and PerformAnalysis is queued with AnalysisCompleted
        /// as its callback. The method returns right after queuing.
        /// </summary>
        void Analyse()
        {
            try
            {
                ToggleNavigation(false, false, true);
                ToggleWaitCursor(true);

                pnlAnalysisError.Visible = false;
                prgAnalysis.Visible = true;
                // DoEvents repaints the hidden error panel and the shown progress bar before the
                // next steps run.
                Application.DoEvents();

                // A value of 50 against a maximum of 500 shows the bar one tenth full while the
                // analysis runs.
                prgAnalysis.Maximum = 500;
                prgAnalysis.Value = 50;
                Application.DoEvents();

                // These locals only satisfy the ref parameters of BeginInvoke; the real results
                // come back through the ref arguments of EndInvoke in AnalysisCompleted.
                string version = string.Empty;
                string internalVersion = string.Empty;
                string contents = string.Empty;

                PerformAnalysisFunction = new PerformAnalysisDelegate(PerformAnalysis);
                // The callback runs on a thread-pool thread rather than the UI thread, which is
                // why AnalysisCompleted marshals its UI work with Invoke.
                PerformAnalysisFunction.BeginInvoke(ref version, ref internalVersion, ref contents, new AsyncCallback(AnalysisCompleted), null);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the worker thread once PerformAnalysis finishes. EndInvoke rethrows any
        /// exception raised in PerformAnalysis, and the catch below passes it to ShowAnalysisError
        /// on the UI thread.
        /// </summary>
        void AnalysisCompleted(IAsyncResult result)
        {
            try
            {
                // BindOwners runs before EndInvoke, on the UI thread, binding the grid to
                // ldm.CalendarInfo as filled by the analysis.
                this.Invoke((MethodInvoker)BindOwners);

                // The values EndInvoke writes back through ref land in these three locals, which
                // are then handed to DisplayAnalysedResults.
                string outlookVersion = string.Empty;
                string outlookInternalVersion = string.Empty;
                string outlookContents = string.Empty;
                PerformAnalysisFunction.EndInvoke(ref outlookVersion, ref outlookInternalVersion, ref outlookContents, result);

                //switch to UI thread
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    (MethodInvoker)delegate
                    {
                        DisplayAnalysedResults(outlookVersion, outlookInternalVersion, outlookContents);
                    }
                    );
                }
            }
            catch (Exception ex)
            {
                // The error display goes through Invoke when called off the UI thread and is
                // called directly otherwise.
                if (this.InvokeRequired)
                {
                    this.Invoke(
                    (MethodInvoker)delegate
                    {
                        ShowAnalysisError(ex);
                    }
                    );
                }
                else
                {
                    ShowAnalysisError(ex);
                }
            }
        }

        #endregion

        #region Synchronization

        /// <summary>
        /// Runs the profile built in the wizard, passing the wizard's analysis flag and the outlook
        /// field to the synchronizer. LastUsed is set before synchronizing, but it is only written
        /// to disk by Save after Synchronize returns. Any exception is shown through DisplayError.
        /// </summary>
        void Sync()
        {
            try
            {
                //hide navigation buttons
                btnBack.Visible = btnNext.Visible = false;

                //create a new synchronizer
                OutlookSynchronizer OLS = new OutlookSynchronizer(ellaDor.LDM.Business.Lite.OutlookSync.OutlookCore.Identify());
                // Copies the wizard's isAnalysed flag onto the synchronizer before it starts.
                OLS.IsAnalysed = isAnalysed;

                //save the outlook profile being used
                savedProfiles.LastUsed = syncProfile.ID;

                //initialize
                InitializeProcessingImage();

                //increment completionCount
                if (syncProfile.Import)
                    completionCount++;
                // completionCount grows by one for each enabled direction, so a profile that both
                // imports and exports adds 2. It is not reset here, so the counts from earlier
                // runs carry over.
                if (syncProfile.Export)
                    completionCount++;

                //Synchronize
                OLS.Synchronize(syncProfile, outlook, true);

                //save the profiles
                savedProfiles.Save(profileHome);
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// Runs the saved profile selected in lvSavedProfiles. The item key must parse as a Guid.
        /// With no selection, SelectedItems[0] throws; with a key that is not a Guid, the Guid
        /// constructor throws. Both go to the catch, which restores the controls.
        /// </summary>
        void SyncNow()
        {
            try
            {
                //hide navigation buttons
                btnSynchronizeNow.Visible = false;
                lblInitializingSync.Visible = true;
                // Navigation and profile selection stay disabled while the synchronizer starts;
                // the catch below turns them back on.
                btnNext.Enabled = btnBack.Enabled = pnlProfileSelectionPage.Enabled = false;

                //set wait cursor
                Application.UseWaitCursor = true;
                // DoEvents repaints the hidden button, the initializing label and the wait cursor
                // before the synchronizer is created.
                Application.DoEvents();

                //create a new synchronizer
                OutlookSynchronizer OLS = new OutlookSynchronizer(ellaDor.LDM.Business.Lite.OutlookSync.OutlookCore.Identify());

                //use the selected profile
                syncProfile = savedProfiles[new Guid(lvSavedProfiles.SelectedItems[0].Key)];

                //initialize
                InitializeProcessingImage();

                //increment completionCount
                if (syncProfile.Import)
                    completionCount++;
                if (syncProfile.Export)
                    completionCount++;

                //Synchronize
                OLS.Synchronize(syncProfile);

                //update the profiles
                savedProfiles.Save(profileHome);
            }
            catch (Exception ex)
            {
                // Reverses each UI change made at the start, so the user can pick a profile and
                // try again after the error is shown.
                btnSynchronizeNow.Visible = true;
                lblInitializingSync.Visible = false;
                btnNext.Enabled = btnBack.Enabled = pnlProfileSelectionPage.Enabled = true;

                Application.UseWaitCursor = false;
                Application.DoEvents();
                DisplayError(ex);
            }
        }

        /// <summary>
        /// Sets the direction label and image for the first pass. When Import is true, the import
        /// direction is shown even if Export is also set. Only an export-only profile starts with
        /// the LDMoffice-to-Outlook view.
        /// </summary>
        void InitializeProcessingImage()
        {
            try
            {
                if (syncProfile.Import)
                {
                    lblNowProcessing.Text = @"Microsoft Outlook - - > LDMoffice";
                    lblNowSyncing.Appearance.Image = Properties.Resources.O2F;
                }
                else
                {
                    lblNowProcessing.Text = @"LDMoffice - - > Microsoft Outlook";
                    lblNowSyncing.Appearance.Image = Properties.Resources.F2O;
                }

                this.lblNowProcessing.Visible = lblNowSyncing.Visible = true;
                Application.DoEvents();
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// With true, the overall bar is sized to the category count and the per-item rows are
        /// hidden. With false, each item bar is sized to its own count and the overall bar to their
        /// sum. For example, 10 appointments, 5 tasks and 0 contacts give an overall maximum of 15.
        /// </summary>
        void InitializeProgressBars(bool initializeForCategories)
        {
            try
            {
                if (initializeForCategories)
                {
                    prgSyncProgress.Maximum = SyncTracker.Counts.Categories.Items;
                    prgSyncProgress.Value = prgSyncProgress.Minimum;
                    ToggleSyncItems(false);
                }
                else
                {
                    // Item rows are shown before sizing, and ToggleSyncItems keeps only the types
                    // this direction syncs.
                    ToggleSyncItems(true);

                    prgSyncProgress.Value = prgSyncProgress.Minimum;
                    prgAppointments.Maximum = SyncTracker.Counts.Appointments.Items;
                    prgTasks.Maximum = SyncTracker.Counts.Tasks.Items;
                    prgContacts.Maximum = SyncTracker.Counts.Contacts.Items;

                    //set up overall progressbar
                    prgSyncProgress.Maximum = prgAppointments.Maximum + prgTasks.Maximum + prgContacts.Maximum;
                    // Item bars are reset to zero after their new maximums are set.
                    prgAppointments.Value = prgContacts.Value = prgTasks.Value = 0;
                }

                Application.DoEvents();
            }
            catch (Exception) { }
        }

        void SetProgressBarCaption(string caption)
        {
            try { this.prgSyncProgress.Text = caption; }
            catch (Exception) { }
        }

        /// <summary>
        /// Each argument is clamped to its bar's maximum, and the overall bar is rebuilt as the
        /// sum. For example, with maximums 10, 5 and 3 and inputs 12, 2 and 3, the bars read 10, 2
        /// and 3, and the overall bar reads 15 of 18.
        /// </summary>
        void UpdateProgress(int appointmentProgress, int taskProgress, int contactProgress)
        {
            try
            {
                prgAppointments.Value = Math.Min(prgAppointments.Maximum, appointmentProgress);
                prgTasks.Value = Math.Min(prgTasks.Maximum, taskProgress);
                prgContacts.Value = Math.Min(prgContacts.Maximum, contactProgress);

                prgSyncProgress.Maximum = prgAppointments.Maximum + prgTasks.Maximum + prgContacts.Maximum;
                prgSyncProgress.Value = Math.Min(prgSyncProgress.Maximum, prgAppointments.Value + prgTasks.Value + prgContacts.Value);
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sets only the overall bar, clamped to its maximum; it is used while the overall bar
        /// tracks categories.
        /// </summary>
        void UpdateProgress(int value)
        {
            try
            {
                prgSyncProgress.Value = Math.Min(prgSyncProgress.Maximum, value);
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Switches the bar for one item type into its reconciliation phase. Category maps to the
        /// overall bar. Each bar's maximum becomes that type's PendingReconciliation count.
        /// </summary>
        void NotifyFinalizing(OutlookSyncItems item)
        {
            try
            {
                UltraProgressBar progress = null;

                int maxValue = 0;
                switch (item)
                {
                    case OutlookSyncItems.Appointment:
                        progress = prgAppointments;
                        maxValue = SyncTracker.Counts.Appointments.PendingReconciliation;
                        break;
                    case OutlookSyncItems.Task:
                        progress = prgTasks;
                        maxValue = SyncTracker.Counts.Tasks.PendingReconciliation;
                        break;
                    case OutlookSyncItems.Contact:
                        progress = prgContacts;
                        maxValue = SyncTracker.Counts.Contacts.PendingReconciliation;
                        break;
                    case OutlookSyncItems.Category:
                        progress = prgSyncProgress;
                        maxValue = SyncTracker.Counts.Categories.PendingReconciliation;
                        break;
                }

                // Value is set to 0 before Maximum changes, so it never sits above a smaller new
                // maximum.
                progress.Value = 0;
                progress.Maximum = maxValue;
                progress.Text = "Finalizing...";
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// With syncCompleted false, the type's bar is reset and shown with a caption that uses the
        /// bar's value and maximum tokens. With true, the bar is hidden, the item label shows the
        /// processed count with an OK image, and DisplaySummary fills that type's summary. Category
        /// has no row label, so only the overall bar is hidden.
        /// </summary>
        void UpdateItemProgressBar(OutlookSyncItems item, bool syncCompleted)
        {
            try
            {
                UltraProgressBar progress = null;

                switch (item)
                {
                    case OutlookSyncItems.Appointment:
                        progress = prgAppointments;
                        break;
                    case OutlookSyncItems.Task:
                        progress = prgTasks;
                        break;
                    case OutlookSyncItems.Contact:
                        progress = prgContacts;
                        break;
                    case OutlookSyncItems.Category:
                        progress = prgSyncProgress;
                        break;
                }

                if (syncCompleted == false)
                {
                    progress.Value = 0;
                    progress.Text = "([Value] of [Maximum])";
                    progress.Visible = true;
                }
                else
                {
                    switch (item)
                    {
                        case OutlookSyncItems.Appointment:
                            // For example, 12 processed appointments show as "  12 appointment(s)
                            // synchronized."
                            lblAppointments.Text = "  " + SyncTracker.Counts.Appointments.Processed.ToString() + " appointment(s) synchronized.";
                            lblAppointments.Appearance.Image = Properties.Resources.OK;
                            break;
                        case OutlookSyncItems.Task:
                            lblTasks.Text = "  " + SyncTracker.Counts.Tasks.Processed.ToString() + " task(s) synchronized.";
                            lblTasks.Appearance.Image = Properties.Resources.OK;
                            break;
                        case OutlookSyncItems.Contact:
                            lblContacts.Text = "  " + SyncTracker.Counts.Contacts.Processed.ToString() + " contact(s) synchronized.";
                            lblContacts.Appearance.Image = Properties.Resources.OK;
                            break;
                    }
                    progress.Visible = false;

                    DisplaySummary(item);
                }
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills the import or the export summary label for one item type, depending on
        /// SyncTracker.IsImporting. The summary panel is then revealed, sliding open only the first
        /// time.
        /// </summary>
        void DisplaySummary(OutlookSyncItems item)
        {
            try
            {
                bool importing = SyncTracker.IsImporting;

                OutlookSyncLogger.Log("importing: " + importing);

                UltraLabel summary = null;
                UltraLabel errors = null;

                string summaryText = string.Empty;
                // The verb goes into the {1} slot of the templates. For example, Added 4,
                // Reconciled 2 and Deleted 1 while importing give "4 imported, 2 reconciled, 1
                // deleted."
                string verb = importing ? "imported" : "exported";

                switch (item)
                {
                    case OutlookSyncItems.Appointment:
                        if (importing)
                        {
                            summary = lblI_AppointmentSummary;
                            errors = lblI_AppointmentErrors;
                        }
                        else
                        {
                            summary = lblE_AppointmentSummary;
                            errors = lblE_AppointmentErrors;
                        }

                        summaryText = string.Format(SUMMARY_TEMPLATE,
                            SyncTracker.Counts.Appointments.Added.ToString(), verb,
                            SyncTracker.Counts.Appointments.Reconciled.ToString(), SyncTracker.Counts.Appointments.Deleted.ToString());
                        break;
                    case OutlookSyncItems.Task:
                        if (importing)
                        {
                            summary = lblI_TaskSummary;
                            errors = lblI_TaskErrors;
                        }
                        else
                        {
                            summary = lblE_TaskSummary;
                            errors = lblE_TaskErrors;
                        }

                        summaryText = string.Format(SUMMARY_TEMPLATE,
                            SyncTracker.Counts.Tasks.Added.ToString(), verb,
                            SyncTracker.Counts.Tasks.Reconciled.ToString(), SyncTracker.Counts.Tasks.Deleted.ToString());
                        break;
                    case OutlookSyncItems.Contact:
                        if (importing)
                        {
                            summary = lblI_ContactSummary;
                            errors = lblI_ContactErrors;
                        }
                        else
                        {
                            summary = lblE_ContactSummary;
                            errors = lblE_ContactErrors;
                        }

                        // The contact template has no reconciled count, so it formats only the
                        // added count, the verb and the deleted count.
                        summaryText = string.Format(CONTACT_SUMMARY_TEMPLATE,
                            SyncTracker.Counts.Contacts.Added.ToString(), verb, SyncTracker.Counts.Contacts.Deleted.ToString());
                        break;
                    case OutlookSyncItems.Category:
                        if (importing)
                        {
                            summary = lblI_CategorySummary;
                            errors = lblI_CategoryErrors;
                        }
                        else
                        {
                            summary = lblE_CategorySummary;
                            errors = lblE_CategoryErrors;
                        }
                        // Category sets no text, so its summary label is shown with an empty
                        // string.
                        break;
                }

                summary.Text = summaryText;
                summary.Visible = true;
                errors.Visible = false;

                // The import group shows whenever the profile imports. The export group shows only
                // when the profile exports and the import pass is no longer running.
                grpImportSummary.Visible = syncProfile.Import;
                grpExportSummary.Visible = (syncProfile.Export && (SyncTracker.IsImporting == false));

                //align the export to the top of the summary - if the import summary is not visible
                if (!syncProfile.Import)
                    grpExportSummary.Top = (grpImportSummary.Top);

                // On first reveal, the panel's full height is stored, the height is set to 0, and
                // the value is read back as the start point. PullUpSummaryPanel then grows it in
                // 20-pixel steps. For example, a 200-pixel panel takes 10 steps of 30 ms.
                if (pnlSyncSummary.Visible == false)
                {
                    int source = pnlSyncSummary.Height;
                    pnlSyncSummary.Height = 0;
                    int destination = pnlSyncSummary.Height;
                    pnlSyncSummary.Visible = true;
                    Application.DoEvents();

                    //slowly decrement the height of the processing page to accomodate the summary
                    PullUpSummaryPanel(destination, source);
                }

                // This covers later calls, where the panel is already open and no animation is
                // needed.
                pnlSyncSummary.Visible = true;
                Application.DoEvents();
            }
            catch (Exception err) { DisplayError(err); }
        }

        /// <summary>
        /// Shows "Synchronization aborted." for one item type in its import or export summary
        /// label. For appointments, tasks and contacts, it also replaces the row's progress bar
        /// with the same text and an error image.
        /// </summary>
        void DisplayAborted(OutlookSyncItems item)
        {
            try
            {
                bool importing = SyncTracker.IsImporting;

                UltraLabel summary = null;
                UltraLabel errors = null;
                UltraLabel lblItem = null;
                UltraProgressBar prgItem = null;
                string summaryText = string.Empty;

                switch (item)
                {
                    case OutlookSyncItems.Appointment:
                        if (importing)
                        {
                            summary = lblI_AppointmentSummary;
                            errors = lblI_AppointmentErrors;
                        }
                        else
                        {
                            summary = lblE_AppointmentSummary;
                            errors = lblE_AppointmentErrors;
                        }

                        lblItem = lblAppointments;
                        prgItem = prgAppointments;
                        summaryText = "  Synchronization aborted.";
                        break;
                    case OutlookSyncItems.Task:
                        if (importing)
                        {
                            summary = lblI_TaskSummary;
                            errors = lblI_TaskErrors;
                        }
                        else
                        {
                            summary = lblE_TaskSummary;
                            errors = lblE_TaskErrors;
                        }

                        lblItem = lblTasks;
                        prgItem = prgTasks;
                        summaryText = "  Synchronization aborted.";
                        break;
                    case OutlookSyncItems.Contact:
                        if (importing)
                        {
                            summary = lblI_ContactSummary;
                            errors = lblI_ContactErrors;
                        }
                        else
                        {
                            summary = lblE_ContactSummary;
                            errors = lblE_ContactErrors;
                        }

                        lblItem = lblContacts;
                        prgItem = prgContacts;
                        summaryText = "  Synchronization aborted.";
                        break;
                    case OutlookSyncItems.Category:
                        if (importing)
                        {
                            summary = lblI_CategorySummary;
                            errors = lblI_CategoryErrors;
                        }
                        else
                        {
                            summary = lblE_CategorySummary;
                            errors = lblE_CategoryErrors;
                        }
                        summaryText = "  Synchronization aborted.";
                        break;
                }

                // Categories set neither lblItem nor prgItem, so an aborted category pass shows
                // only its summary.
                if (lblItem != null)
                {
                    prgItem.Visible = false;
                    lblItem.Text = summaryText;
                    lblItem.Appearance.Image = Properties.Resources.error1;
                }
                Application.DoEvents();

                // Unlike DisplaySummary, every type, categories included, gets the aborted text
                // here.
                summary.Text = summaryText;
                summary.Visible = true;
                errors.Visible = false;

                grpImportSummary.Visible = syncProfile.Import;
                grpExportSummary.Visible = (syncProfile.Export && (SyncTracker.IsImporting == false));

                //align the export to the top of the summary - if the import summary is not visible
                if (!syncProfile.Import)
                    grpExportSummary.Top = (grpImportSummary.Top);

                if (pnlSyncSummary.Visible == false)
                {
                    int source = pnlSyncSummary.Height;
                    pnlSyncSummary.Height = 0;
                    int destination = pnlSyncSummary.Height;
                    pnlSyncSummary.Visible = true;
                    Application.DoEvents();

                    //slowly decrement the height of the processing page to accomodate the summary
                    PullUpSummaryPanel(destination, source);
                }

                pnlSyncSummary.Visible = true;
                Application.DoEvents();
            }
            catch (Exception err) { DisplayError(err); }
        }

        /// <summary>
        /// Maps the three finish results to the header text; any other NotifyEvents value leaves
        /// the current text unchanged.
        /// </summary>
        void SetSyncCompletedHeader(NotifyEvents result)
        {
            switch (result)
            {
                case NotifyEvents.WorkFinishedSuccessfully:
                    lblSyncCompleted.Text = "Synchronization completed successfully.";
                    break;
                case NotifyEvents.WorkFinishedWithWarning:
                    lblSyncCompleted.Text = "Synchronization completed with errors.";
                    break;
                case NotifyEvents.WorkFinishedWithError:
                    lblSyncCompleted.Text = "Synchronization failed.";
                    break;
            }
        }

        /// <summary>
        /// Moves the screen from the import pass to the export pass. The overall bar is resized for
        /// categories, the view is flipped, and the direction label is set to export.
        /// </summary>
        void Switch()
        {
            try
            {
                lblNowProcessing.Text = string.Empty;
                prgSyncProgress.Visible = false;

                InitializeProgressBars(true);
                Flip();

                lblNowProcessing.Text = @"LDMoffice - - > Microsoft Outlook";
                SetProgressBarCaption("Initializing...");
                prgSyncProgress.Visible = true;
                Application.DoEvents();

                // With the flag set, the next CompleteSync call goes straight to the final
                // completed screen instead of preparing another pass.
                isExportCompleted = true;
                Application.DoEvents();
            }
            catch (Exception ex) { DisplayError(ex); }
        }

        /// <summary>
        /// Called once per pass. Trace for a profile that imports and exports: the first call
        /// leaves isExportCompleted false, so the else branch sets it and prepares the export
        /// screen. The second call then finishes. For a one-direction profile, the flag becomes
        /// true at once and the first call finishes.
        /// </summary>
        void CompleteSync()
        {
            try
            {
                //if this is being triggered outside of OutlookSynchronizer.NotifyChange()
                if (isExportCompleted == false)
                    isExportCompleted = (syncProfile.Import == false || syncProfile.Export == false);

                if (isExportCompleted)
                {
                    //hide the progress bars
                    prgSyncProgress.Visible = lblNowSyncing.Visible = lblNowProcessing.Visible = false;

                    //show the sync completion label
                    lblSyncCompleted.Visible = true;
                    // The completed screen hides the progress widgets, sets Cancel to Close, and
                    // records syncCompleted.
                    lblStepHeader.Text = "Completed.";
                    lblStepDescription.Text = string.Empty;
                    Application.DoEvents();

                    btnCancel.Text = "Close";
                    syncCompleted = true;

                    //slowly increment the height of the processing page to accomodate the summary
                    int source = pnlSyncSummary.Height;
                    // The summary panel grows to fill the page below the completion label with a
                    // 10-pixel gap. For example, a 400-pixel page with the label at top 50 and
                    // height 20 gives a target of 400 - 80 = 320.
                    int destination = pnlProcessingPage.Height - (lblSyncCompleted.Top + lblSyncCompleted.Height + 10);
                    PullUpSummaryPanel(source, destination);

                    Application.UseWaitCursor = false;
                    Application.DoEvents();

                    //save all changes
                    savedProfiles.Save(profileHome);
                }
                else
                {
                    isExportCompleted = true;

                    if (!syncProfile.Import)
                        CompleteSync();

                    //user wants to export - prepare the screen to notify about the export process
                    if (syncProfile.Export)
                    {
                        // Flip runs before the bars are resized for categories and the direction
                        // label is set to export.
                        Flip();
                        InitializeProgressBars(true);
                        lblNowProcessing.Text = @"LDMoffice - - > Microsoft Outlook";
                        Application.DoEvents();
                    }
                    else        //else complete the sync
                        CompleteSync();
                }
            }
            catch (Exception err) { DisplayError(err); }
        }

        /// <summary>
        /// Grows pnlSyncSummary by 20 pixels per step until source reaches destination, sleeping 30
        /// ms on the UI thread after each DoEvents repaint. The last step can overshoot: from 0 to
        /// 50 takes 3 steps and adds 60 pixels. If source is already at or past destination, the
        /// height does not change.
        /// </summary>
        void PullUpSummaryPanel(int source, int destination)
        {
            try
            {
                int spread = 20;
                short sleeptime = 30;

                while (source < destination)
                {
                    source += spread;
                    pnlSyncSummary.Height += spread;
                    Application.DoEvents();
                    Thread.Sleep(sleeptime);
                }

                Application.DoEvents();
            }
            catch (Exception err) { DisplayError(err); }
        }

        void ToggleSyncItems(bool show)
        {
            try
            {
                // All six row controls first take the show value. When showing, each row is then
                // narrowed to types whose RequireSync is set for the current direction.
                lblAppointments.Visible = prgAppointments.Visible = lblTasks.Visible = prgTasks.Visible = lblContacts.Visible = this.prgContacts.Visible = show;
                if (show)
                {
                    if (SyncTracker.IsImporting)
                    {
                        lblAppointments.Visible = prgAppointments.Visible = syncProfile.Import && syncProfile.Appointments.RequireSync;
                        lblTasks.Visible = prgTasks.Visible = syncProfile.Import && syncProfile.Tasks.RequireSync;
                        lblContacts.Visible = this.prgContacts.Visible = syncProfile.Import && syncProfile.Contacts.RequireSync;
                    }
                    else
                    {
                        lblAppointments.Visible = prgAppointments.Visible = syncProfile.Export && syncProfile.Appointments.RequireSync;
                        lblTasks.Visible = prgTasks.Visible = syncProfile.Export && syncProfile.Tasks.RequireSync;
                        lblContacts.Visible = this.prgContacts.Visible = syncProfile.Export && syncProfile.Contacts.RequireSync;
                    }
                    // Every item bar starts with the "Initializing..." caption until
                    // UpdateItemProgressBar replaces it.
                    prgAppointments.Text = prgTasks.Text = prgContacts.Text = "Initializing...";
                }
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        #endregion

        public event OutlookSyncScheduleChangedDelegate OutlookSyncScheduleChanged;

        private WizardHelper WizardSteps = new WizardHelper();
        /// <summary>
        /// Directory used to load and to save the sync profiles; the constructor sets it from
        /// LDMConfiguration.ConfigFileDirectory.
        /// </summary>
        private string profileHome = string.Empty;
        private int analysisIncrementValue = 1;
        private string currentProfileName = string.Empty;

        /// <summary>
        /// Slots: {0} added count, {1} imported or exported, {2} reconciled count, {3} deleted
        /// count.
        /// </summary>
        private string SUMMARY_TEMPLATE = "{0} {1}, {2} reconciled, {3} deleted.";
        /// <summary>
        /// Slots: {0} added count, {1} imported or exported, {2} deleted count.
        /// </summary>
        private string CONTACT_SUMMARY_TEMPLATE = "{0} {1}, {2} deleted.";
        private bool showDateRangeToolTip = true;
    }
}
