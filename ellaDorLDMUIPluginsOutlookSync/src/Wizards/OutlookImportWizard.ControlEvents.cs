/*
 * Handles the control and window events of the Outlook import wizard form, turning clicks, checks
 * and edits into changes to the wizard steps, the saved profile collection, the current sync
 * profile and the schedule controls. A shared ignoreEvents flag lets one handler change other
 * controls while the handlers that test the flag return at once. In-place profile renames pass
 * state between the edit-mode handlers through profileRenameCancelled and currentProfileName,
 * which are set when editing starts and read when it ends. Each rename or delete writes the
 * profile collection to profileHome straight away. When shown, the form closes itself if Outlook
 * cannot be found, and on a user close after a completed sync it passes the chosen schedule to
 * OutlookSyncScheduleChanged subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win.UltraWinListView;

using ellaDor.LDM.Configuration;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;
using OLI = ellaDor.LDM.Business.Lite.OutlookSync;
using ellaDor.LDM.Shared.LogWriter;

namespace ellaDor.LDM.UI.Plugins.OutlookSync.Wizards
{
    public partial class OutlookImportWizard : Form
    {
        /// <summary>
        /// Signature for running the Outlook analysis: the callee hands back the version, the
        /// internal version and the contents summary by writing to the three ref strings.
        /// </summary>
        public delegate void PerformAnalysisDelegate(ref string outlookVersion, ref string outlookInternalVersion, ref string outlookContents);

        /// <summary>
        /// Signature for the OutlookSyncScheduleChanged notification, which
        /// OutlookImportWizard_FormClosing raises with the schedule in force when the wizard
        /// closes.
        /// </summary>
        public delegate void OutlookSyncScheduleChangedDelegate(OLI.HelperObjects.OutlookSyncProfiles.ScheduleOptions newSchedule);

        #region Form Events

        private void chkShowOutlookInstructions_CheckedChanged(object sender, EventArgs e)
        {
            // Returns while another handler is updating controls, so the paired help check box
            // below cannot call back into this handler.
            if (ignoreEvents) return;

            try
            {
                Application.UseWaitCursor = true;

                Application.DoEvents();

                // Raised before chkNoOutlookHelp is changed, so that handlers testing ignoreEvents
                // ignore the change; the finally block clears it again even if writing the
                // configuration throws.
                ignoreEvents = true;

                if (this.chkShowOutlookInstructions.Checked)
                    WizardSteps.Include(OutlookSyncWizardSteps.WorkingWithOutlook);
                else
                    WizardSteps.Exclude(OutlookSyncWizardSteps.WorkingWithOutlook);

                // Keeps the two help check boxes opposite: checking "show instructions" clears "no
                // help", and clearing it sets "no help".
                this.chkNoOutlookHelp.Checked = !this.chkShowOutlookInstructions.Checked;

                GlobalRepository.Configuration.General.DisplayOutlookHelp = this.chkShowOutlookInstructions.Checked;

                // Writes the General configuration section at once, so the help preference is kept
                // even if the wizard is then cancelled.
                LDMConfiguration.Write(ConstantsAndEnums.ConfigurationItems.General);
            }
            catch(Exception ee)
            {
                this.DisplayError(ee);
            }
            finally
            {
                ignoreEvents = false;

                Application.UseWaitCursor = false;

                Application.DoEvents();
            }
        }

        private void ProfileOptionChanged(object sender, EventArgs e)
        {
            HandleProfileOptionChange();
        }

        private void lvSavedProfiles_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            if (e.Item == null) return;

            try
            {
                this.rdoExistingProfile.Checked = true;

                // Looks the profile up in profiles by the GUID stored as the item key. A key that
                // is not a GUID, or is not in the collection, throws, and the empty catch then
                // leaves the details group as it was.
                this.grpProfileDetails.Text = this.profiles[new Guid(e.Item.Key)].Name;

                this.ultraTextEditor1.Text = this.profiles[new Guid(e.Item.Key)].HumanReadable;
            }
            catch (System.Exception)
            {
            }
        }

        private void lvSavedProfiles_ItemEnteredEditMode(object sender, ItemEnteredEditModeEventArgs e)
        {
            // Starts each in-place rename with the flag cleared and the original trimmed name
            // recorded, so ItemExitingEditMode can compare against it.
            profileRenameCancelled = false;

            currentProfileName = e.Item.Text.Trim();
        }

        private void lvSavedProfiles_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
        {
            // Set by an earlier exit check or by Escape in OutlookImportWizard_PreviewKeyDown; in
            // either case the edit is left alone.
            if (profileRenameCancelled == true) return;

            //if they didn't alter the profile name then just let them save it.
            if (e.Editor.CurrentEditText.Trim().Equals(currentProfileName, StringComparison.CurrentCultureIgnoreCase))
            {
                e.Cancel = false;

                // Sets the flag so ItemExitedEditMode does not save. For example, if "Home" is
                // edited to " home ", the trimmed text matches without regard to case and nothing
                // is written.
                profileRenameCancelled = true;

                return;
            }

            if (this.savedProfiles.ContainsName(e.Editor.CurrentEditText.Trim()))
            {
                // Keeps the list view in edit mode and sets the flag so that ItemExitedEditMode
                // skips the save for the rejected name.
                e.Cancel = profileRenameCancelled = true;

                MessageBox.Show("A profile already exists with the name you specified. Please specify a diferent name.", "Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void lvSavedProfiles_ItemExitedEditMode(object sender, ItemExitedEditModeEventArgs e)
        {
            if (profileRenameCancelled == true) return;

            try
            {
                // Reaches this point only for a new name that passed the duplicate check. The
                // trimmed text is stored on the profile found by the item's GUID key, and the
                // whole collection is then saved to profileHome.
                this.savedProfiles[new Guid(e.Item.Key)].Name = e.Item.Text.Trim();

                this.savedProfiles.Save(this.profileHome);
            }
            catch (Exception ee)
            {
                this.DisplayError(ee);
            }
        }

        private void btnRenameProfile_Click(object sender, EventArgs e)
        {
            if (lvSavedProfiles.ActiveItem == null) return;

            // The dialog receives the saved profile collection along with the current name, so it
            // can check the new name against the existing ones.
            RenameProfile renameProfile = new RenameProfile(this.lvSavedProfiles.ActiveItem.Text, this.savedProfiles);

            DialogResult dr = renameProfile.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                // Reads the key before LoadSavedProfiles runs, so the renamed profile can be found
                // again by key and reactivated and selected afterwards.
                string key = this.lvSavedProfiles.ActiveItem.Key;

                this.savedProfiles[new Guid(key)].Name = renameProfile.NewName.Trim();
                
                this.savedProfiles.Save(this.profileHome);

                this.LoadSavedProfiles();

                this.lvSavedProfiles.Items[key].Activate();

                this.lvSavedProfiles.SelectedItems.Clear();

                this.lvSavedProfiles.SelectedItems.Add(this.lvSavedProfiles.ActiveItem);
            }
        }

        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this profile?", "Delete Outlook Sync Profile", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes the profile from the collection and saves it first, then removes the
                    // list entries. The participating-profile entry is found by the same key and
                    // must be removed while the saved list still has its ActiveItem.
                    this.savedProfiles.Remove(new Guid(this.lvSavedProfiles.ActiveItem.Key));

                    this.savedProfiles.Save(this.profileHome);

                    this.lvParticipatingProfiles.Items.Remove(this.lvParticipatingProfiles.Items[this.lvSavedProfiles.ActiveItem.Key]);

                    this.lvSavedProfiles.Items.Remove(this.lvSavedProfiles.ActiveItem);

                    // With no saved profiles left, the wizard falls back to creating a new
                    // profile, turns off the existing-profile option and drops the
                    // profile-selection step.
                    if (this.lvSavedProfiles.Items.Count == 0)
                    {
                        this.rdoNewProfile.Checked = true;

                        this.rdoExistingProfile.Enabled = false;

                        this.HandleProfileOptionChange();

                        WizardSteps.Exclude(OutlookSyncWizardSteps.ProfileSelection);
                    }
                    else
                    {
                        // Otherwise the first remaining profile becomes both the active and the
                        // only selected item.
                        UltraListViewItem item = this.lvSavedProfiles.Items[0];

                        item.BringIntoView();

                        item.Activate();

                        this.lvSavedProfiles.SelectedItems.Clear();

                        this.lvSavedProfiles.SelectedItems.Add(item);
                    }
                }
            }
            catch (Exception ee)
            {
                this.DisplayError(ee);
            }
        }

        private void btnSynchronizeNow_Click(object sender, EventArgs e)
        {
            SyncNow();
        }

        private void SyncOptionsChanged(object sender, EventArgs e)
        {
            SetImportExportOptions();
        }

        private void btnRetryAnalysis_Click(object sender, EventArgs e)
        {
            Analyse();
        }

        private void tvAnalysedResults_AfterActivate(object sender, NodeEventArgs e)
        {
            // Handles pending window messages before the details of the newly activated node are
            // loaded and shown.
            System.Windows.Forms.Application.DoEvents();

            DisplayItemDetails(e.TreeNode);
        }

        private void tvAnalysedResults_AfterCheck(object sender, NodeEventArgs e)
        {
            // Checking, expanding or collapsing a node also makes it selected and active, so the
            // details shown follow the node the user last used.
            e.TreeNode.Selected = true;

            this.tvAnalysedResults.ActiveNode = e.TreeNode;
        }

        private void tvAnalysedResults_AfterExpand(object sender, NodeEventArgs e)
        {
            e.TreeNode.Selected = true;

            this.tvAnalysedResults.ActiveNode = e.TreeNode;
        }

        private void tvAnalysedResults_AfterCollapse(object sender, NodeEventArgs e)
        {
            e.TreeNode.Selected = true;

            this.tvAnalysedResults.ActiveNode = e.TreeNode;
        }

        private void chkAppointments_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The appointment option panel can only be used while appointments are part of the
                // sync; the import and export options are then worked out again.
                this.pnlAppointmentOptions.Enabled = this.chkAppointments.Checked;

                SetImportExportOptions();
            }
            catch (Exception)
            {
            }
        }

        private void chkI_IncludePrivateAppointments_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreEvents) return;

            if (chkIncludePrivateAppointments.Checked)
            {
                // Checking this resets the appointment last-sync time to DateTime.MinValue, so the
                // next run does not start from the previous sync point. Clearing the box leaves
                // the time as it is.
                this.syncProfile.Appointments.LastSynced = DateTime.MinValue;
            }
        }

        private void chkI_IncludeEwatchAlerts_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreEvents) return;

            if (chkIncludeEwatchAlerts.Checked)
            {
                // Resets the same appointment last-sync time as the private-appointment option
                // does, since both options affect which appointments are taken.
                this.syncProfile.Appointments.LastSynced = DateTime.MinValue;
            }
        }

        private void chkTasks_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.pnlTaskOptions.Enabled = this.chkTasks.Checked;

                SetImportExportOptions();
            }
            catch (Exception)
            {
            }
        }

        private void chkI_IncludePrivateTasks_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreEvents) return;

            if (chkIncludePrivateTasks.Checked)
            {
                // Same reset as for appointments, applied to the task last-sync time.
                this.syncProfile.Tasks.LastSynced = DateTime.MinValue;
            }
        }

        private void chkContacts_CheckedChanged(object sender, EventArgs e)
        {
            // The private-contacts option can only be changed while contacts are included.
            this.chkIncludePrivateContacts.Enabled = this.chkContacts.Checked;

            SetImportExportOptions();
        }

        private void chkI_IncludePrivateContacts_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreEvents) return;

            if (chkIncludePrivateContacts.Checked)
            {
                // Same reset, applied to the contact last-sync time.
                this.syncProfile.Contacts.LastSynced = DateTime.MinValue;
            }
        }

        private void lblSelectedOwner_Click(object sender, EventArgs e)
        {
            this.drpOwners.DropDown();
        }

        private void grdOwners_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                // Shows the chosen owner's name, closes the owner drop-down, and then applies the
                // private-item options for that owner's numeric UserID cell.
                this.lblSelectedOwner.Text = this.grdOwners.ActiveRow.Cells["UserName"].Value.ToString();

                this.drpOwners.CloseUp();

                SetPrivateOptions(Convert.ToInt32(this.grdOwners.ActiveRow.Cells["UserID"].Value));
            }
            catch (Exception ee)
            {
                this.DisplayError(ee);
            }
        }

        private void chkScheduleSync_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optSchedule_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of value enables the schedule panel; the value selected is not read
                // here.
                this.pnlSchedule.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void optScheduleType_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 enables the repeat-period and time-window controls, and index 1 enables
                // only the single time picker. With no option checked (index -1), all of them are
                // disabled.
                this.cbxRepeatPeriod.Enabled = this.cbxScheduleWindowStart.Enabled = this.cbxScheduleWindowEnd.Enabled = this.dtpScheduleWindowStart.Enabled = this.dtpScheduleWindowEnd.Enabled = optScheduleType.CheckedIndex == 0;

                this.dtpScheduleTime.Enabled = optScheduleType.CheckedIndex == 1;
            }
            catch (Exception)
            {
            }
        }

        private void chkSynchronizeRegularly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.pnlSchedule.Enabled = this.chkSynchronizeRegularly.Checked;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ScheduleTimeSelected(object sender, EventArgs e)
        {
            if (ignoreEvents) return;

            try
            {
                // to keep the daily and weekly scheduling times in sync
                this.dtpScheduleTime.Value = this.dtpScheduleWindowStart.Value;
            }
            catch
            {
            }
        }

        private void chkSaveProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtProfileName.Enabled = this.chkSaveProfile.Checked;

                //only add or remove the listview item whenever it is a new profile
                if (this.rdoNewProfile.Checked)
                    this.AddRemoveUnsavedProfile(this.chkSaveProfile.Checked); //display the listview item for this unsaved profile in the listview.

                //set focus to profile name editor
                if (this.chkSaveProfile.Checked)
                {
                    try
                    {
                        this.txtProfileName.SelectAll();

                        this.txtProfileName.Focus();
                    }
                    catch { }
                }

                // Scheduling is offered only while at least one profile is in the participating
                // list, which the line above can have just changed.
                ToggleScheduleStatus(this.lvParticipatingProfiles.Items.Count > 0);
            }
            catch (Exception ee)
            {
                this.DisplayError(ee);
            }
        }

        private void txtProfileName_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //update the listview item associated with this profile
                if (newProfileItem != null)
                    newProfileItem.Value = this.syncProfile.Name = this.txtProfileName.Text;
            }
            catch (System.Exception)
            {
            }
        }

        #endregion Form Events

        #region Window Form Events

        private void OutlookImportWizard_Shown(object sender, EventArgs e)
        {
            try
            {
                // Checks for Outlook once the form is on screen. If it is missing, the form is
                // hidden, the user is told which versions are expected, and the wizard closes.
                if (OLI.OutlookCore.VerifyOutlookIsInstalled() == false)
                {
                    this.Hide();

                    MessageBox.Show("LDMoffice has determined that Microsoft Outlook is not available on this machine.\r\n\r\nTo use this wizard, you should have one of the following versions of Microsoft Outlook installed:\r\n\r\nMicrosoft Outlook 2000\r\nMicrosoft Outlook XP (2002)\r\nMicrosoft Outlook 2003\r\nMicrosoft Outlook 2007.", "Outlook is not installed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void OutlookImportWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Subscribers are told of the schedule only when the user closes the form after a
                // sync has completed; other close reasons send nothing.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (this.syncCompleted && this.OutlookSyncScheduleChanged != null)
                    {
                        this.OutlookSyncScheduleChanged(this.schedule);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void OutlookImportWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops listening once the form is closed.
            this.UnregisterAsListener();
        }

        private void OutlookImportWizard_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape sets the rename-cancel flag, so an in-place rename ended this way is neither
            // checked nor saved.
            if (e.KeyCode == Keys.Escape)
                this.profileRenameCancelled = true;
        }

        #endregion Window Form Events

        private void btnNext_Click1(object sender, EventArgs e)
        {
            try
            {
                // Resets the welcome and finish panels, the analysis result label and the progress
                // bar. If any step throws, the finish panel is shown on top instead.
                this.pnlWelcome.Visible = this.pnlFinish.Visible = false;

                this.lblAnalysisResults.Visible = false;

                this.prgAnalysis.Value = 0;
            }
            catch (Exception)
            {
                this.pnlFinish.Visible = true;
                this.pnlFinish.BringToFront();
            }
        }

        private void btnBack_Click1(object sender, EventArgs e)
        {
        }

        private void grdOwners_BeforeRowActivate(object sender, RowEventArgs e)
        {
            if (this.syncProfile.IsExisting)
            {
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes the owner drop-down when OK is pressed.
            this.drpOwners.CloseUp();
        }
    }
}
