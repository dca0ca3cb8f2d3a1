/*
 * Drives the Outlook import wizard through its buttons as a user would, reading its private fields
 * by reflection to check steps, labels and checkboxes. Open shows the wizard and starts a timer
 * that, while the message loop runs, closes every other form and records its title, so a message
 * box never blocks a test and can be asserted on. Next clicks Next and checks the step reached.
 * Pump runs the message loop until a condition holds, which lets background analysis and sync
 * finish. The constructor clears saved profiles and writes a store with one appointment and one
 * task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using ellaDor.LDM.Configuration;
using ellaDor.LDM.Shared.Utilities;
using ellaDor.LDM.UI.Plugins.OutlookSync.Helpers;
using ellaDor.LDM.UI.Plugins.OutlookSync.Wizards;
using Xunit;
using Steps = ellaDor.LDM.UI.Plugins.OutlookSync.Helpers.OutlookSyncWizardSteps;

namespace LDM.Tests
{
    /// <summary>
    /// The wizard shown and driven through its buttons, as a user goes through it, against a store
    /// with one appointment and one task. A message box it shows is noted and closed.
    /// </summary>
    public class OutlookWizardTests : IDisposable
    {
        private OutlookImportWizard wizard;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// As a WinForms timer it ticks only while the message loop runs, which here means inside
        /// Pump's DoEvents calls.
        /// </summary>
        private readonly System.Windows.Forms.Timer closeMessages = new System.Windows.Forms.Timer();

        public OutlookWizardTests()
        {
            TestEnvironment.ResetData();
            // With no saved profiles, Next from the instructions goes straight to analysis instead
            // of profile selection.
            File.Delete(Path.Combine(TestEnvironment.Home, "OutlookSyncProfiles.dat"));
            Database.Reload();
            GlobalRepository.Common.UserId = 1;
            // Help is switched on so that every test starts on the instructions step it first
            // passes with Next.
            GlobalRepository.Configuration.General.DisplayOutlookHelp = true;
            Directory.CreateDirectory(Path.Combine(TestEnvironment.Home, "Outlook"));
            File.WriteAllText(Path.Combine(TestEnvironment.Home, "Outlook", "Personal Folders.xml"),
                "<Store Name='Personal Folders' StoreID='S1' Default='true'><Folder Name='Calendar' Type='Calendar'><Appointment><Subject>Hearing</Subject>" +
                "<Start>2025-07-02T10:00:00</Start><End>2025-07-02T12:00:00</End></Appointment></Folder><Folder Name='Tasks' Type='Tasks'>" +
                "<Task><Subject>Call the clerk</Subject></Task></Folder><Folder Name='Contacts' Type='Contacts' /></Store>");
            closeMessages.Interval = 200;
            closeMessages.Tick += delegate
            {
                // The open forms are copied to a list first because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != wizard).ToList())
                {
                    messages.Add(form.Text);
                    form.Close();
                }
            };
        }

        public void Dispose()
        {
            closeMessages.Dispose();
            wizard.Close();
        }

        private Steps CurrentStep
        {
            // The step is read from the wizard's private WizardSteps helper.
            get { return Field<WizardHelper>("WizardSteps").CurrentStep; }
        }

        private void Open()
        {
            wizard = new OutlookImportWizard();
            wizard.Show();
            closeMessages.Start();
        }

        [Fact]
        public void ANewProfileImportsTheStoreAndIsSavedWithItsSchedule()
        {
            OutlookSyncProfiles.ScheduleOptions changedSchedule = null;
            Open();
            wizard.OutlookSyncScheduleChanged += schedule => changedSchedule = schedule;

            Next(Steps.WorkingWithOutlook);
            Next(Steps.AnalysingOutlook);
            // Analysis finishes asynchronously, so the step is polled instead of expected right
            // after Next.
            Pump(() => CurrentStep == Steps.AnalysedResults);
            Next(Steps.SyncOptions);
            // With export off the store is left as written, and the summary counts only imports.
            Field<CheckBox>("chkExport").Checked = false;
            Next(Steps.ImportExportOptions);
            Next(Steps.SyncSchedule);
            Next(Steps.Finish);
            Next(Steps.Processing);
            Pump(() => Field<bool>("syncCompleted"));

            Assert.Equal("Synchronization completed successfully.", Field<Control>("lblSyncCompleted").Text);
            // The one imported appointment is the store's only calendar item.
            Assert.Equal("1 imported, 0 reconciled, 0 deleted.", Field<Control>("lblI_AppointmentSummary").Text);
            wizard.Close();
            Assert.Empty(messages);
            Assert.Equal(1, Database.Table("Appointments").Select("Subject = 'Hearing'")[0]["OwnerID"]);
            Assert.Single(Database.Table("Tasks").Select("Subject = 'Call the clerk'"));
            OutlookSyncProfiles saved = new OutlookSyncProfiles(TestEnvironment.Home);
            // The saved profile is named after the store and the current user and becomes the last
            // used one.
            Assert.Equal("Personal Folders - John Smith", saved[saved.LastUsed].Name);
            Assert.True(saved.Schedule.IsConfigured);
            // The event must hand over the wizard's own schedule object.
            Assert.Same(Field<OutlookSyncProfiles.ScheduleOptions>("schedule"), changedSchedule);
        }

        [Fact]
        public void SynchronizeNowRunsTheSavedProfileChosen()
        {
            OutlookSyncProfiles profiles = new OutlookSyncProfiles(TestEnvironment.Home);
            OutlookSyncProfile profile = new OutlookSyncProfile();
            profile.Name = "Tasks only";
            profile.DataStore = new NameIDPair("Personal Folders", "S1");
            profile.CalendarOwner = 2;
            profile.Export = profile.Appointments.RequireSync = false;
            profiles.Add(profile);
            profiles.Save(TestEnvironment.Home);
            Open();

            Next(Steps.WorkingWithOutlook);
            // With a saved profile present, Next leads to profile selection rather than analysis.
            Next(Steps.ProfileSelection);
            // Next with no saved profile selected shows the error and stays on this step.
            Infragistics.Win.UltraWinListView.UltraListView list = Field<Infragistics.Win.UltraWinListView.UltraListView>("lvSavedProfiles");
            list.SelectedItems.Clear();
            // With nothing selected, Next stays on this step and shows a box titled Error, which
            // the timer records and closes.
            Next(Steps.ProfileSelection);
            Pump(() => messages.Count > 0);
            Assert.Equal(new[] { "Error" }, messages);
            messages.Clear();
            list.SelectedItems.Add(list.Items[0]);
            // Synchronize Now runs the selected profile, and the test then waits for
            // syncCompleted.
            Field<Button>("btnSynchronizeNow").PerformClick();
            Pump(() => Field<bool>("syncCompleted"));

            Assert.Empty(messages);
            Assert.Empty(Database.Table("Appointments").Rows);
            // The task belongs to the profile's calendar owner 2, and no appointments arrive
            // because appointment sync is off.
            Assert.Equal(2, Database.Table("Tasks").Select("Subject = 'Call the clerk'")[0]["OwnerID"]);
        }

        [Fact]
        public void ASavedProfileEditedToIncludePrivateContactsImportsThoseSyncedBefore()
        {
            File.WriteAllText(Path.Combine(TestEnvironment.Home, "Outlook", "Personal Folders.xml"),
                "<Store Name='Personal Folders' StoreID='S1' Default='true'><Folder Name='Contacts' Type='Contacts'><Contact><FirstName>Grace</FirstName>" +
                "<Sensitivity>olPrivate</Sensitivity><LastModificationTime>2025-07-01T10:00:00</LastModificationTime></Contact></Folder></Store>");
            OutlookSyncProfiles profiles = new OutlookSyncProfiles(TestEnvironment.Home);
            OutlookSyncProfile profile = new OutlookSyncProfile();
            profile.Name = "Contacts only";
            profile.DataStore = new NameIDPair("Personal Folders", "S1");
            profile.CalendarOwner = 1;
            profile.Export = profile.Appointments.RequireSync = profile.Tasks.RequireSync = false;
            // The contact was last modified before this LastSynced time, so the edit has to import
            // it even though it counts as already synced.
            profile.Contacts.LastSynced = new DateTime(2025, 7, 2);
            profiles.Add(profile);
            profiles.Save(TestEnvironment.Home);
            Open();

            Next(Steps.WorkingWithOutlook);
            Next(Steps.ProfileSelection);
            Next(Steps.AnalysingOutlook);
            Pump(() => CurrentStep == Steps.AnalysedResults);
            Next(Steps.SyncOptions);
            Next(Steps.ImportExportOptions);
            Field<CheckBox>("chkIncludePrivateContacts").Checked = true;
            Next(Steps.SyncSchedule);
            Next(Steps.Finish);
            Next(Steps.Processing);
            Pump(() => Field<bool>("syncCompleted"));

            Assert.Empty(messages);
            Assert.Single(Database.Table("Contacts").Select("FirstName = 'Grace'"));
        }

        [Fact]
        public void TheInstructionsTurnedOffAreSkippedAndStayOff()
        {
            Open();
            Next(Steps.WorkingWithOutlook);
            Field<CheckBox>("chkNoOutlookHelp").Checked = true;
            // Going back after ticking "no help" returns to the first step with its
            // show-instructions box cleared.
            Field<Button>("btnBack").PerformClick();

            Assert.False(Field<CheckBox>("chkShowOutlookInstructions").Checked);
            // With instructions off, Next skips them and goes straight to analysis.
            Next(Steps.AnalysingOutlook);
            Pump(() => CurrentStep == Steps.AnalysedResults);
            GlobalRepository.Configuration.General.DisplayOutlookHelp = true;
            // Resetting the flag in memory and reading the configuration again shows the choice
            // was persisted.
            LDMConfiguration.Read(ConstantsAndEnums.ConfigurationItems.General);
            Assert.False(GlobalRepository.Configuration.General.DisplayOutlookHelp);
            Assert.Empty(messages);
        }

        private void Next(Steps expected)
        {
            Field<Button>("btnNext").PerformClick();
            Assert.Equal(expected, CurrentStep);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(OutlookImportWizard).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
        }

        private static void Pump(Func<bool> done)
        {
            // The 60 second limit fails the test instead of letting it hang when the wizard never
            // reaches the state.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < deadline, "the wizard did not get there in time");
                // DoEvents lets the wizard run its queued work and the timer tick, and the short
                // sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
