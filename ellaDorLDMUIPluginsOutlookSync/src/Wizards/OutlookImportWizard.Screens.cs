/*
 * Builds and drives the screens of the Outlook import wizard. InitializeUI docks every page panel
 * to fill the form, registers each panel in WizardSteps under its step, fills the time and hour
 * combos, creates the sharing and folder selector controls at runtime, applies defaults and shows
 * the current step through DisplayScreen. Other methods move values between the shared syncProfile
 * and the controls, and they need ResolveSelectedDataStore to have set selectedDataStore first.
 * The ignoreEvents field is raised while checkboxes are set in bulk and lowered again in finally
 * blocks. Errors go to DisplayError or are swallowed, so the wizard stays open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using ellaDor.LDM.Configuration;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.Shared.Utilities.OutlookSync;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;
using ellaDor.LDM.UI.Plugins.OutlookSync.Properties;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.Controls;
using CalendarItemTypes = ellaDor.LDM.Shared.Utilities.ConstantsAndEnums.CalendarItemTypes;




namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
	public partial class OutlookImportWizard : System.Windows.Forms.Form
	{
		#region Creation
        /// <summary>
        /// Plays a flip animation on lblNowSyncing on the UI thread. Thread.Sleep blocks the thread
        /// and Application.DoEvents pumps messages so each frame gets painted. The pauses add up to
        /// 1000 + 4 × 75 = 1300 ms. The method then hides the sync items and resets the three count
        /// labels.
        /// </summary>
        private void Flip()
        {
            try
            {
                //Flip and hide the normal & synchronizing icons
                int iWaitTimer = 75;
                lblNowSyncing.Appearance.Image = Resources.O2F;
                Application.DoEvents();
                Thread.Sleep(1000);

                // RotateFlip turns the Bitmap object itself, so it is assigned back to the label
                // to make the label pick up the turned image.
                Bitmap flipImg = (Bitmap)lblNowSyncing.Appearance.Image;
                flipImg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                lblNowSyncing.Appearance.Image = flipImg;
                lblNowSyncing.Appearance.AlphaLevel = 100;
                Application.DoEvents();
                Thread.Sleep(iWaitTimer);
                flipImg = (Bitmap)lblNowSyncing.Appearance.Image;
                flipImg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                lblNowSyncing.Appearance.Image = flipImg;
                lblNowSyncing.Appearance.AlphaLevel = 50;
                Application.DoEvents();
		lblNowSyncing.Appearance.AlphaLevel = 1;

                // The second half starts from the F2O image turned 180 degrees, and two more
                // 90-degree turns follow: 180 + 90 + 90 = 360 degrees in all.
                flipImg = (Bitmap)Resources.F2O;
                flipImg.RotateFlip(RotateFlipType.Rotate180FlipNone);
                lblNowSyncing.Appearance.Image = flipImg;
                Thread.Sleep(iWaitTimer);
                flipImg = (Bitmap)lblNowSyncing.Appearance.Image;
                flipImg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                lblNowSyncing.Appearance.Image = flipImg;
                lblNowSyncing.Appearance.AlphaLevel = 50;
                Application.DoEvents();
                Thread.Sleep(iWaitTimer);
                flipImg = (Bitmap)lblNowSyncing.Appearance.Image;
                flipImg.RotateFlip(RotateFlipType.Rotate90FlipNone);
                lblNowSyncing.Appearance.Image = flipImg;
                lblNowSyncing.Appearance.AlphaLevel = 100;
                Application.DoEvents();
                Thread.Sleep(iWaitTimer);

                lblNowSyncing.Appearance.AlphaLevel = 0;
                Application.DoEvents();
                ToggleSyncItems(false);
                Application.DoEvents();
                // The chained assignment clears the image of all three labels.
                lblAppointments.Appearance.Image = lblTasks.Appearance.Image = lblContacts.Appearance.Image = null;
                lblAppointments.Text = "Appointments: ";
                lblTasks.Text = "Tasks:";
                lblContacts.Text = "Contacts:";
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }

        /// <summary>
        /// Shows lblNowSyncing by starting it at alpha 1, stepping to 50 and then 100 with 75 ms
        /// pauses, and finally setting 0. A DoEvents after each change lets each step paint before
        /// the thread sleeps.
        /// </summary>
        private void FadeIn()
        {
            try
            {
                int iWaitTimer = 75;
                lblNowSyncing.Appearance.AlphaLevel = 1;
                lblNowSyncing.Visible = true;
                lblNowSyncing.Appearance.Image = Resources.O2F;
                Application.DoEvents();
                lblNowSyncing.Appearance.AlphaLevel = 50;
                Application.DoEvents();
                Thread.Sleep(iWaitTimer);
                lblNowSyncing.Appearance.AlphaLevel = 100;
                Application.DoEvents();
                Thread.Sleep(iWaitTimer);
                lblNowSyncing.Appearance.AlphaLevel = 0;
                Application.DoEvents();
            }
            catch (Exception err)
            {
                DisplayError(err);	
            }
        }
        #endregion

		#region Initialization
        /// <summary>
        /// The order matters here. Screens must be registered and CurrentStep set before
        /// DisplayScreen looks up Screens[currentStep]. LoadHoursOfDay must fill cbxRepeatPeriod
        /// before SetDefaults selects index 1.
        /// </summary>
        private void InitializeUI()
        {
            try
            {
                //Set UI properties
                pnlWelcome.Dock = pnlPageContainer.Dock = pnlWorkingWithOutlook.Dock =
                    pnlProfileSelectionPage.Dock = pnlAnalysisPage.Dock = pnlAnalysedResultsPage.Dock =
                    pnlSyncOptions.Dock = pnlImportExportOptionsPage.Dock =
                    pnlSchedulePage.Dock = pnlProcessingPage.Dock = pnlFinish.Dock = DockStyle.Fill;

                //Assing screen to categories
                pnlWelcome.Name = OutlookSyncWizardSteps.Welcome.ToString();

                WizardSteps.Screens.Add(OutlookSyncWizardSteps.Welcome, pnlWelcome);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.WorkingWithOutlook, pnlWorkingWithOutlook);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.SyncOptions, pnlSyncOptions);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.ProfileSelection, pnlProfileSelectionPage);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.AnalysingOutlook, pnlAnalysisPage);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.AnalysedResults, pnlAnalysedResultsPage);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.ImportExportOptions, pnlImportExportOptionsPage);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.SyncSchedule, pnlSchedulePage);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.Finish, pnlFinish);
                WizardSteps.Screens.Add(OutlookSyncWizardSteps.Processing, pnlProcessingPage);
                // Starting at Welcome makes the first DisplayScreen call show the welcome page
                // with Back disabled.
                WizardSteps.CurrentStep = OutlookSyncWizardSteps.Welcome;

                LoadHoursOfDay();
                LoadUsers();
                LoadScheduleWindowTimes();
                LoadQuickHelp();

                InitializeSharingControl();
                InitializeFolderSelectorControl();
                SetDefaults();
                DisplayScreen(WizardSteps.CurrentStep);
                LoadSavedProfiles();
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }

       
        //Initialize the Sharing Selector control
        private void InitializeSharingControl()
        {
            // Both sharing selectors use one left position taken from the appointment label, so
            // they line up in one column. Each takes its vertical position from its own label's
            // Top.
            try
            {
                appointmentSharing = new SharingSelector(CalendarItemTypes.Appointments);
                // For example, a label width of 120 and a selector width of 100 give a left
                // position of 120 - 100 + 3 = 23.
                int iLeftPos = (lblAppointmentSharing.Width - appointmentSharing.Width) + 3;
                pnlAppointmentOptions.Controls.Add(appointmentSharing);
                appointmentSharing.Location = new Point(iLeftPos, lblAppointmentSharing.Top);
                // BringToFront keeps the new selector above controls already in the panel, such as
                // the label at the same Top.
                appointmentSharing.BringToFront();

                taskSharing = new SharingSelector(CalendarItemTypes.Tasks);
                pnlTaskOptions.Controls.Add(taskSharing);
                taskSharing.Location = new Point(iLeftPos, lblTaskSharing.Top);
                taskSharing.BringToFront();
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }

        private void InitializeRangeSelectorControl()
        {
        }

        //Initialize the Folder Selection control
        private void InitializeFolderSelectorControl()
        {
            try
            {
                //Appointment export folder
                appointmentExportFolder = new FolderSelector(OutlookFolderType.CalendarFolders);
                int iLeftPos = (lblAppointmentExportFolder.Width - appointmentExportFolder.Width) + 3;
                pnlAppointmentOptions.Controls.Add(appointmentExportFolder);
                appointmentExportFolder.Location = new Point(iLeftPos, lblAppointmentExportFolder.Top);
                appointmentExportFolder.BringToFront();

                //Task export folder
                taskExportFolder = new FolderSelector(OutlookFolderType.TaskFolders);
                pnlTaskOptions.Controls.Add(taskExportFolder);
                taskExportFolder.Location = new Point(iLeftPos, lblTaskExportFolder.Top);
                taskExportFolder.BringToFront();

                //Contact export folder
                contactExportFolder = new FolderSelector(OutlookFolderType.ContactFolders);
                pnlImportExportOptions.Controls.Add(contactExportFolder);
                // Unlike the two selectors above, this one adds the label's Left and has no +3
                // offset, so its right edge meets the label's right edge. For example, Left 10,
                // label width 150 and selector width 100 give 60, and 60 + 100 = 160.
                iLeftPos = (lblContactExportFolder.Left + (lblContactExportFolder.Width - contactExportFolder.Width));
                contactExportFolder.Location = new Point(iLeftPos, lblContactExportFolder.Top);
                contactExportFolder.BringToFront();
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }

        /// <summary>
        /// Reads the cached active user list. Any exception from the cache is reported through
        /// DisplayError.
        /// </summary>
        private void LoadUsers()
        {
            try
            {
                object activeUsers = DataCache.UsersAndGroups.ActiveUsersAsList;
            }
            catch(System.Exception err)
            {
                DisplayError(err);
            }
        }

        private void LoadQuickHelp()
        {
            try
            {
                if(GlobalRepository.Configuration.General.UseWebService)
                {
                    helpViewer.Navigate(GlobalRepository.Configuration.General.HelpFolderPath.Replace("\\","/") + "OutlookSyncQuickHelp.htm");
                }
                else
                {
                    helpViewer.Navigate(@"file://" + GlobalRepository.Configuration.General.HelpFolderPath + "OutlookSyncQuickHelp.htm");			
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills both window combos with 48 half-hour slots. Each item has the DateTime as its
        /// value and the short time as its text.
        /// </summary>
        private void LoadScheduleWindowTimes()
        {
            try
            {
                cbxScheduleWindowStart.Items.Clear();
                cbxScheduleWindowEnd.Items.Clear();
                DateTime windowTime = DateTime.Today;
                for (int i = 0; i < 48; i++)
                {
                    // The start list gets 00:00 to 23:30. The end list is added after the
                    // 30-minute step, so it gets 00:30 through 24:00, which is the next day's
                    // midnight.
                    cbxScheduleWindowStart.Items.Add(windowTime, windowTime.ToShortTimeString());
                    windowTime = windowTime.AddMinutes(30);
                    cbxScheduleWindowEnd.Items.Add(windowTime, windowTime.ToShortTimeString());
                }
                // Dropping the last end item removes that next-day midnight, leaving 47 end times
                // from 00:30 to 23:30.
                cbxScheduleWindowEnd.Items.RemoveAt(cbxScheduleWindowEnd.Items.Count - 1);
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }
		#endregion

        #region Navigation
        /// <summary>
        /// Welcome and Finish are shown or hidden explicitly. Other pages are only made visible, so
        /// a page shown earlier stays visible under the current one. Back is disabled on Welcome,
        /// and Next reads Finish on the Finish step.
        /// </summary>
        private void DisplayScreen(OutlookSyncWizardSteps currentStep)
        {
            try
            {

                //Step 1: Toggle visibility for the welcome & finish page
                pnlWelcome.Visible = currentStep == OutlookSyncWizardSteps.Welcome;
                pnlFinish.Visible = currentStep == OutlookSyncWizardSteps.Finish;

                //Step 2: Navigation button behavior
                btnBack.Enabled = currentStep != OutlookSyncWizardSteps.Welcome;
                btnNext.Text = currentStep != OutlookSyncWizardSteps.Finish ? "Next >" : "Finish";

                //Dynamically repopulate the labels
                lblStepHeader.Text = WizardSteps.StepHeader.Header;
                lblStepDescription.Text = WizardSteps.StepHeader.Description;

                // All panels fill the form, so BringToFront decides which visible page the user
                // actually sees.
                WizardSteps.Screens[currentStep].Visible = true;
                WizardSteps.Screens[currentStep].BringToFront();


                //Begin the process of anaysis
                if (currentStep == OutlookSyncWizardSteps.AnalysingOutlook && !isAnalysed)
                    Analyse();
                else if (currentStep == OutlookSyncWizardSteps.WorkingWithOutlook)
                    LoadQuickHelp();
                else if (currentStep == OutlookSyncWizardSteps.ImportExportOptions && showDateRangeToolTip)
                {
                    // Clearing the flag means only the first visit to ImportExportOptions takes
                    // this branch.
                    showDateRangeToolTip = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
        }

        private void SetDefaults()
        {
            
            try
            {
                chkShowOutlookInstructions.Checked = GlobalRepository.Configuration.General.DisplayOutlookHelp;
                // When Outlook help display is off, the WorkingWithOutlook step is dropped from
                // the wizard.
                if (!GlobalRepository.Configuration.General.DisplayOutlookHelp)
                    WizardSteps.Exclude(OutlookSyncWizardSteps.WorkingWithOutlook);
                rdoNewProfile.Checked = true;
                // With New Profile checked, this hides the existing-profile details and disables
                // the saved profile list.
                HandleProfileOptionChange();

                //Import/Export Options
                ignoreEvents = true;
                // The chained assignment checks all four boxes while ignoreEvents is raised. The
                // finally block lowers it again even if an assignment throws.
                chkAppointments.Checked =
                chkTasks.Checked =
                chkContacts.Checked =
                chkCategories.Checked = true;
                ignoreEvents = false;

                //Schedule info
                optScheduleType.CheckedIndex = 1;
                // LoadHoursOfDay adds the hours 1 to 23, so index 1 is 2 hours.
                cbxRepeatPeriod.SelectedIndex = 1;
                // The company work day start and end are offsets from today's midnight. For
                // example, an 08:00 offset becomes today at 08:00.
                dtpScheduleWindowStart.Value = DateTime.Today.Add(LDMConfiguration.Settings.Calendar.Company.Display.WorkDayStart);
                dtpScheduleWindowEnd.Value = DateTime.Today.Add(LDMConfiguration.Settings.Calendar.Company.Display.WorkDayEnd);
                chkSaveProfile.Checked = true;

                //Height of the owner grid & sync summary panel
                grpOwners.Height = 200;
                pnlSyncSummary.Height = 120;
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
            finally
            {
                ignoreEvents = false;
            }
        }

        /// <summary>
        /// Sets the three navigation buttons in one call and ignores any error.
        /// </summary>
        private void ToggleNavigation(bool enableBack, bool enableNext, bool enableCancel)
        {
            try
            {
                btnBack.Enabled = enableBack; btnNext.Enabled = enableNext; btnCancel.Enabled = enableCancel;
            }
            catch (Exception)
            { }
        }

        private void ToggleWaitCursor(bool useWaitCursor)
        {
            try
            {
                // DoEvents lets the cursor change show before any blocking work that follows.
                UseWaitCursor = useWaitCursor;
                Application.DoEvents();
            }
            catch (Exception)
            { }
        }
        #endregion

        #region Events
        private void LoadHoursOfDay()
        {
            try
            {
                // Adds the values 1 to 23 and leaves 24 out. Items are appended without clearing,
                // so this must run only once.
                for (int i = 1; i < 24; i++)
                    cbxRepeatPeriod.Items.Add(i, i.ToString());
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Copies the profile into the sync option controls. There is no try block, so exceptions
        /// reach the caller. The conflict combo holds the integer value of the ConflictResolution
        /// enum.
        /// </summary>
        private void SetSyncOptions()
        {
            chkImport.Checked = syncProfile.Import;
            chkExport.Checked = syncProfile.Export;
            chkSynchronizeDeletes.Checked = syncProfile.SyncDeletes;
            cbxConflictResolution.Value = (int)syncProfile.OnConflict;
        }

        /// <summary>
        /// Writes the controls back into syncProfile in order. If the conflict conversion throws,
        /// the first three settings have already been written and the error is ignored.
        /// </summary>
        private void ResolveSyncOptions()
        {
            try
            {
                syncProfile.Import = chkImport.Checked;
                syncProfile.Export = chkExport.Checked;
                syncProfile.SyncDeletes = chkSynchronizeDeletes.Checked;
                // An empty combo value (null) converts to 0 through Convert.ToInt32 before the
                // cast back to the enum.
                syncProfile.OnConflict = (ConflictResolution)(Convert.ToInt32(cbxConflictResolution.Value));
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Scans only the top-level tree nodes, and the first checked node wins. It sets the
        /// selectedDataStore field as well as both ref arguments. If no node is checked, or a Tag
        /// is not a DataStore, the field and the arguments keep their earlier values.
        /// </summary>
        private void ResolveSelectedDataStore(ref string storeID, ref string storeName)
        {
            try
            {
                foreach (UltraTreeNode tn in tvAnalysedResults.Nodes)
                {
                    if (tn.CheckedState == CheckState.Checked)
                    {
                        selectedDataStore = (DataStore)tn.Tag;
                        storeID = selectedDataStore.ID;
                        storeName = selectedDataStore.Name;
                        break;
                    }
                }
                
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Fills the import/export page from syncProfile. It needs selectedDataStore and the
        /// selector controls created in InitializeSharingControl and
        /// InitializeFolderSelectorControl. A null there sends the error to DisplayError and leaves
        /// the later controls unset.
        /// </summary>
        private void UpdateImportExportOptions()
        {
            try
            {
                // A new profile has no owner yet, so the current user is preselected.
                // PreselectOwner also falls back to the current user if the saved owner is not in
                // the grid.
                int iCalendarOwner = (syncProfile.IsExisting) ? syncProfile.CalendarOwner : GlobalRepository.Common.UserId;
                PreselectOwner(iCalendarOwner);

                ignoreEvents = true;
                //Appointment
                chkAppointments.Checked = syncProfile.Appointments.RequireSync;
                chkIncludePrivateAppointments.Checked = syncProfile.Appointments.IncludePrivate;
                chkIncludeEwatchAlerts.Checked = syncProfile.Appointments.IncludeEWatchAlerts;
                appointmentSharing.PreselectUsersAndGroups(syncProfile.Appointments.Sharing, true, false);
                // Each folder selector gets the store's folder list and then the store ID.
                appointmentExportFolder.Folders = selectedDataStore.CalendarFolders;
                appointmentExportFolder.StoreID = selectedDataStore.ID;

                //Tasks
                chkTasks.Checked = syncProfile.Tasks.RequireSync;
                chkIncludePrivateTasks.Checked = syncProfile.Tasks.IncludePrivate;
                taskSharing.PreselectUsersAndGroups(syncProfile.Tasks.Sharing, true, false);
                taskExportFolder.Folders = selectedDataStore.TaskFolders;
                taskExportFolder.StoreID = selectedDataStore.ID;

                //Contacts
                chkContacts.Checked = syncProfile.Contacts.RequireSync;
                chkIncludePrivateContacts.Checked = syncProfile.Contacts.IncludePrivate;
                contactExportFolder.Folders = selectedDataStore.ContactFolders;
                contactExportFolder.StoreID = selectedDataStore.ID;
                ignoreEvents = false;

                //Categories
                chkCategories.Checked = syncProfile.SyncCategories;
            }
            catch (Exception err)
            {
                DisplayError(err);
            }
            finally
            {
                ignoreEvents = false;
            }
        }

        /// <summary>
        /// A zero or negative ID means the current user. The search matches on the UserID cell of
        /// each grid row.
        /// </summary>
        private void PreselectOwner(int ownerID)
        {
            try
            {
                bool ownerFound = false;
                if (ownerID <= 0) ownerID = GlobalRepository.Common.UserId;
                foreach (UltraGridRow currRow in grdOwners.Rows)
                {
                    if (Convert.ToInt32(currRow.Cells["UserID"].Value).Equals(ownerID))
                    {
                        // CurrentRowChanged is switched off just before Activate, so choosing the
                        // row in code does not raise that event. The finally block turns it back
                        // on whenever the method exits.
                        grdOwners.EventManager.SetEnabled(GridEventIds.CurrentRowChanged, false);
                        currRow.Activate();
                        ownerFound = true;
                        break;
                    }
                }
                // Retries once with the current user. The nested call cannot recurse again because
                // its ID equals the current user. If that user is missing too, no row is
                // activated. For example, a missing owner 57 leads to a retry with the current
                // user's ID.
                if (!ownerFound && ownerID != GlobalRepository.Common.UserId)
                    PreselectOwner(GlobalRepository.Common.UserId);
            }
            catch (Exception)
            { }
            finally
            {
                grdOwners.EventManager.SetEnabled(GridEventIds.CurrentRowChanged, true);
            }
        }
        
        /// <summary>
        /// The details group, instructions, Synchronize Now button and profile list follow the
        /// Existing Profile option. When that option is on, the last used profile is selected, or
        /// the first one if no profile is recorded (Guid.Empty).
        /// </summary>
        private void HandleProfileOptionChange()
        {
            try
            {
                grpProfileDetails.Visible = lblProfileInstructions.Visible = btnSynchronizeNow.Visible = rdoExistingProfile.Checked;
                pnlExistingProfiles.Enabled = rdoExistingProfile.Checked;
                if (rdoExistingProfile.Checked)
                {
                    lvSavedProfiles.SelectedItems.Clear();
                    lvSavedProfiles.Focus();
                    if (!savedProfiles.LastUsed.Equals(Guid.Empty))
                        try
                        {
                            // Saved profile items are keyed by the profile Guid as a string. If
                            // this keyed lookup throws, the first item is used instead.
                            lvSavedProfiles.ActiveItem = lvSavedProfiles.Items[savedProfiles.LastUsed.ToString()];
                        }
                        catch
                        {
                            lvSavedProfiles.ActiveItem = lvSavedProfiles.Items[0];
                        }
                    else
                        lvSavedProfiles.ActiveItem = lvSavedProfiles.Items[0];

                    // With an empty list, Items[0] throws before this point and the error goes to
                    // DisplayError.
                    lvSavedProfiles.ActiveItem.BringIntoView();
                    lvSavedProfiles.SelectedItems.Add(lvSavedProfiles.ActiveItem);
                }
            }
            catch (Exception err)
            {
                DisplayError(err);
            }

        }

        #endregion
	}

}
