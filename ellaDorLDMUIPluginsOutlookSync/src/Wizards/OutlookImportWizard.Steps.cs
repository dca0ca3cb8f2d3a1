using System;
using System.Collections.Generic;

using System.Drawing;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using ellaDor.LDM.UI.Plugins.OutlookSync;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;

using ellaDor.LDM.Shared.Utilities;
using static ellaDor.LDM.Business.Lite.DataCache;
using ellaDor.LDM.Shared.Utilities.Structures;

using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.UI.Shared.Forms;

using ellaDor.LDM.Shared.LogWriter;
using ellaDor.LDM.Shared.LogWriter.Clients.AppConsumerException;

using OutlookFolderType = ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookFolderType;
using OutlookVersions = ellaDor.LDM.Shared.Utilities.OutlookSync.OutlookVersions;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    /// <summary>
    /// This class represents the wizard to assist users in setting up Outlook synchronisation.
    /// </summary>
    public partial class OutlookImportWizard : Form
    {
        /// <summary>
        /// This method displays the details of an item in the pane at the right.
        /// </summary>
        /// <param name="selectedNode">The tree node which contains the item to be drill downed.</param>
        private void DisplayItemDetails(UltraTreeNode selectedNode)
        {
            // DoEvents lets the wait cursor paint before the work starts. The finally block
            // restores the cursor even when an exception is shown.
            Application.UseWaitCursor = true;
            Application.DoEvents();
            try
            {
                // Here we will store the text indicating the number of appointments, tasks and contacts
                // in appropriate variables.
                string appointmentInformation = "No Appointments";
                string taskInformation = "No Tasks";
                string contactInformation = "No Contacts";
                int appointmentCount = 0;
                int taskCount = 0;
                int contactCount = 0;

                // The node's Tag decides which panel is filled. Store nodes, module nodes and leaf
                // folder nodes each carry a different type, set in CreateTree and AddLeaves.
                if (selectedNode.Tag is DataStore)
                {
                    DataStore store = (DataStore)selectedNode.Tag;

                    // Set information of the Data Store passed and its folders in the proper labels.
                    grpStoreDetails.Text = store.Name;

                    // Store counts come from the three module folders directly, not from summing
                    // their subfolders.
                    lblAppointmentCount.Text = store.Calendar.ItemCount.ToString();
                    lblTaskCount.Text = store.Tasks.ItemCount.ToString();
                    lblContactCount.Text = store.Contacts.ItemCount.ToString();

                    // Hide details about Folder and Set details about the Data Store on visible.
                    lblTypeFolder.Visible = lblTypeFolderDetails.Visible =
                    lblFolder.Visible = lblFolderDetails.Visible = lblSeparator2.Visible = false;
                }
                else if (selectedNode.Tag is Folder)
                { // Check if the item clicked is one of Outlook standard folder type : Calendar, Tasks, Contacts.
                    Folder folder = (Folder)selectedNode.Tag;

                    switch (folder.FolderType)
                    {
                        case OutlookFolderType.Calendar:
                            lblTypeFolder.Appearance.Image =
                            Properties.Resources.Calendar_scheduleHS;
                            lblTypeFolder.Text = "Calendar";

                            appointmentCount = folder.ItemCount;
                            // A count of zero keeps the "No Appointments" default. For example, 1
                            // gives "1 appointment, on <start date>", and 5 gives "5 appointments,
                            // between <start> and <end>".
                            if (appointmentCount > 0)
                            {
                                appointmentInformation = appointmentCount.ToString() +
                                ((appointmentCount == 1) ? " appointment, " : " appointments, ");

                                appointmentInformation += ((appointmentCount == 1) ?
                                "on " + folder.DateRange.StartDate.ToLongDateString() :
                                "between " + folder.DateRange.StartDate.ToLongDateString() +
                                " and " + folder.DateRange.EndDate.ToLongDateString());

                                // The subfolder text goes on a new line here. For example, 2
                                // subfolders add " (in 2 folders.)".
                                appointmentInformation += "\r\n" + this.ResolveSubFolderText(folder.FolderCount);
                            }

                            lblTypeFolderDetails.Text = appointmentInformation;
                            break;
                        case OutlookFolderType.Tasks:
                            lblTypeFolder.Appearance.Image =
                            Properties.Resources.TaskHS;
                            lblTypeFolder.Text = "Tasks";

                            taskCount = folder.ItemCount;
                            if (taskCount > 0)
                            {
                                taskInformation = taskCount.ToString() +
                                ((taskCount == 1) ? " task, " : " tasks, ");

                                taskInformation += ((taskCount == 1) ?
                                "on " + folder.DateRange.StartDate.ToLongDateString() :
                                "between " + folder.DateRange.StartDate.ToLongDateString() +
                                " and " + folder.DateRange.EndDate.ToLongDateString());

                                taskInformation += this.ResolveSubFolderText(folder.FolderCount);
                            }

                            lblTypeFolderDetails.Text = taskInformation;
                            break;
                        case OutlookFolderType.Contacts:
                            lblTypeFolder.Appearance.Image =
                            Properties.Resources.contacts;
                            lblTypeFolder.Text = "Contacts";

                            contactCount = folder.ItemCount;
                            if (contactCount > 0)
                            {
                                contactInformation = contactCount.ToString() +
                                ((contactCount == 1) ? " contact." : " contacts.");
                                contactInformation += this.ResolveSubFolderText(folder.FolderCount);
                            }

                            lblTypeFolderDetails.Text = contactInformation;
                            break;
                        default:
                            break;
                    }

                    // Module details are shown while the leaf folder labels are hidden, so only
                    // one level of detail is visible at a time.
                    lblTypeFolder.Visible = lblTypeFolderDetails.Visible = true;

                    // Hide details about Folder and Set details about the Data Store on visible.
                    lblFolder.Visible = lblFolderDetails.Visible = lblSeparator2.Visible = false;
                }
                else if (selectedNode.Tag is FolderItem)
                {
                    FolderItem folderItem = (FolderItem)selectedNode.Tag;

                    switch (folderItem.FolderType)
                    {
                        case OutlookFolderType.Calendar:
                            lblFolder.Appearance.Image =
                            Properties.Resources.XPfolder_Open;
                            lblFolder.Text = folderItem.Name;

                            appointmentCount = folderItem.ItemCount;
                            if (appointmentCount > 0)
                            {
                                appointmentInformation = appointmentCount.ToString() +
                                ((appointmentCount == 1) ? " appointment, " : " appointments, ");

                                appointmentInformation += ((appointmentCount == 1) ?
                                "on " + folderItem.DateRange.StartDate.ToLongDateString() :
                                "between " + folderItem.DateRange.StartDate.ToLongDateString() +
                                " and " + folderItem.DateRange.EndDate.ToLongDateString());
                            }

                            lblFolderDetails.Text = appointmentInformation;
                            break;
                        case OutlookFolderType.Tasks:
                            lblFolder.Appearance.Image =
                            Properties.Resources.XPfolder_Open;
                            lblFolder.Text = folderItem.Name;

                            taskCount = folderItem.ItemCount;
                            if (taskCount > 0)
                            {
                                taskInformation = taskCount.ToString() +
                                ((taskCount == 1) ? " task, " : " tasks, ");

                                taskInformation += ((taskCount == 1) ?
                                "on " + folderItem.DateRange.StartDate.ToLongDateString() :
                                "between " + folderItem.DateRange.StartDate.ToLongDateString() +
                                " and " + folderItem.DateRange.EndDate.ToLongDateString());
                            }

                            lblFolderDetails.Text = taskInformation;
                            break;
                        case OutlookFolderType.Contacts:
                            lblFolder.Appearance.Image =
                            Properties.Resources.XPfolder_Open;
                            lblFolder.Text = folderItem.Name;

                            contactCount = folderItem.ItemCount;
                            if (contactCount > 0)
                            {
                                contactInformation = contactCount.ToString() +
                                ((contactCount == 1) ? " contact." : " contacts.");
                            }

                            lblFolderDetails.Text = contactInformation;
                            break;
                        default:
                            break;
                    }

                    // Leaf folder details are shown while the module labels keep their current
                    // state.
                    lblFolder.Visible = lblFolderDetails.Visible = lblSeparator2.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
            finally
            {
                Application.UseWaitCursor = false;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// This method creates the tree based on the analysed calendar data.
        /// </summary>
        private void CreateTree()
        {
            try
            {
                UltraTreeNode dataStoreNode = null;
                UltraTreeNode moduleNode = null;

                // The tree is cleared first so that re-running the analysis does not duplicate
                // store nodes or collide with their ID keys.
                tvAnalysedResults.Nodes.Clear();

                foreach (DataStore store in outlook.DataStores)
                {
                    prgAnalysis.IncrementValue(this.analysisIncrementValue);
                    Application.DoEvents();

                    if (!store.IsDefault)
                    {
                        // Non-default stores are appended in the order they are enumerated. The
                        // default store is inserted at index 0 instead, so it always heads the
                        // tree. SelectStoreFromProfile falls back to Nodes[0], so that fallback
                        // lands on the default store when one exists.
                        dataStoreNode = tvAnalysedResults.Nodes.Add(store.ID, store.Name);
                    }
                    else
                    {
                        dataStoreNode = new UltraTreeNode(store.ID, store.Name + " (Default)");
                        tvAnalysedResults.Nodes.Insert(0, dataStoreNode);
                    }

                    dataStoreNode.Override.NodeAppearance.Image = Properties.Resources.DataStore;
                    // Navigation is allowed for nodes within nodes, but the same is not
                    // allowed for nodes at the root level. Hence change node style of store nodes to indicate
                    // that they cannot be navigated to (to expand/ collapse their sub nodes).
                    dataStoreNode.Override.NodeStyle = NodeStyle.CheckBoxTriState;

                    dataStoreNode.Tag = store;

                    // Add child nodes for each of the three key modules : Calendar, Tasks and Contacts.

                    // Calendar.
                    moduleNode = dataStoreNode.Nodes.Add(null, "Calendar");
                    moduleNode.Override.NodeAppearance.Image = Properties.Resources.Calendar_scheduleHS;
                    moduleNode.Tag = store.Calendar;
                    AddLeaves(moduleNode, store.Calendar.Folders);

                    // Tasks.
                    moduleNode = dataStoreNode.Nodes.Add(null, "Tasks");
                    moduleNode.Override.NodeAppearance.Image = Properties.Resources.TaskHS;
                    moduleNode.Tag = store.Tasks;
                    AddLeaves(moduleNode, store.Tasks.Folders);

                    // Contacts.
                    moduleNode = dataStoreNode.Nodes.Add(null, "Contacts");
                    moduleNode.Override.NodeAppearance.Image = Properties.Resources.contacts;
                    moduleNode.Tag = store.Contacts;
                    AddLeaves(moduleNode, store.Contacts.Folders);

                    // Each store sets the bar to the fixed value 450 rather than adding to it.
                    // DisplayAnalysedResults sets 250 before the tree is built and Maximum after
                    // it, so this marks the midpoint of tree building whatever the store count.
                    prgAnalysis.Value = 250 + 200;

                    Application.DoEvents();
                }

                // Show categories.
                lblCategoryCount.Text = outlook.Categories.Count.ToString() + " categories.";
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// This method resolves the "(in x folder(s))" text which is to appended to the tree node
        /// based on whether there are folders within the current node or not.
        /// </summary>
        /// <param name="folderCount">The number of folders contained by a node.</param>
        /// <returns>The text for the tree node.</returns>
        private string ResolveSubFolderText(int folderCount)
        {
            // Zero or negative counts return "No folders.". For example, 1 gives " (in 1 folder.)"
            // and 3 gives " (in 3 folders.)", with a leading space for appending.
            string text = "No folders.";

            try
            {
                if (folderCount > 0)
                {
                    text = folderCount.ToString() + ((folderCount == 1) ? " folder" : " folders");
                    text = " (in " + text + ".)";
                }
            }
            catch (Exception)
            {
            }

            return text;
        }

        /// <summary>
        /// This method resolves the caption for the various folder leaf nodes within the tree and
        /// appends the same to the passed node.
        /// The display caption is Folder.Name : x, which indicates the number
        /// of items within a particular folder.
        /// </summary>
        /// <param name="branch">Parent node to which the resolved leaf nodes are to be added.</param>
        /// <param name="leaves">The folders which are being added.</param>
        private void AddLeaves(UltraTreeNode branch, List<FolderItem> leaves)
        {
            try
            {
                UltraTreeNode leafNode;
                foreach (FolderItem leaf in leaves)
                {
                    // Leaf nodes are keyed by the folder ID and captioned with name and count. For
                    // example, a folder "Work" with 12 items shows "Work : 12".
                    leafNode = branch.Nodes.Add(
                    leaf.ID,
                    leaf.Name + " : " + leaf.ItemCount);

                    leafNode.Override.NodeAppearance.Image =
                    ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.XPfolder_closed;
                    // A different image appears while a leaf is selected, giving an open folder
                    // instead of a closed one.
                    leafNode.Override.SelectedNodeAppearance.Image =
                    ellaDor.LDM.UI.Plugins.OutlookSync.Properties.Resources.XPfolder_Open;

                    leafNode.Tag = leaf;
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// This method performs necessary steps in progressing the wizard.
        /// </summary>
        /// <returns>
        /// Whether or not the wizard has to proceed with the next step (a true value) or
        /// should not proceed (a false value).
        /// </returns>
        private bool ProcessNext()
        {
            // Set the default return value to true. Any change will be done within the switch block,
            // or by an error, which keeps the wizard on this step.
            bool retValue = true;

            try
            {
                // The returned value tells the caller whether to move to the next step. Steps with
                // nothing to validate leave it at true.
                switch (WizardSteps.CurrentStep)
                {
                    case OutlookSyncWizardSteps.AnalysingOutlook:
                        break;
                    case OutlookSyncWizardSteps.Welcome:
                        this.SetSyncOptions();
                        break;
                    case OutlookSyncWizardSteps.WorkingWithOutlook:
                        break;
                    case OutlookSyncWizardSteps.ProfileSelection:
                        if (rdoExistingProfile.Checked)
                        {
                            // The saved profile is looked up by the GUID stored as the list item's
                            // key. The wizard then works on the result of Clone rather than the
                            // stored entry, and only the SyncSchedule step writes it back. This
                            // needs exactly one selected item, otherwise indexing SelectedItems[0]
                            // throws.
                            syncProfile = savedProfiles[new Guid(lvSavedProfiles.SelectedItems[0].Key)].Clone();
                        }
                        else
                        {
                            syncProfile = newProfile;
                        }

                        this.SelectStoreFromProfile();
                        this.SetSyncOptions();
                        break;
                    case OutlookSyncWizardSteps.AnalysedResults:
                        string storeID = string.Empty;
                        string storeName = string.Empty;

                        this.ResolveSelectedDataStore(ref storeID, ref storeName);

                        // An empty ID means no store node was resolved as selected, so the wizard
                        // stays on this step.
                        if (storeID.Equals(string.Empty))
                        {
                            MessageBox.Show(
                            "Please select the personal folder you wish to synchronize with.",
                            "Personal Folder Selection",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                            retValue = false;
                        }
                        else
                        {
                            Application.UseWaitCursor = true;
                            Application.DoEvents();

                            syncProfile.DataStore = new NameIDPair(storeName, storeID);
                            try
                            {
                                // A failure to activate the store is only reported. The step still
                                // advances with the store already recorded in the profile.
                                outlook.ActivateStore(syncProfile.DataStore.ID);
                            }
                            catch (Exception ex)
                            {
                                DisplayError(ex);
                            }

                            // The checkboxes are loaded from the profile before
                            // UpdateImportExportOptions runs, so that the options reflect the
                            // profile's settings.
                            chkImport.Checked = syncProfile.Import;
                            chkExport.Checked = syncProfile.Export;

                            Application.UseWaitCursor = false;
                            Application.DoEvents();

                            this.UpdateImportExportOptions();
                        }
                        break;
                    case OutlookSyncWizardSteps.SyncOptions:
                        this.ResolveSyncOptions();
                        // ResolveSyncOptions must run first so the profile holds the current
                        // checkbox values. Then at least one of import or export is required.
                        if (!syncProfile.Import && !syncProfile.Export)
                        {
                            MessageBox.Show("Please select whether you need import or export (or both).",
                            "Sync Options",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                            retValue = false;
                        }

                        if (retValue)
                        {
                            this.UpdateImportExportOptions();
                        }
                        break;
                    case OutlookSyncWizardSteps.ImportExportOptions:

                        // Verify one more time if the current data store is not already in some other
                        // profile. Cover the cases:
                        // 1. Existing Profile gets an attached personal folder already existing in some
                        // other profile.
                        // 2. Two profiles get saved with same personal folder.
                        int anotherProfileUserID = 0;
                        // Refuses the step when this store ID is already paired with another user
                        // in a different profile. The conflicting user's ID is returned through
                        // anotherProfileUserID for the message. The active owner row supplies the
                        // UserID cell.
                        if (!savedProfiles.VerifyUniqueParing(syncProfile.DataStore.ID,
                            Convert.ToInt32(grdOwners.ActiveRow.Cells["UserID"].Value),
                            syncProfile.ID,
                            ref anotherProfileUserID))
                        {
                            MessageBox.Show(
                            "The personal folder - '" + syncProfile.DataStore.Name +
                            "' is already being synchronized with the calendar of user " +
                            UsersAndGroups.GetUserNameFromId(anotherProfileUserID) + ".\r\n" +
                            "A personal folder can synchronized with only one user's calendar.",

                            "Import Export Options",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                            retValue = false;
                        }
                        else if (!chkAppointments.Checked && !chkTasks.Checked && !chkContacts.Checked)
                        {
                            MessageBox.Show(
                            "Nothing is selected for synchronization. You should select at least one of Appointments, Tasks " +
                            "or Contacts to be synchronized.",

                            "Import Export Options",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                            retValue = false;
                        }
                        else if (chkExport.Checked)
                        {
                            // Verify if the user has selected data export options.

                            if (chkAppointments.Checked)
                            {
                                if (appointmentExportFolder.SelectedFolder.IsEmpty)
                                {
                                    MessageBox.Show("Please select the folder to which appointments should be exported.",
                                    "Export Appointments",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                                    retValue = false;
                                    // Leaving the switch here stops at the first missing export
                                    // folder. The user sees one message, and later checks and the
                                    // selection updates are skipped.
                                    break;
                                }
                            }
                            if (chkTasks.Checked)
                            {
                                if (taskExportFolder.SelectedFolder.IsEmpty)
                                {
                                    MessageBox.Show("Please select the folder to which tasks should be exported.",
                                    "Export Tasks",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                                    retValue = false;
                                    break;
                                }
                            }
                            if (chkContacts.Checked)
                            {
                                if (contactExportFolder.SelectedFolder.IsEmpty)
                                {
                                    MessageBox.Show("Please select the folder to which contacts should be exported.",
                                    "Export Contacts",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                                    retValue = false;
                                }
                            }
                        }

                        // Selections are committed and the scheduling screen is prepared only
                        // after every check above has passed.
                        if (retValue)
                        {
                            // Resolve the import export sepcifics.
                            this.UpdateImportExportSelections();

                            // Now that the user is done with the Import Export Options screen, set up the
                            // next screen : Scehduling.
                            this.PrepareSchedulingScreen();
                        }
                        break;
                    case OutlookSyncWizardSteps.SyncSchedule:
                        this.UpdateSchedule();
                        if (chkSaveProfile.Checked)
                        {
                            if (!syncProfile.IsExisting)
                            {
                                // A new profile must not reuse a trimmed name already in the saved
                                // set. If the name is taken, the step is refused and nothing is
                                // added.
                                if (savedProfiles.ContainsName(txtProfileName.Text.Trim()))
                                {
                                    MessageBox.Show(
                                    "A profile already exists with the name you specified. Please specify a diferent name.",

                                    "Profile Name",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                                    retValue = false;
                                }
                                else
                                {
                                    syncProfile.Name = txtProfileName.Text.Trim();
                                    // Marking the profile as existing means a second pass through
                                    // this step takes the remove-and-add branch instead of adding
                                    // a duplicate.
                                    syncProfile.IsExisting = true;
                                    savedProfiles.Add(syncProfile);
                                }
                            }
                            else
                            {
                                // An existing profile is replaced by removing the entry with its
                                // ID and adding the current object under the same ID.
                                savedProfiles.Remove(syncProfile.ID);
                                savedProfiles.Add(syncProfile);
                            }
                        }

                        lblProfileInformation.Text = syncProfile.HumanReadable +
                        "\r\n----------------------------------------------------------------------------------------\r\n" +
                        schedule.HumanReadable;

                        break;
                    case OutlookSyncWizardSteps.Finish:
                        break;
                    case OutlookSyncWizardSteps.Processing:
                        break;
                    case OutlookSyncWizardSteps.Completed:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The wait cursor may still be on from a step that failed midway, so it is reset
                // before the error is shown.
                Application.UseWaitCursor = false;
                Application.DoEvents();

                DisplayError(ex);
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// This method performs necessary steps in going back the wizard.
        /// </summary>
        /// <returns>
        /// Whether or not the wizard has to proceed with the previous step (a true value) or
        /// should not proceed (a false value).
        /// </returns>
        private bool ProcessPrevious()
        {
            // Set the default return value to true. Any change will be done within the switch block.
            bool retValue = true;

            try
            {
                // Every step falls through to a plain break, so going back is never refused unless
                // an exception occurs.
                switch (WizardSteps.CurrentStep)
                {
                    case OutlookSyncWizardSteps.AnalysingOutlook:
                    case OutlookSyncWizardSteps.Welcome:
                    case OutlookSyncWizardSteps.WorkingWithOutlook:
                    case OutlookSyncWizardSteps.ProfileSelection:
                    case OutlookSyncWizardSteps.AnalysedResults:
                    case OutlookSyncWizardSteps.SyncOptions:
                    case OutlookSyncWizardSteps.ImportExportOptions:
                    case OutlookSyncWizardSteps.SyncSchedule:
                    case OutlookSyncWizardSteps.Finish:
                    case OutlookSyncWizardSteps.Processing:
                    case OutlookSyncWizardSteps.Completed:
                        break;
                }
            }
            catch (Exception ex)
            {
                Application.UseWaitCursor = false;
                Application.DoEvents();

                DisplayError(ex);
            }

            return retValue;
        }

        /// <summary>
        /// This method prepares the scheduling screen from the current profile and schedule.
        /// </summary>
        private void PrepareSchedulingScreen()
        {
            try
            {
                // Only new profiles get a generated name. MakeUnique makes it differ from every
                // saved profile name, and existing profiles keep theirs.
                if (!syncProfile.IsExisting)
                {
                    // Generate a name for the profile and make it unique,
                    syncProfile.Name = savedProfiles.MakeUnique(syncProfile.GenerateName());
                }

                txtProfileName.Text = syncProfile.Name;

                chkSaveProfile.Text = rdoExistingProfile.Checked ?
                "Save changes to this profile" : "Remember this profile";

                // The name can only be edited when a new profile is being created.
                txtProfileName.Visible = lblProfileName.Visible = rdoNewProfile.Checked;

                if (txtProfileName.Visible)
                {
                    txtProfileName.SelectAll();
                    txtProfileName.Focus();
                }

                if (!rdoExistingProfile.Checked)
                {
                    // The empty catch lets this add fail silently, for example when revisiting the
                    // step finds an item with this ID key already in the list.
                    try
                    {
                        lvParticipatingProfiles.Items.Add(syncProfile.ID.ToString(), syncProfile.Name);
                    }
                    catch { } // Ignore any errors.
                }

                // This relies on an item keyed by the profile ID being in the list. For an
                // existing profile that item must already have been added elsewhere.
                lvParticipatingProfiles.Items[syncProfile.ID.ToString()].Activate();
                lvParticipatingProfiles.SelectedItems.Clear();
                lvParticipatingProfiles.SelectedItems.Add(lvParticipatingProfiles.ActiveItem);

                newProfileItem = lvParticipatingProfiles.ActiveItem;

                chkSynchronizeRegularly.Checked = schedule.IsScheduled;
                ToggleScheduleStatus(lvParticipatingProfiles.Items.Count > 0);

                // Index 0 stands for a single daily occurrence, and index 1 for any other
                // occurrence type.
                optScheduleType.CheckedIndex = (schedule.OccurenceType ==
                ConstantsAndEnums.OccurenceFrequencyInDay.OccursOnce) ? 0 : 1;

                // Only the time of day of the window is kept, anchored to today's date. For
                // example, a stored start of 09:30 on any date shows as today at 09:30.
                dtpScheduleWindowStart.Value = DateTime.Today.Add(schedule.ScheduleWindow.StartDate.TimeOfDay);
                dtpScheduleWindowEnd.Value = DateTime.Today.Add(schedule.ScheduleWindow.EndDate.TimeOfDay);

                // Only the Hours component is shown. A frequency of 1 hour 30 minutes displays as
                // 1, and one of 26 hours displays as 2, because Hours excludes whole days.
                cbxRepeatPeriod.Value = schedule.RepeatFrequency.Hours;

                this.dtpScheduleTime.Value = DateTime.Today.Add(schedule.StartTime);
            }
            catch (Exception ex)
            {
                this.DisplayError(ex);
            }
        }

        /// <summary>
        /// This method resets the analyse UI and shows a message indicating
        /// the reason why we could not analyse the users Outlook
        /// </summary>
        /// <param name="ex">
        /// The exception explaining why analysis was not possible
        /// </param>
        private void ShowAnalysisError(Exception ex)
        {
            // The progress bar is hidden and the error panel is shown in its place, so the user
            // sees why analysis stopped.
            this.ToggleWaitCursor(false);
            this.prgAnalysis.Visible = false;

            lblAnalysisErrorMessage.Text = ex.Message;
            this.pnlAnalysisError.Visible = true;
            Application.DoEvents();
        }

        /// <summary>
        /// This method identifies the installed Outlook version and analyses its contents.
        /// </summary>
        private void PerformAnalysis(ref string outlookVersion, ref string
          outlookInternalVersion, ref string outlookContents)
        {
            AnalyseCalendar();

            string versionMessage =
                "You have {0} installed.";
            string internalVersionMessage =
                "(Internal Version: {0})";
            try
            {

                Version outlookVer = ellaDor.LDM.Business.Lite.OutlookSync.OutlookCore.Identify();

                // The major version number is cast straight to the version enum. Any number with
                // no matching member goes to the default branch.
                switch ((OutlookVersions)outlookVer.Major)
                {
                    case OutlookVersions.Outlook2007:
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2007();
                        outlookVersion = String.Format(versionMessage, "Outlook 2007", outlookVer.ToString());
                        break;
                    case OutlookVersions.Outlook2003:
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2000();
                        outlookVersion = String.Format(versionMessage, "Outlook 2003", outlookVer.ToString());
                        break;


                    case OutlookVersions.OutlookXP:
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2000();
                        outlookVersion = String.Format(versionMessage, "Outlook XP (2002)", outlookVer.ToString());
                        break;
                    case OutlookVersions.Outlook2000:
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2000();
                        outlookVersion = String.Format(versionMessage, "Outlook 2000", outlookVer.ToString());
                        break;


                    case OutlookVersions.Outlook2010:
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2007();
                        outlookVersion = String.Format(versionMessage, "Outlook 2010", outlookVer.ToString());
                        break;

                    // Unrecognised versions use the Outlook2000 handler.
                    default:
                        //Fallback on Outlook2000 (new XP is backwards compatable with 2000).
                        outlook = new ellaDor.LDM.Business.Lite.OutlookSync.Outlook2000();
                        outlookVersion = String.Format(versionMessage, "Outlook", outlookVer.ToString());
                        break;
                }

                // The formatted message carries the full version string, while the friendly
                // messages above use only the first argument.
                outlookInternalVersion = String.Format(internalVersionMessage, outlookVer.ToString());

                outlook.Analyse();
            }
            catch (Exception)
            {
                // Rethrowing without wrapping keeps the original exception and stack for the
                // caller, which can pass it to ShowAnalysisError.
                throw;
            }
        }

        /// <summary>
        /// This method fills the conrols with the contents of the analysed Outlook.
        /// </summary>
        /// <param name="outlookVersion">
        /// Version text for Outlook (the friendly text e.g. 2000or XP)</param>
        /// <param name="outlookInternalVersion">
        /// Simple Version number text</param>
        /// <param name="outlookContents">Content details</param>
        private void DisplayAnalysedResults(string outlookVersion, string outlookInternalVersion, string
          outlookContents)
        {
            try
            {
                // The bar stands at 250 before the tree is built. CreateTree raises it further,
                // and it is set to Maximum once the tree is complete.
                prgAnalysis.Value = 250; // we have 3 items(Appointments, Contacts, Tasks) to analyse per DataStore.
                Application.DoEvents();

                this.CreateTree();

                prgAnalysis.Value = prgAnalysis.Maximum;
                Application.DoEvents();
                // The store is selected only after CreateTree, since it looks up nodes in the tree
                // just built.
                this.SelectStoreFromProfile();
                Application.DoEvents();
                // This blocks the UI thread for a quarter of a second so the full progress bar
                // stays visible before the screen changes.
                System.Threading.Thread.Sleep(250); // a fable of indication to the user.

                lblOutlookVersion.Text = outlookVersion;
                lblOutlookInternalVersion.Text = outlookInternalVersion;
                lblAnalysisResults.Value = outlookContents;

                // Once we are done with the sequence, flip the state and
                // proceed to the next step.
                isAnalysed = true;

                // The analysing step is excluded before Increment is called, so the increment
                // lands on AnalysedResults and later navigation never returns to the analysis
                // screen.
                WizardSteps.Exclude(OutlookSyncWizardSteps.AnalysingOutlook);

                DisplayScreen(WizardSteps.Increment()); // move the wizard to the AnalysedResults step.
                ToggleNavigation(true, true, true);
                ToggleWaitCursor(false); // Reset the wait cursor.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }

        /// <summary>
        /// This method selects data store from the profile. This could be a previously
        /// synchronized data store or a blank field if this is a new profile.
        /// </summary>
        private void SelectStoreFromProfile()
        {
            try
            {
                if (tvAnalysedResults.Nodes.Count > 0)
                {
                    tvAnalysedResults.CollapseAll();
                    if (!syncProfile.DataStore.ID.Equals(string.Empty))
                    {
                        // This must be an existing profile, hence select the
                        // associated data store node.
                        UltraTreeNode storeNode = null;
                        try
                        {
                            // The store node is looked up by the key it was added with, the store
                            // ID. If no node has that key, the empty catch reports the folder as
                            // unavailable, and storeNode stays null so the first node is shown
                            // instead.
                            storeNode = tvAnalysedResults.Nodes[syncProfile.DataStore.ID];

                            // And expand it.
                            storeNode.Expanded = true;
                        }
                        catch
                        {
                            this.DisplayError(
                            "The Personal Folder '" + syncProfile.DataStore.Name +
                            "' configured in this profile is not available.");
                        }

                        if (storeNode != null)
                        {
                            storeNode.CheckedState = CheckState.Checked;
                        }
                        else
                        {
                            this.tvAnalysedResults.ActiveNode = this.tvAnalysedResults.Nodes[0];
                            this.tvAnalysedResults.ActiveNode.Selected = true;
                            this.tvAnalysedResults.ActiveNode.Expanded = true;
                        }
                    }
                    else
                    {
                        // First uncheck all the nodes. This is applicable for
                        // the new profile case, where the more than one node
                        // could have been checked while creating it.
                        foreach (UltraTreeNode checkNode in tvAnalysedResults.Nodes)
                        {
                            checkNode.CheckedState = CheckState.Unchecked;
                        }

                        // Be default, show the first node.
                        this.tvAnalysedResults.ActiveNode = this.tvAnalysedResults.Nodes[0];
                        this.tvAnalysedResults.ActiveNode.Selected = true;
                        this.tvAnalysedResults.ActiveNode.Expanded = true;

                        // With exactly one store there is no choice to make, so it is checked up
                        // front. With several, all stay unchecked and the user must pick one.
                        if (tvAnalysedResults.Nodes.Count == 1)
                        {
                            this.tvAnalysedResults.ActiveNode.CheckedState = CheckState.Checked;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(ex);
            }
        }
    }
}
