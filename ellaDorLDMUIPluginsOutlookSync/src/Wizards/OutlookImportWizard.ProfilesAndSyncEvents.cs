/*
 * Copies the wizard's control values into the sync profile and schedule, loads saved profiles into
 * the saved and participating list views, and reports errors in a message box. It also relays
 * analysis and synchronization events to the form's progress bars, captions and screens. Handlers
 * run on whatever thread raises the event, so most of them hop to the UI thread with Invoke when
 * InvokeRequired. Next and Back step the wizard through WizardSteps, and reaching the Processing
 * step starts Sync. The methods share syncProfile, schedule, profiles, newProfileItem,
 * analysisIncrementValue, syncingCategories and ignoreEvents with the rest of the form.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

using static ellaDor.LDM.Business.Lite.DataCache;
using ellaDor.LDM.Business.Lite.OutlookSync;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Configuration;
using ellaDor.LDM.Services.Synchronizers.Outlook;
using ellaDor.LDM.UI.Shared;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Shared.LogWriter;
using WizardSteps = ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.WizardHelper;
#endregion

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    public partial class OutlookImportWizard : Form
    {
        #region Private Methods
        #region -- UI Events and Values Update --
        /// <summary>
        /// Copies control values into the profile for the wizard's current step. Only the
        /// ImportExportOptions step does any work; every other step leaves the profile unchanged.
        /// Exceptions go to DisplayError and do not reach the caller.
        /// </summary>
        private void UpdateFromUI()
        {
            try
            {
                switch (WizardSteps.CurrentStep)
                {
                    case WizardSteps.ImportExportOptions:
                        UpdateImportExportSelections();

                        break;

                    case WizardSteps.ProfileSelection:
                        break;

                    case WizardSteps.AnalysingOutlook:
                        break;

                    case WizardSteps.AnalysedResults:
                        break;

                    case WizardSteps.SyncOptions:
                        break;

                    case WizardSteps.SyncSchedule:
                        break;

                    case WizardSteps.Finish:
                        break;
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }
        private void UpdateToUI()
        {
        }
        /// <summary>
        /// Writes every import/export control into syncProfile, in source order. If a step throws,
        /// for example because grdOwners has no active row, DisplayError shows it and the fields
        /// after that step keep their old values.
        /// </summary>
        private void UpdateImportExportSelections()
        {
            try
            {
                // Major Sync Settings
                syncProfile.Import = chkImport.Checked;
                syncProfile.Export = chkExport.Checked;
                syncProfile.SyncDeletes = chkSynchronizeDeletes.Checked;

                // Owner Settings - get the UserID from the selected grid row
                syncProfile.CalendarOwner = Convert.ToInt32(grdOwners.ActiveRow.Cells["UserID"].Value);

                // Appointments and Tasks Settings
                syncProfile.Appointments.RequireSync = chkAppointments.Checked;
                syncProfile.Appointments.Sharing = appointmentSharing.SelectedUsersGroups.Copy();
                syncProfile.Appointments.ExportFolder = appointmentExportFolder.SelectedFolder;
                syncProfile.Appointments.IncludePrivate = chkIncludePrivateAppointments.Checked;
                syncProfile.Appointments.IncludeEWatchAlerts = chkIncludeEwatchAlerts.Checked;

                syncProfile.Tasks.RequireSync = chkTasks.Checked;
                syncProfile.Tasks.Sharing = taskSharing.SelectedUsersGroups.Copy();
                syncProfile.Tasks.ExportFolder = taskExportFolder.SelectedFolder;
                syncProfile.Tasks.IncludePrivate = chkIncludePrivateTasks.Checked;

                // Contacts Settings
                syncProfile.Contacts.RequireSync = chkContacts.Checked;
                // The contacts IncludePrivate flag changes only while contacts sync is on;
                // otherwise the profile keeps its earlier value. The export folder below is
                // assigned either way.
                if (syncProfile.Contacts.RequireSync)
                {
                    syncProfile.Contacts.IncludePrivate = chkIncludePrivateContacts.Checked;
                }
                syncProfile.Contacts.ExportFolder = contactExportFolder.SelectedFolder;

                syncProfile.SyncCategories = chkCategories.Checked;
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }
        /// <summary>
        /// Copies the schedule controls into schedule. IsConfigured becomes true on the first call
        /// and is never reset here.
        /// </summary>
        private void UpdateSchedule()
        {
            try
            {
                schedule.IsScheduled = chkSynchronizeRegularly.Checked;
                if (!schedule.IsConfigured)
                {
                    schedule.IsConfigured = true;
                }
                // Option index 0 maps to Daily and any other index to Once.
                schedule.OccurenceType = (optScheduleType.CheckedIndex == 0) ? ConstantsAndEnums.OccurenceFrequencyInDay.Daily : ConstantsAndEnums.OccurenceFrequencyInDay.Once;
                // The repeat value is read as hours: a value of 3 gives a three-hour TimeSpan. A
                // non-numeric value makes Convert throw, and the fields below are then left as
                // they were.
                schedule.RepeatFrequency = TimeSpan.FromHours(Convert.ToDouble(cbxRepeatPeriod.Value));
                // Only the time-of-day part of the picker value is stored; its date is dropped.
                schedule.StartTime = ((DateTime)dtpScheduleTime.Value).TimeOfDay;
                schedule.ScheduleWindow = new ellaDor.LDM.Shared.Utilities.Structures.DateRange((DateTime)dtpScheduleWindowStart.Value, (DateTime)dtpScheduleWindowEnd.Value);
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }
        #endregion
                
        /// <summary>
        /// Rebuilds both profile lists from the profiles stored under profileHome. Each profile is
        /// added to both lists with its ID string as the key and its Name as the text.
        /// </summary>
        private void LoadSavedProfiles()
        {
            try
            {
                lvSavedProfiles.Items.Clear();
                lvParticipatingProfiles.Items.Clear();
                // A new collection replaces the old one before loading, so entries from an earlier
                // load are not carried over.
                profiles = new OutlookSyncProfiles();

                try
                {
                    // Cast and serialization failures during load are swallowed, so the lists are
                    // filled from whatever the collection holds afterwards, possibly nothing.
                    profiles.Load(profileHome);
                }
                catch (InvalidCastException)
                {
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                }

                foreach (OutlookSyncProfile profile in profiles)
                {
                    lvSavedProfiles.Items.Add(profile.ID.ToString(), profile.Name); ;
                    lvParticipatingProfiles.Items.Add(profile.ID.ToString(), profile.Name);
                }

                // With at least one saved profile, the existing-profile option is selected and
                // HandleProfileOptionChange runs. With none, the ProfileSelection step is excluded
                // from the wizard steps.
                if (lvSavedProfiles.Items.Count > 0)
                {
                    rdoExistingProfile.Checked = true;
                    HandleProfileOptionChange();
                }
                else
                {
                    WizardSteps.Exclude(WizardSteps.ProfileSelection);
                }
            }
            catch (Exception Ex)
            {
                DisplayError(Ex);
            }
        }

        /// <summary>
        /// Saves savedProfiles to profileHome; any failure is shown to the user rather than thrown.
        /// </summary>
        private void SaveCurrentProfile()
        {
            try
            {
                savedProfiles.Save(profileHome);
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// Adds the unsaved profile to, or removes it from, the participating list, keyed by
        /// syncProfile's ID string. On add, the entry becomes the active item and the only
        /// selection, and newProfileItem then points at it. On remove, newProfileItem is left as
        /// is.
        /// </summary>
        private void AddRemoveUnsavedProfile(bool add)
        {
            //If there is no Unsaved Profile, deal out of here (this is a possibility when we are in Edit Mode)
            if (newProfileItem == null) return;

            try
            {
                // The key has the same ID-string form as the keys from LoadSavedProfiles, so a
                // profile that is already listed is not added a second time.
                bool existsInList = lvParticipatingProfiles.Items.Exists(syncProfile.ID.ToString());

                if (add)
                {
                    if (!existsInList)
                    {
                        lvParticipatingProfiles.Items.Add(syncProfile.ID.ToString(), syncProfile.Name);
                    }

                    //Make the Unsaved Profile active
                    lvParticipatingProfiles.Items[syncProfile.ID.ToString()].Activate();
                    // The selection is cleared first so that only the activated entry ends up
                    // selected.
                    lvParticipatingProfiles.SelectedItems.Clear();
                    lvParticipatingProfiles.SelectedItems.Add(lvParticipatingProfiles.ActiveItem);

                    newProfileItem = lvParticipatingProfiles.ActiveItem;
                }
                else
                {
                    if (existsInList)
                    {
                        lvParticipatingProfiles.Items.Remove(lvParticipatingProfiles.Items[syncProfile.ID.ToString()]);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// Disabling unchecks the box before disabling it. Enabling only re-enables it and leaves
        /// the checked state alone. All exceptions are ignored.
        /// </summary>
        private void ToggleScheduleStatus(bool enable)
        {
            //Forcefully uncheck chkSynchronizeRegularly to reset any previous Schedule state
            //This is especially important in EditMode

            try
            {
                if (!enable)
                {
                    chkSynchronizeRegularly.Checked = false;
                }
                chkSynchronizeRegularly.Enabled = enable;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a message from a fixed heading, the exception's Message and its StackTrace,
        /// separated by blank lines, and passes it to the string overload. Inner exceptions are not
        /// included. Failures while reporting are swallowed, so this method does not throw.
        /// </summary>
        private void DisplayError(Exception ex)
        {
            try
            {
                string message = "An unexpected error was encountered. Details given below:\r\n\r\n";
                {
                    message += ex.Message + "\r\n\r\n";
                    message += ex.StackTrace;
                }

                DisplayError(message);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a modal OK box with the Hand icon; any exception from showing it is ignored.
        /// </summary>
        private void DisplayError(string message)
        {
            try
            {
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks OutlookCore.SelectFolder for a folder of the requested type. On a type mismatch the
        /// user is asked Yes/No, and No leaves target untouched. Otherwise target shows the folder
        /// Name and stores the folder ID in its Tag.
        /// </summary>
        private void SelectFolder(UltraTextEditor target, OutlookFolderType folderType)
        {
            try
            {
                OutlookFolderInfo FolderPath = new OutlookFolderInfo();
                // The result of SelectFolder replaces the instance created on the line above.
                FolderPath = OutlookCore.SelectFolder(folderType);

                if (!(FolderPath.IsTypeMatch))
                {
                    if (MessageBox.Show("Type Mismatch.", "Folder Type Mismatch", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                target.Text = FolderPath.Name;
                target.Tag = FolderPath.ID;
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        private bool ValidateExportOptions()
        {
            try
            {


                return true;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Sharing pickers need Import plus their item type, and export folders need Export plus
        /// their item type. Example: Export and Contacts checked with Import unchecked enables the
        /// contact export folder and disables both sharing pickers. Contacts have no sharing picker
        /// here. Errors are ignored.
        /// </summary>
        private void SetImportExportOptions()
        {
            try
            {
                lblAppointmentSharing.Enabled = appointmentSharing.Enabled = (chkImport.Checked && chkAppointments.Checked);
                lblTaskSharing.Enabled = taskSharing.Enabled = (chkImport.Checked && chkTasks.Checked);

                lblAppointmentExportFolder.Enabled = appointmentExportFolder.Enabled = (chkExport.Checked && chkAppointments.Checked);
                lblTaskExportFolder.Enabled = taskExportFolder.Enabled = (chkExport.Checked && chkTasks.Checked);
                lblContactExportFolder.Enabled = contactExportFolder.Enabled = (chkExport.Checked && chkContacts.Checked);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The three IncludePrivate boxes are enabled only when calendarOwner equals the current
        /// user's ID. Example: the current user is 5 and the owner is 7. For a new profile the
        /// boxes are disabled, cleared, and the message is shown. For an existing profile they are
        /// disabled but keep their checks, and no message is shown. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        private void SetPrivateOptions(int calendarOwner)
        {
            try
            {
                bool syncForAnotherUser = (!syncProfile.IsExisting);

                chkIncludePrivateAppointments.Enabled = chkIncludePrivateTasks.Enabled = chkIncludePrivateContacts.Enabled = (calendarOwner.Equals(GlobalRepository.Common.UserId));

                if (syncForAnotherUser && !(GlobalRepository.Common.UserId.Equals(calendarOwner)))
                {
                    chkIncludePrivateAppointments.Checked = chkIncludePrivateTasks.Checked = chkIncludePrivateContacts.Checked = false;

                    MessageBox.Show(
                        "You are setting up Outlook Synchronization for a different user.\r\n" +
                        "Private Appointments, Tasks & Contacts of user '" + UsersAndGroups.GetUserNameFromId(calendarOwner) + "' will not be included while synchronizing with Outlook.",
                        "Outlook Sync", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region -- Sync Event Listeners --
        /// <summary>
        /// Attaches fifteen handlers: three for analysis progress and twelve for the
        /// synchronization lifecycle. Each += adds another subscription, so a second call before
        /// UnregisterAsListener would deliver every event twice.
        /// </summary>
        private void RegisterAsListener()
        {
            //Analysis
            OutlookBase.DataStoreCountResolved += OutlookBase_DataStoreCountResolved;
            OutlookBase.DataStoreProcessed += OutlookBase_DataStoreProcessed;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.AnalysisCompleted += Synchronizer_AnalysisCompleted;

            //Synchronization
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncInitialized += Synchronizer_SyncInitialized;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategorySyncStarted += Synchronizer_CategorySyncStarted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategorySyncCompleted += Synchronizer_CategorySyncCompleted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ProgressChanged += Synchronizer_ProgressChanged;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategoryProgressChanged += Synchronizer_CategoryProgressChanged;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncStarted += Synchronizer_SyncStarted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncCompleted += Synchronizer_SyncCompleted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncStarted += Synchronizer_ItemSyncStarted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.FinalizingItemSync += Synchronizer_FinalizingItemSync;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncCompleted += Synchronizer_ItemSyncCompleted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncAborted += Synchronizer_ItemSyncAborted;
            ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.ReadyToSwitch += Synchronizer_ReadyToSwitch;
        }

        /// <summary>
        /// Detaches the same fifteen handlers that RegisterAsListener attaches. Any exception is
        /// ignored so that teardown continues.
        /// </summary>
        private void UnregisterAsListener()
        {
            try
            {
                //Analysis
                OutlookBase.DataStoreCountResolved -= OutlookBase_DataStoreCountResolved;
                OutlookBase.DataStoreProcessed -= OutlookBase_DataStoreProcessed;
                // The shorter namespace-relative path names the same SyncTracker as the fully
                // qualified lines.
                Services.Synchronizers.Outlook.SyncTracker.Notifiers.AnalysisCompleted -= Synchronizer_AnalysisCompleted;

                //Synchronization
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncInitialized -= Synchronizer_SyncInitialized;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategorySyncStarted -= Synchronizer_CategorySyncStarted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategorySyncCompleted -= Synchronizer_CategorySyncCompleted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ProgressChanged -= Synchronizer_ProgressChanged;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.CategoryProgressChanged -= Synchronizer_CategoryProgressChanged;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncStarted -= Synchronizer_SyncStarted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.SyncCompleted -= Synchronizer_SyncCompleted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncStarted -= Synchronizer_ItemSyncStarted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.FinalizingItemSync -= Synchronizer_FinalizingItemSync;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncCompleted -= Synchronizer_ItemSyncCompleted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Notifiers.ItemSyncAborted -= Synchronizer_ItemSyncAborted;
                ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.ReadyToSwitch -= Synchronizer_ReadyToSwitch;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Advances the analysis bar by analysisIncrementValue for each processed data store.
        /// Invoke blocks until the UI thread has applied the increment. DoEvents then pumps pending
        /// messages so the bar repaints during a long analysis.
        /// </summary>
        private void OutlookBase_DataStoreProcessed()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() =>
                {
                    prgAnalysis.IncrementValue(analysisIncrementValue);
                }));
            }
            else
            {
                prgAnalysis.IncrementValue(analysisIncrementValue);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Integer division happens before Convert.ToDecimal, so the fraction is already dropped: a
        /// count of 4 gives 198 / 4 = 49, and four stores add 196 in total. A count of 0 throws
        /// DivideByZeroException, which this handler does not catch. The field is written on the
        /// raising thread without Invoke.
        /// </summary>
        private void OutlookBase_DataStoreCountResolved(int count)
        {
            analysisIncrementValue = Convert.ToInt32(Math.Floor(Convert.ToDecimal(198 / count)));
        }

        /// <summary>
        /// Adds a fixed 200 to the analysis bar on the UI thread, then pumps messages so the bar
        /// repaints.
        /// </summary>
        private void Outlook2LDMTranslator_TasksLoaded()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    prgAnalysis.IncrementValue(200);
                });
            }
            else
            {
                prgAnalysis.IncrementValue(200);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Adds a fixed 100 to the analysis bar on the UI thread, then pumps messages so the bar
        /// repaints.
        /// </summary>
        private void Outlook2LDMTranslator_AppointmentsLoaded()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    prgAnalysis.IncrementValue(100);
                });
            }
            else
            {
                prgAnalysis.IncrementValue(100);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Passes the appointment, task and contact progress values to UpdateProgress on the UI
        /// thread. Exceptions are swallowed so they do not reach the code raising the event.
        /// </summary>
        private void Synchronizer_ProgressChanged(int appointmentProgress, int taskProgress, int contactProgress)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)delegate
                    {
                        UpdateProgress(appointmentProgress, taskProgress, contactProgress);
                    });
                }
                else
                {
                    UpdateProgress(appointmentProgress, taskProgress, contactProgress);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// syncingCategories is cleared on the raising thread before the caption changes back to
        /// the initializing text.
        /// </summary>
        private void Synchronizer_CategorySyncCompleted()
        {
            try
            {
                syncingCategories = false;

                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { SetProgressBarCaption("Initializing Sync ..."); }));
                }
                else
                {
                    SetProgressBarCaption("Initializing Sync ...");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the sync bar maximum to the category item count from SyncTracker.Counts before any
        /// category progress arrives. The two Invoke calls run in order because each one blocks
        /// until it finishes.
        /// </summary>
        private void Synchronizer_CategorySyncStarted()
        {
            try
            {
                syncingCategories = true;

                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { prgSyncProgress.Maximum = ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Counts.Categories.Items; }));
                    Invoke((MethodInvoker)(() => { SetProgressBarCaption("Synchronizing Categories..."); }));
                }
                else
                {
                    prgSyncProgress.Maximum = ellaDor.LDM.Services.Synchronizers.Outlook.SyncTracker.Counts.Categories.Items;
                    SetProgressBarCaption("Synchronizing Categories...");
                }

                Application.DoEvents();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Once analysis ends, the progress bars are set up on the UI thread, passing whether this
        /// profile syncs categories.
        /// </summary>
        private void Synchronizer_AnalysisCompleted()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { InitializeProgressBars(syncProfile.SyncCategories); }));
                }
                else
                {
                    InitializeProgressBars(syncProfile.SyncCategories);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the wizard to the Processing screen and hides Back and Next. Unlike the other
        /// handlers here, it updates controls without an InvokeRequired check, and it rethrows
        /// exceptions.
        /// </summary>
        private void Synchronizer_SyncInitialized()
        {
            try
            {
                btnBack.Visible = btnNext.Visible = false;

                //Now since we have already displayed the screen, we let it try another Display
                if (WizardSteps.CurrentStep != WizardSteps.Processing)
                {
                    // The step is set only if it is not already Processing; the current screen is
                    // redisplayed either way.
                    WizardSteps.CurrentStep = WizardSteps.Processing;
                }

                DisplayScreen(WizardSteps.CurrentStep);

                Application.DoEvents();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally block restores the Synchronize Now button, hides the initializing
                // label and re-enables the profile panel, even when DisplayScreen throws.
                btnSynchronizeNow.Visible = true;
                lblInitializingSync.Visible = false;
                pnlProfileSelectionPage.Enabled = true;
            }
        }
        /// <summary>
        /// Runs Switch on the UI thread; any exception is ignored.
        /// </summary>
        private void Synchronizer_ReadyToSwitch()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { Switch(); }));
                }
                else
                {
                    Switch();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the completion header from the result before CompleteSync runs. Because Invoke
        /// blocks, the two calls keep this order.
        /// </summary>
        private void Synchronizer_SyncCompleted(ConstantsAndEnums.NotifyEvents result)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { SetSyncCompletedHeader(result); }));
                    Invoke((MethodInvoker)(() => { CompleteSync(); }));
                }
                else
                {
                    SetSyncCompletedHeader(result);
                    CompleteSync();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the caption, then resets the bars with false, so the category bar is not set up for
        /// this phase.
        /// </summary>
        private void Synchronizer_SyncStarted()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { SetProgressBarCaption("Synchronizing Outlook Data... [Formatted]"); }));
                    Invoke((MethodInvoker)(() => { InitializeProgressBars(false); }));
                }
                else
                {
                    SetProgressBarCaption("Synchronizing Outlook Data... [Formatted]");
                    InitializeProgressBars(false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the single category progress value to the one-argument UpdateProgress overload on
        /// the UI thread.
        /// </summary>
        private void Synchronizer_CategoryProgressChanged(int categoryProgress)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { UpdateProgress(categoryProgress); }));
                }
                else
                {
                    UpdateProgress(categoryProgress);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Calls UpdateItemProgressBar with false when an item type starts; ItemSyncCompleted calls
        /// it with true.
        /// </summary>
        private void Synchronizer_ItemSyncStarted(OutlookSyncItems item)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { UpdateItemProgressBar(item, false); }));
                }
                else
                {
                    UpdateItemProgressBar(item, false);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the item type that is being finalized to NotifyFinalizing on the UI thread.
        /// </summary>
        private void Synchronizer_FinalizingItemSync(OutlookSyncItems item)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { NotifyFinalizing(item); }));
                }
                else
                {
                    NotifyFinalizing(item);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Marks the item type's bar as completed by calling UpdateItemProgressBar with true.
        /// </summary>
        private void Synchronizer_ItemSyncCompleted(OutlookSyncItems item)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { UpdateItemProgressBar(item, true); }));
                }
                else
                {
                    UpdateItemProgressBar(item, true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the abort for that item type through DisplayAborted on the UI thread; exceptions
        /// are ignored.
        /// </summary>
        private void Synchronizer_ItemSyncAborted(OutlookSyncItems item)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { DisplayAborted(item); }));
                }
                else
                {
                    DisplayAborted(item);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ButtonClick Events

        /// <summary>
        /// The step advances only when ProcessNext succeeds. Increment returns the new step for
        /// DisplayScreen. If the new step is Processing, DoEvents lets the screen paint before Sync
        /// runs.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                //Process the Next button only if the Current Page is processed successfully
                if (ProcessNext())
                {
                    DisplayScreen(WizardSteps.Increment());
                    if (WizardSteps.CurrentStep == WizardSteps.Processing)
                    {
                        Application.DoEvents();
                        Sync();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // ProcessPrevious runs and its result is not checked, so the step always moves
                // back unless something throws.
                ProcessPrevious();
                DisplayScreen(WizardSteps.Decrement());
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region CheckChanged Events

        private void chkNoOutlookHelp_CheckedChanged(object sender, EventArgs e)
        {
            // ignoreEvents stops the paired instructions checkbox from calling back into this
            // handler while it is being toggled. It is checked before the try, so the finally
            // block clears only the flag this handler set.
            if (ignoreEvents) return;

            // The wait cursor is turned on and messages are pumped so the cursor shows before the
            // configuration write.
            try
            {
                Application.UseWaitCursor = true;
                Application.DoEvents();
                ignoreEvents = true;

                //Toggle the chkShowOutlookInstructions
                chkShowOutlookInstructions.Checked = !chkNoOutlookHelp.Checked;

                if (chkNoOutlookHelp.Checked)
                {
                    // Checking the no-help box drops the WorkingWithOutlook step; unchecking it
                    // includes the step again.
                    WizardSteps.Exclude(WizardSteps.WorkingWithOutlook);
                }
                else
                {
                    WizardSteps.Include(WizardSteps.WorkingWithOutlook);
                }

                #region Write User Preference to Configuration
                // The stored preference is the inverse of the checkbox and is written to the
                // General configuration section at once.
                GlobalRepository.Configuration.General.DisplayOutlookHelp = !chkNoOutlookHelp.Checked;
                LDMConfiguration.Write(ConstantsAndEnums.ConfigurationItems.General);
                #endregion
                ignoreEvents = false;
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
            finally
            {
                // The flag and the wait cursor are reset even when the configuration write throws.
                ignoreEvents = false;
                Application.UseWaitCursor = false;
                Application.DoEvents();
            }
        }
        #endregion
    }
}
